namespace MyNotepad
{
    /// <summary>
    /// 常量类
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// 项目文件所在的根目录名
        /// </summary>
        public const string ROOTDIRNAME = "myprjs";
    }
}
