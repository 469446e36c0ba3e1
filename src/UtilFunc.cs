/*
 * Gathers file-system helpers for the project store, and ExportUtil, which writes projects as XML,
 * text or HTML. Each project is an XML file whose project root holds an optional projectinfo
 * element and an items element, and the file path is the key in every export overload. Overloads
 * taking string[] read both info and items from each file. Overloads taking the dictionary read
 * the info from the file at each key but the items from the in-memory ListViewEntity lists. Labels
 * live in shared field arrays and are matched to info and item fields by position alone.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.IO;
using System.Web;
using System.Xml;

namespace MyNotepad
{
    /// <summary>
    /// Stateless helpers; the date helpers work on strings with year, month and day followed by the
    /// 年, 月 and 日 markers, zero-padded when they come from FormatDateTime(DateTime).
    /// </summary>
    public static class UtilFunc
    {
        /// <summary>
        /// 检查根路径是否存在
        /// </summary>
        /// <param name="path">根路径</param>
        public static void CheckRootDir(string path)
        {
            // Directory.CreateDirectory also creates any missing parent folders, so a nested root
            // path works on first start.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// 获取项目
        /// </summary>
        /// <param name="path">项目所在的路径</param>
        /// <returns></returns>
        public static string[] GetPrjs(string path)
        {
            // Directory.GetFiles returns full paths of top-level files only; each is cut in place
            // to its bare name, so a.xml and a.txt both yield a, and a missing directory throws.
            string[] prjs = Directory.GetFiles(path);
            for (int i = 0; i < prjs.Length; i++)
            {
                prjs[i] = Path.GetFileNameWithoutExtension(prjs[i]);
            }
            return prjs;
        }

        /// <summary>
        /// Does nothing when oldPath is missing; File.Move throws if newPath already exists,
        /// leaving oldPath in place.
        /// </summary>
        public static void RenamePrj(string oldPath, string newPath)
        {
            if (File.Exists(oldPath))
            {
                File.Move(oldPath, newPath);
            }
        }

        /// <summary>
        /// A missing file is ignored, so a second delete of the same path does nothing.
        /// </summary>
        public static void DeletePrj(string oldPath)
        {
            if (File.Exists(oldPath))
            {
                File.Delete(oldPath);
            }
        }

        /// <summary>
        /// 获取无扩展名的文件名
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns></returns>
        public static string GetFileNameWithoutExt(string path)
        {
            return Path.GetFileNameWithoutExtension(path);
        }

        /// <summary>
        /// 获取文件名(带扩展名)
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns></returns>
        public static string GetFileName(string path)
        {
            return Path.GetFileName(path);
        }

        /// <summary>
        /// 获取文件扩展名
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns></returns>
        public static string GetFileExt(string path)
        {
            return Path.GetExtension(path);
        }

        /// <summary>
        /// 获取文件路径
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns></returns>
        public static string GetFilePath(string path)
        {
            // Returns the folder part, e.g. out\all.html gives out; the many-file exports join
            // this with a backslash and a new file name, so only the folder of their destFile
            // matters.
            return Path.GetDirectoryName(path);
        }

        /// <summary>
        /// Returns null, not an empty array, when path does not exist, so callers must test for
        /// null before iterating; GetDataList creates the file instead.
        /// </summary>
        public static string[] GetItems(string path)
        {
            string[] items = null;
            if (File.Exists(path))
            {
                items = File.ReadAllLines(path);
            }
            return items;
        }

        /// <summary>
        /// Maps a status string to a number: each of the six listed statuses gets its own value
        /// from 3 to 8, and any other text, including null, falls to the default 2.
        /// </summary>
        public static int GetStatusImgIndex(string status)
        {
            switch (status)
            {
                case "处理中":
                    return 5;
                case "未实现":
                    return 3;
                case "已完成":
                    return 4;
                case "测试中":
                    return 6;
                case "测试通过":
                    return 7;
                case "正在讨论":
                    return 8;
                default:
                    return 2;
            }
        }

        /// <summary>
        /// A directory yields its top-level files as full paths; anything else, even a path that
        /// does not exist, comes back unchanged in a one-element array, so callers can iterate
        /// either way.
        /// </summary>
        public static string[] GetFiles(string path)
        {

            if (Directory.Exists(path))
            {
                return Directory.GetFiles(path);
            }
            else
            {
                return new string[] { path };
            }
        }

        /// <summary>
        /// True only when dateTime equals today's date in the zero-padded layout, e.g. the fifth of
        /// March must be written with 03月05日; the unpadded form that CompareDate reads never
        /// matches.
        /// </summary>
        public static bool CompareDateToNow(string dateTime)
        {
            return String.Compare(DateTime.Now.ToString("yyyy年MM月dd日"), dateTime) == 0;
        }

        /// <summary>
        /// destDate and the range ends, after their zeros are stripped, are read as dates in the
        /// "yyyy年M月d日" layout and compared as dates, so September lies before October. The
        /// check includes both ends. A destDate in another layout is out of range.
        /// </summary>
        public static bool CompareDate(string destDate, string beginDate, string endDate)
        {
            DateTime date;
            // beginDate and endDate must be in the zero-padded layout of FormatDateTime(DateTime),
            // since after the zeros are stripped ParseExact throws on other text; short-circuiting
            // parses beginDate only if destDate parsed, and endDate only if destDate is not before
            // beginDate. E.g. destDate 3月15日 with range 03月01日 to 03月31日 compares against 3月1日 and
            // 3月31日 and returns true.
            return DateTime.TryParseExact(destDate, "yyyy年M月d日", null, DateTimeStyles.None, out date) &&
                    date >= DateTime.ParseExact(FormatDateTime(beginDate), "yyyy年M月d日", null) &&
                    DateTime.ParseExact(FormatDateTime(endDate), "yyyy年M月d日", null) >= date;
        }

        /// <summary>
        /// Produces the zero-padded layout that CompareDateToNow matches and that the private
        /// string overload takes as input.
        /// </summary>
        public static string FormatDateTime(DateTime value)
        {
            return value.ToString("yyyy年MM月dd日");
        }

        /// <summary>
        /// Removes a leading zero from the month or the day, for example "2024年03月15日" becomes
        /// "2024年3月15日". value must have at least nine characters, or indexing throws. The day
        /// zero is removed first, so the month zero is still at index 5.
        /// </summary>
        private static string FormatDateTime(string value)
        {
            string result = value;
            // Index 8 is the tens digit of the day and index 5 that of the month, and both tests
            // read the original value; e.g. month 10 with day 05 loses only the day zero, because
            // index 5 holds 1.
            if (value[8] == '0')
            {
                result = result.Remove(8, 1);
            }
            if (value[5] == '0')
            {
                result = result.Remove(5, 1);
            }
            return result;
        }

        public static string[] GetDataList(string fileName)
        {
            if (!File.Exists(fileName))
            {
                // A missing file is created empty and an empty array returned, so later calls read
                // it normally; the stream from File.Create is closed at once to release the
                // handle.
                File.Create(fileName).Close();
                return new string[] { };
            }
            return File.ReadAllLines(fileName);
        }

        public static void SaveDataList(string fileName, List<string> dataList)
        {
            if (!File.Exists(fileName))
            {
                File.Create(fileName).Close();
            }
            // Replaces the whole file with dataList, one entry per line; lines not in the list are
            // lost.
            File.WriteAllLines(fileName, dataList.ToArray());
        }

        /// <summary>
        /// Overwrites destFileName if it already exists, as every other export does.
        /// </summary>
        public static void CopyFile(string srcFileName, string destFileName)
        {
            File.Copy(srcFileName, destFileName, true);
        }

        public static Stream GetSkinStream()
        {
            // The caller owns the returned stream and must dispose it; FileMode.Open throws if the
            // skin file is missing.
            return new FileStream(FormUtil.GetRelativeAppPath("Vista2.ssk"), FileMode.Open, FileAccess.Read);
        }


    }

    /// <summary>
    /// Holds only read-only labels and separators, so one instance can run any number of exports;
    /// each public method opens its own source files and finishes its output in one call.
    /// </summary>
    public class ExportUtil
    {
        #region Xml
        /// <summary>
        /// 以xml格式导出至一个文件
        /// </summary>
        /// <param name="srcFiles">xml文件列表</param>
        /// <param name="destFile">xml文件</param>
        public void ExportXmlOneFile(string[] srcFiles, string destFile)
        {
            // Each source is loaded in full and its project root copied into this document by
            // ImportNode; Save runs last, so a source that fails to load throws before destFile is
            // touched.
            XmlDocument doc = new XmlDocument();
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            XmlElement projects = doc.CreateElement("projects");
            foreach (string file in srcFiles)
            {
                XmlDocument srcDoc = new XmlDocument();
                srcDoc.Load(file);
                XmlNode project = srcDoc.SelectSingleNode("project");
                projects.AppendChild(doc.ImportNode(project, true));
            }
            doc.AppendChild(dec);
            doc.AppendChild(projects);
            doc.Save(destFile);
        }

        /// <summary>
        /// 以xml格式导出至一个文件
        /// </summary>
        /// <param name="srcFiles">project list</param>
        /// <param name="destFile">xml文件</param>
        public void ExportXmlOneFile(Dictionary<string, List<ListViewEntity>> prjItems, string destFile)
        {
            // Only projectinfo comes from the file at each key; the items element is rebuilt from
            // the in-memory list, so unsaved edits are exported and the file's own items are not
            // read.
            XmlDocument doc = new XmlDocument();
            XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            XmlElement projects = doc.CreateElement("projects");

            foreach (var pair in prjItems)
            {
                // id restarts at 1 for every project, so ids are unique only inside one project
                // element.
                int id = 1;
                // 在这个xml文件中，读取projectinfo结点
                XmlDocument srcDoc = new XmlDocument();
                srcDoc.Load(pair.Key);
                XmlNode projectinfo = srcDoc.SelectSingleNode("project/projectinfo");

                //将项目信息、项目中的条目和导出到该project
                XmlElement project_elem = doc.CreateElement("project");

                //没有项目信息节点，则生成一个
                if (projectinfo == null)
                {
                    // An empty projectinfo keeps every exported project shaped alike, so readers
                    // can still select project/projectinfo.
                    projectinfo = doc.CreateElement("projectinfo");
                    project_elem.AppendChild(projectinfo);
                }
                else
                {
                    project_elem.AppendChild(doc.ImportNode(projectinfo, true));
                }

                XmlElement items_elem = doc.CreateElement("items");
                foreach (ListViewEntity item in pair.Value)
                {
                    // id++ passes the current value and then advances it, giving 1, 2, 3 in list
                    // order.
                    XmlNode item_info = XmlUtil.GetItemInfoElem(doc, id++, item.Header, item.Status, item.ItemType, item.ItemDate, item.Content);
                    items_elem.AppendChild(item_info);
                }
                project_elem.AppendChild(items_elem);

                projects.AppendChild(project_elem);
            }

            doc.AppendChild(dec);
            doc.AppendChild(projects);
            doc.Save(destFile);
        }

        /// <summary>
        /// 以xml格式导出至多个文件
        /// </summary>
        /// <param name="srcFiles">xml文件列表</param>
        /// <param name="destFile">输出路径</param>
        public void ExportXmlManyFile(Dictionary<string, List<ListViewEntity>> prjItems, string destFile)
        {
            foreach (var pair in prjItems)
            {
                int id = 1;
                // Each project gets its own XmlDocument, because an XmlDocument can hold only one
                // root element.
                XmlDocument doc = new XmlDocument();
                XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "UTF-8", "yes");
                XmlElement project_elem = doc.CreateElement("project");
                // 在这个xml文件中，读取projectinfo结点
                XmlDocument srcDoc = new XmlDocument();
                srcDoc.Load(pair.Key);
                XmlNode projectinfo = srcDoc.SelectSingleNode("project/projectinfo");

                //没有项目信息节点，则生成一个
                if (projectinfo == null)
                {
                    projectinfo = doc.CreateElement("projectinfo");
                    project_elem.AppendChild(projectinfo);
                }
                else
                {
                    project_elem.AppendChild(doc.ImportNode(projectinfo, true));
                }

                XmlElement items_elem = doc.CreateElement("items");
                foreach (ListViewEntity item in pair.Value)
                {
                    XmlNode item_info = XmlUtil.GetItemInfoElem(doc, id++, item.Header, item.Status, item.ItemType, item.ItemDate, item.Content);
                    items_elem.AppendChild(item_info);
                }
                project_elem.AppendChild(items_elem);

                doc.AppendChild(dec);
                doc.AppendChild(project_elem);
                // The output goes to the folder of destFile under the source's own name with
                // extension, e.g. destFile out\x.xml and key data\alpha.xml give out\alpha.xml;
                // destFile's name is not used.
                doc.Save(UtilFunc.GetFilePath(destFile) + "\\" + UtilFunc.GetFileName(pair.Key));

            }
        }
        #endregion

        #region Txt
        /// <summary>
        /// 以txt格式导出至一个文件
        /// </summary>
        /// <param name="srcFiles">xml文件队列</param>
        /// <param name="destFile">txt文件</param>
        public void ExportTxtOneFile(string[] srcFiles, string destFile)
        {
            // The writer is in a using block, so an exception from a bad project file still closes
            // destFile, partly written.
            using (StreamWriter outFile = new StreamWriter(destFile, false))
            {
                foreach (string file in srcFiles)
                {
                    WritePrjInfoToTxt(file, outFile);
                    // Two blank lines separate one project from the next.
                    outFile.WriteLine();
                    outFile.WriteLine();
                }
                outFile.Flush();
                outFile.Close();
            }
        }

        /// <summary>
        /// 以txt格式导出至一个文件
        /// </summary>
        /// <param name="srcFiles">project list</param>
        /// <param name="destFile">txt文件</param>
        public void ExportTxtOneFile(Dictionary<string, List<ListViewEntity>> prjItems, string destFile)
        {
            using (StreamWriter outFile = new StreamWriter(destFile, false))
            {
                foreach (KeyValuePair<string, List<ListViewEntity>> pair in prjItems)
                {
                    // The dictionary overload of WritePrjInfoToTxt already ends each project with
                    // two blank lines, so with these two each project is followed by four.
                    WritePrjInfoToTxt(pair, outFile);
                    outFile.WriteLine();
                    outFile.WriteLine();
                }
                outFile.Flush();
                outFile.Close();
            }
        }

        /// <summary>
        /// Six info labels matched by position to the children of projectinfo: child i takes label
        /// i, so a projectinfo with more than six children indexes past the end and throws.
        /// </summary>
        private readonly string[] prjInfoTip = { "项目名称：", "项目开始时间：", "项目结束时间：", "项目来源：", "项目经验：", "项目备注：" };
        /// <summary>
        /// Five item labels for the fields after the leading id child, shared by the text and HTML
        /// writers.
        /// </summary>
        private readonly string[] prjItemInfoTip = { "标题：", "状态：", "类型：", "时间：", "内容：" };
        /// <summary>
        /// prjSpace closes the project info block and prjItemSpace closes each item.
        /// </summary>
        private readonly string prjSpace = "******************************************************";
        private readonly string prjItemSpace = "------------------------------------------------------";
        /// <summary>
        /// Writes one project read wholly from its XML file: info lines, the separator, then each
        /// item's fields one per line closed by prjItemSpace, with no trailing blank lines, leaving
        /// spacing to the caller.
        /// </summary>
        private void WritePrjInfoToTxt(string file, TextWriter outFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlNode projInfo = doc.SelectSingleNode("project/projectinfo");
            //没有项目信息节点，则生成一个
            if (projInfo == null)
            {
                // Without projectinfo the six labels are still written with empty values, so every
                // project block has the same header lines.
                foreach (string tip in prjInfoTip)
                {
                    outFile.WriteLine(tip);
                }
            }
            else
            {
                for (int i = 0; i < projInfo.ChildNodes.Count; i++)
                {
                    outFile.WriteLine(prjInfoTip[i] + projInfo.ChildNodes[i].InnerText);
                }
            }

            outFile.WriteLine(prjSpace);

            XmlNode items = doc.SelectSingleNode("project/items");
            // A file without an items element yields only the info block and separator.
            if (items != null)
            {
                foreach (XmlNode item in items.ChildNodes)
                {
                    // Child 0 is the item id and is skipped, so child i takes label i-1; an item
                    // with more than six children throws on the label lookup.
                    for (int i = 1; i < item.ChildNodes.Count; i++)
                    {
                        outFile.WriteLine(prjItemInfoTip[i - 1] + item.ChildNodes[i].InnerText);
                    }
                    outFile.WriteLine(prjItemSpace);
                }
            }
        }

        /// <summary>
        /// Same layout as the file-based overload, but the item fields come from the ListViewEntity
        /// list, and it ends with two blank lines of its own.
        /// </summary>
        private void WritePrjInfoToTxt(KeyValuePair<string, List<ListViewEntity>> pair, TextWriter outFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(pair.Key);
            XmlNode projInfo = doc.SelectSingleNode("project/projectinfo");
            //没有项目信息节点，则生成一个
            if (projInfo == null)
            {
                foreach (string tip in prjInfoTip)
                {
                    outFile.WriteLine(tip);
                }
            }
            else
            {
                for (int i = 0; i < projInfo.ChildNodes.Count; i++)
                {
                    outFile.WriteLine(prjInfoTip[i] + projInfo.ChildNodes[i].InnerText);
                }
            }

            outFile.WriteLine(prjSpace);

            foreach (ListViewEntity item in pair.Value)
            {
                // k runs 0 to 4 over the five labels; the last line uses k without incrementing,
                // as no label follows.
                int k = 0;
                outFile.WriteLine(prjItemInfoTip[k++] + item.Header);
                outFile.WriteLine(prjItemInfoTip[k++] + item.Status);
                outFile.WriteLine(prjItemInfoTip[k++] + item.ItemType);
                outFile.WriteLine(prjItemInfoTip[k++] + item.ItemDate);
                outFile.WriteLine(prjItemInfoTip[k] + item.Content);
                outFile.WriteLine(prjItemSpace);
            }
            outFile.WriteLine();
            outFile.WriteLine();
        }

        /// <summary>
        /// 以txt格式导出至多个文件
        /// </summary>
        /// <param name="srcFiles">xml文件队列</param>
        /// <param name="destFile">输出路径</param>
        public void ExportTxtManyFile(string[] srcFiles, string destFile)
        {
            StreamWriter outFile;
            foreach (string file in srcFiles)
            {
                // Each project goes to the folder of destFile as its source name without extension
                // plus .txt, e.g. alpha.xml becomes alpha.txt; append false overwrites an existing
                // file, and the using block closes each writer before the next opens.
                using (outFile = new StreamWriter(UtilFunc.GetFilePath(destFile) + "\\" + UtilFunc.GetFileNameWithoutExt(file) + ".txt", false))
                {
                    WritePrjInfoToTxt(file, outFile);
                    outFile.Flush();
                    outFile.Close();
                }
            }
        }

        /// <summary>
        /// 以txt格式导出至多个文件
        /// </summary>
        /// <param name="srcFiles">project list</param>
        /// <param name="destFile">输出路径</param>
        public void ExportTxtManyFile(Dictionary<string, List<ListViewEntity>> prjItems, string destFile)
        {
            StreamWriter outFile;
            foreach (KeyValuePair<string, List<ListViewEntity>> pair in prjItems)
            {
                // Same naming as the string[] overload, with items from the in-memory list of each
                // key.
                using (outFile = new StreamWriter(UtilFunc.GetFilePath(destFile) + "\\" + UtilFunc.GetFileNameWithoutExt(pair.Key) + ".txt", false))
                {
                    WritePrjInfoToTxt(pair, outFile);
                    outFile.Flush();
                    outFile.Close();
                }
            }
        }
        #endregion

        #region html
        /// <summary>
        /// 以Html格式导出至一个文件
        /// </summary>
        /// <param name="srcFiles">xml文件队列</param>
        /// <param name="destFile">html文件</param>
        public void ExportHtmlOneFile(string[] srcFiles, string destFile)
        {
            // Each project is built in its own builder and appended in source order, so the body
            // is the run of per-project table blocks.
            StringBuilder allPrjItems = new StringBuilder();
            foreach (string file in srcFiles)
            {
                StringBuilder prjSB = new StringBuilder();
                WritePrjInfoToHtml(file, prjSB);
                allPrjItems.Append(prjSB.ToString());
            }
            // The template must contain the ${title} and ${body} markers. Item and info text is
            // HTML-escaped, so '<' or '&' in the data shows as text.
            string template = Properties.Resources.template;
            template = template.Replace("${title}", "我的项目");
            template = template.Replace("${body}", allPrjItems.ToString());

            // The whole page is written in one Write after substitution; append false truncates an
            // existing destFile.
            StreamWriter outFile = new StreamWriter(destFile, false);
            outFile.Write(template);
            outFile.Flush();
            outFile.Close();
        }

        /// <summary>
        /// Emits an info table of label and value rows and, if the file has an items element, an
        /// item table; each block ends with a rule so projects joined in one page stay apart.
        /// </summary>
        private void WritePrjInfoToHtml(string file, StringBuilder sb)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlNode projInfo = doc.SelectSingleNode("project/projectinfo");
            sb.Append("<table>");
            //没有项目信息节点，则生成一个
            if (projInfo == null)
            {
                foreach (string tip in prjInfoTip)
                {
                    // Labels here are constants and go in unescaped; only text read from the file
                    // passes through HtmlEncode.
                    sb.Append("<tr><td style='width:15%'>" + tip + "</td><td style='width:65%'></td></tr>");
                }
            }
            else
            {
                for (int i = 0; i < projInfo.ChildNodes.Count; i++)
                {
                    sb.Append("<tr><td style='width:15%'>" + prjInfoTip[i] + "</td><td style='width:65%'>" + HttpUtility.HtmlEncode(projInfo.ChildNodes[i].InnerText) + "</td></tr>");
                }
            }
            sb.Append("</table>");
            sb.Append("<br/>");
            XmlNode items = doc.SelectSingleNode("project/items");
            if (items != null)
            {
                sb.Append("<table>");
                // The format string also opens tbody, closed after the rows; the five header
                // columns match the five fields after the id.
                sb.AppendFormat("<thead><tr><th style='width:30%'>{0}</th><th style='width:10%'>{1}</th><th style='width:10%'>{2}</th><th style='width:15%'>{3}</th><th style='width:35%'>{4}</th></tr></thead><tbody>",
                   prjItemInfoTip[0], prjItemInfoTip[1], prjItemInfoTip[2], prjItemInfoTip[3], prjItemInfoTip[4]);
                foreach (XmlNode item in items.ChildNodes)
                {
                    sb.Append("<tr>");
                    //xml中保存的是id、标题、状态、类型、时间、内容
                    //因此从1开始读
                    for (int i = 1; i < item.ChildNodes.Count; i++)
                    {

                        // An item with other than six children gives a row of its child count
                        // minus one cells, which no longer lines up with the five header columns.
                        sb.Append("<td>" + HttpUtility.HtmlEncode(item.ChildNodes[i].InnerText) + "</td>");

                    }
                    sb.Append("</tr>");
                }
                sb.Append("</tbody></table>");
            }
            sb.Append("<br/><hr/><br/>");
        }

        /// <summary>
        /// 以Html格式导出至一个文件
        /// </summary>
        /// <param name="srcFiles">project list</param>
        /// <param name="destFile">html文件</param>
        public void ExportHtmlOneFile(Dictionary<string, List<ListViewEntity>> prjItems, string destFile)
        {
            StringBuilder allPrjItems = new StringBuilder();
            foreach (KeyValuePair<string, List<ListViewEntity>> pair in prjItems)
            {
                StringBuilder prjSB = new StringBuilder();
                WritePrjInfoToHtml(pair, prjSB);
                allPrjItems.Append(prjSB.ToString());
            }
            // Same page assembly and fixed title as the string[] overload; only the source of the
            // item rows differs.
            string template = Properties.Resources.template;
            template = template.Replace("${title}", "我的项目");
            template = template.Replace("${body}", allPrjItems.ToString());

            StreamWriter outFile = new StreamWriter(destFile, false);
            outFile.Write(template);
            outFile.Flush();
            outFile.Close();
        }

        /// <summary>
        /// Unlike the file-based overload, the item table is always emitted, so an empty list still
        /// gives a header row with no body rows.
        /// </summary>
        private void WritePrjInfoToHtml(KeyValuePair<string, List<ListViewEntity>> pair, StringBuilder sb)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(pair.Key);
            XmlNode projInfo = doc.SelectSingleNode("project/projectinfo");
            sb.Append("<table>");
            //没有项目信息节点，则生成一个
            if (projInfo == null)
            {
                foreach (string tip in prjInfoTip)
                {
                    sb.Append("<tr><td style='width:15%'>" + tip + "</td><td style='width:65%'></td></tr>");
                }
            }
            else
            {
                for (int i = 0; i < projInfo.ChildNodes.Count; i++)
                {
                    sb.Append("<tr><td style='width:15%'>" + prjInfoTip[i] + "</td><td style='width:65%'>" + HttpUtility.HtmlEncode(projInfo.ChildNodes[i].InnerText) + "</td></tr>");
                }
            }
            sb.Append("</table>");
            sb.Append("<br/>");
            sb.Append("<table>");
            sb.AppendFormat("<thead><tr><th style='width:30%'>{0}</th><th style='width:10%'>{1}</th><th style='width:10%'>{2}</th><th style='width:15%'>{3}</th><th style='width:35%'>{4}</th></tr></thead><tbody>",
               prjItemInfoTip[0], prjItemInfoTip[1], prjItemInfoTip[2], prjItemInfoTip[3], prjItemInfoTip[4]);
            foreach (ListViewEntity item in pair.Value)
            {
                sb.Append("<tr><td>" + HttpUtility.HtmlEncode(item.Header) + "</td>");
                sb.Append("<td>" + HttpUtility.HtmlEncode(item.Status) + "</td>");
                sb.Append("<td>" + HttpUtility.HtmlEncode(item.ItemType) + "</td>");
                sb.Append("<td>" + HttpUtility.HtmlEncode(item.ItemDate) + "</td>");
                sb.Append("<td>" + HttpUtility.HtmlEncode(item.Content) + "</td></tr>");
            }
            sb.Append("</tbody></table>");
            sb.Append("<br/><hr/><br/>");
        }

        /// <summary>
        /// 以html格式导出至多个文件
        /// </summary>
        /// <param name="srcFiles">xml文件队列</param>
        /// <param name="destFile">输出路径</param>
        public void ExportHtmlManyFile(string[] srcFiles, string destFile)
        {
            StreamWriter outFile;
            StringBuilder sb;
            string template;
            foreach (string file in srcFiles)
            {
                // Each project becomes a standalone page in the folder of destFile, named after
                // its source without extension plus .html; that name is also the page title, where
                // the one-file export uses a fixed title.
                using (outFile = new StreamWriter(UtilFunc.GetFilePath(destFile) + "\\" + UtilFunc.GetFileNameWithoutExt(file) + ".html", false))
                {
                    sb = new StringBuilder();
                    WritePrjInfoToHtml(file, sb);

                    // Replace returns new strings, so each pass starts again from the unchanged
                    // resource text.
                    template = Properties.Resources.template;
                    template = template.Replace("${title}", UtilFunc.GetFileNameWithoutExt(file));
                    template = template.Replace("${body}", sb.ToString());

                    outFile.Write(template);
                    outFile.Flush();
                    outFile.Close();
                }
            }
        }

        /// <summary>
        /// 以html格式导出至多个文件
        /// </summary>
        /// <param name="srcFiles">project list</param>
        /// <param name="destFile">输出路径</param>
        public void ExportHtmlManyFile(Dictionary<string, List<ListViewEntity>> prjItems, string destFile)
        {
            StreamWriter outFile;
            StringBuilder sb;
            string template;
            foreach (KeyValuePair<string, List<ListViewEntity>> pair in prjItems)
            {
                // Same naming and title as the string[] overload, with items from the in-memory
                // list of each key.
                using (outFile = new StreamWriter(UtilFunc.GetFilePath(destFile) + "\\" + UtilFunc.GetFileNameWithoutExt(pair.Key) + ".html", false))
                {
                    sb = new StringBuilder();
                    WritePrjInfoToHtml(pair, sb);

                    template = Properties.Resources.template;
                    template = template.Replace("${title}", UtilFunc.GetFileNameWithoutExt(pair.Key));
                    template = template.Replace("${body}", sb.ToString());

                    outFile.Write(template);
                    outFile.Flush();
                    outFile.Close();
                }
            }
        }
        #endregion


    }
}
