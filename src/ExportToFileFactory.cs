/*
 * Maps an export file extension to the IExportToFile implementation that writes that format, and
 * creates a new instance on each call.
 */
namespace MyNotepad
{
    /// <summary>
    /// 导出到文件工厂
    /// </summary>
    public class ExportToFileFactory
    {
        /// <summary>
        /// 得到导出到文件工厂实例
        /// </summary>
        /// <param name="ext">导出文件后缀名</param>
        /// <returns>得到导出到文件工厂实例</returns>
        public static IExportToFile GetExportToFileInstance(string ext)
        {
            IExportToFile exportFile = null;
            switch (ext)
            {
                
                case ".xml":
                    exportFile = new ExportToXml();
                    break;
                case ".txt":
                    exportFile = new ExportToTxt();
                    break;
                case ".html":
                    exportFile = new ExportToHtml();
                    break;
                // Any other extension falls back to plain text, so the result is never null. This
                // includes null, an empty string, or a different case such as ".XML".
                default:
                    exportFile = new ExportToTxt();
                    break;
            }
            return exportFile;
        }
    }
}
