/*
 * Exports projects to HTML by handing the whole dictionary to ExportUtil. isAllToOne chooses
 * between one combined page at fileName and one page per project in the folder of fileName. Every
 * branch breaks after one pass, so the value of the first entry alone decides the data source. A
 * null value passes only the keys, as project file paths read wholly from disk. A list passes the
 * in-memory items paired with each path. An empty dictionary writes nothing.
 */
using System;
using System.Collections.Generic;

namespace MyNotepad
{
    public class ExportToHtml : IExportToFile
    {
        public void ExportPrjItem(string fileName, Dictionary<string, List<ListViewEntity>> prjItems, bool isAllToOne)
        {
            if (isAllToOne)
            {
                foreach (var item in prjItems)
                {
                    if (item.Value == null)
                    {
                        // 当isAllToOne的情况下，导出至一个文件，项目列表中的数据类型是val == null
                        string[] files = new string[prjItems.Keys.Count];
                        // Keys are copied into an array because the file-based ExportUtil
                        // overloads take string[]; their order follows the dictionary's
                        // enumeration.
                        prjItems.Keys.CopyTo(files, 0);
                        ExportUtil expUtil = new ExportUtil();
                        expUtil.ExportHtmlOneFile(files, fileName);
                        break;
                    }
                    else
                    {
                        // 当isAllToOne的情况下，导出至一个文件，项目列表中的数据类型是val == List<ListViewEntity>
                        ExportUtil expUtil = new ExportUtil();
                        expUtil.ExportHtmlOneFile(prjItems, fileName);
                        break;
                    }
                }
            }
            else
            {
                foreach (var item in prjItems)
                {
                    if (item.Value == null)
                    {
                        // 当不isAllToOne的情况下，导出至多个文件，项目列表中的数据类型是val == null
                        string[] files = new string[prjItems.Keys.Count];
                        prjItems.Keys.CopyTo(files, 0);
                        ExportUtil expUtil = new ExportUtil();
                        expUtil.ExportHtmlManyFile(files, fileName);
                        break;
                    }
                    else
                    {
                        // 当不isAllToOne的情况下，导出至多个文件，项目列表中的数据类型是val == List<ListViewEntity>
                        ExportUtil expUtil = new ExportUtil();
                        expUtil.ExportHtmlManyFile(prjItems, fileName);
                        break;
                    }
                }
            }

        }
    }
}
