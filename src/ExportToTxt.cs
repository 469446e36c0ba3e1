/*
 * Exports project items as plain text, deciding from the first dictionary entry alone. If that
 * entry's list is null, only the dictionary keys (project paths) are handed to ExportUtil;
 * otherwise the whole dictionary is. In both cases isAllToOne picks the one-file or many-file
 * export.
 */
using System.Collections.Generic;

namespace MyNotepad
{
    /// <summary>
    /// 以txt格式导出，和ExportToHtml一样只看第一个项目的数据类型
    /// </summary>
    public class ExportToTxt : IExportToFile
    {
        public void ExportPrjItem(string fileName, Dictionary<string, List<ListViewEntity>> prjItems, bool isAllToOne)
        {
            ExportUtil expUtil = new ExportUtil();
            foreach (var item in prjItems)
            {
                if (item.Value == null)
                {
                    // 项目没有打开过，只有路径，从项目文件中读取
                    string[] files = new string[prjItems.Keys.Count];
                    // Every key is copied, not just the current one, so all listed projects are
                    // exported from their paths.
                    prjItems.Keys.CopyTo(files, 0);
                    if (isAllToOne)
                    {
                        expUtil.ExportTxtOneFile(files, fileName);
                    }
                    else
                    {
                        expUtil.ExportTxtManyFile(files, fileName);
                    }
                }
                else if (isAllToOne)
                {
                    expUtil.ExportTxtOneFile(prjItems, fileName);
                }
                else
                {
                    expUtil.ExportTxtManyFile(prjItems, fileName);
                }
                // Stopping after the first entry means later entries never affect the choice, and
                // an empty dictionary exports nothing.
                break;
            }
        }
    }
}
