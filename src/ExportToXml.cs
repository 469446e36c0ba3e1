/*
 * Exports project entries to XML in one of three ways: one combined file, output per project, or
 * copies of the project files as they are. The dictionary maps each project file path to its
 * loaded entries, or to null when that project was never opened. ExportUtil and UtilFunc do the
 * actual writing and copying. A single-project dictionary always goes through ExportOnePrj. With
 * several projects, the loops stop after the first pair, so only the first value decides the path
 * for all of them.
 */
using System;
using System.Collections.Generic;

namespace MyNotepad
{
    public class ExportToXml : IExportToFile
    {
        #region IExportToFile 成员
        /// <summary>
        /// 将项目录入信息导出成指定格式的文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="prjItems">项目录入信息</param>
        /// <param name="isAllToOne">导出的项目录入信息是否为混合到一起</param>
        public void ExportPrjItem(string fileName, Dictionary<string, List<ListViewEntity>> prjItems, bool isAllToOne)
        {
            // With isAllToOne set, the output is built by ExportXmlOneFile (or a copy for one
            // unopened project). Otherwise ExportXmlManyFile or per-file copies are used.
            if (isAllToOne)
            {
                if (prjItems.Count == 1)
                {
                    ExportOnePrj(prjItems, fileName);
                }
                else
                {
                    foreach (KeyValuePair<string, List<ListViewEntity>> kvPair in prjItems)
                    {
                        //剩余项目没有打开过，只有路径
                        if (kvPair.Value == null)
                        {
                            // When the first project is unopened, only the paths go on to
                            // ExportUtil. The array holds every key in the dictionary, not just
                            // this pair's key.
                            string[] files = new string[prjItems.Keys.Count];
                            prjItems.Keys.CopyTo(files, 0);
                            ExportUtil export = new ExportUtil();
                            export.ExportXmlOneFile(files, fileName);
                            break;
                        }
                        else
                        {
                            ExportUtil export = new ExportUtil();
                            export.ExportXmlOneFile(prjItems, fileName);
                            break;
                        }
                    }
                }
            }
            else
            {
                if (prjItems.Count == 1)
                {
                    ExportOnePrj(prjItems, fileName);
                }
                else
                {
                    foreach (KeyValuePair<string, List<ListViewEntity>> kvPair in prjItems)
                    {
                        //剩余项目没有打开过，只有路径
                        if (kvPair.Value == null)
                        {
                            // Every project is copied this way, including any later ones whose
                            // entries were loaded, because only the first value was checked.
                            foreach (string file in prjItems.Keys)
                            {
                                // The target is built from UtilFunc.GetFilePath of fileName, a
                                // backslash, and UtilFunc.GetFileName of the source, so each copy
                                // keeps its own name.
                                UtilFunc.CopyFile(file, UtilFunc.GetFilePath(fileName) + "\\" + UtilFunc.GetFileName(file));
                            }
                            break;
                        }
                        else
                        {
                            ExportUtil export = new ExportUtil();
                            export.ExportXmlManyFile(prjItems, fileName);
                            break;
                        }
                    }
                }
            }
        }

        private void ExportOnePrj(Dictionary<string, List<ListViewEntity>> prjItems, string fileName)
        {
            foreach (KeyValuePair<string, List<ListViewEntity>> kvPair in prjItems)
            {
                //剩余项目没有打开过，只有路径
                if (kvPair.Value == null)
                {
                    // An unopened project is copied to fileName unchanged instead of being
                    // regenerated from entries.
                    UtilFunc.CopyFile(kvPair.Key, fileName);
                }
                else
                {
                    ExportUtil export = new ExportUtil();
                    export.ExportXmlOneFile(prjItems, fileName);
                }
            }
        }
        #endregion
    }
}
