using System.Collections.Generic;

namespace MyNotepad
{
    /// <summary>
    /// Interface->导出到文件接口
    /// </summary>
    public interface IExportToFile
    {
        /// <summary>
        /// 导出某种类型的数据项!
        /// </summary>
        void ExportPrjItem(string fileName, Dictionary<string, List<ListViewEntity>> prjItems, bool isAllToOne);
    }
}
