/*
 * Reads and writes project XML files. Each file has a "project" root, an optional "projectinfo"
 * element with six fields, and an optional "items" element of "item" elements. Every item holds
 * six children in a fixed order: index, header, status, type, date, content. Each public method
 * loads the file afresh, edits the DOM and saves, so no state is kept between calls. Reading and
 * updating go by child position, so that order from GetItemInfoElem is the format's contract.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace MyNotepad
{
    public class XmlUtil
    {
        #region 创建新项目xml文件

        /// <summary>
        /// 创建新项目xml文件
        /// </summary>
        /// <param name="fileName">项目文件名</param>
        public void CreateNewPrj(string fileName)
        {
            // Writes a document holding only the declaration and an empty "project" root, which
            // every later call expects to find.
            XmlDocument xdoc = new XmlDocument();
            //创建并添加XmlDeclaration
            XmlDeclaration decl = xdoc.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            //创建根结点project
            XmlElement xp = xdoc.CreateElement("project");
            //把XmlDeclaration添加到xdoc中
            xdoc.AppendChild(decl);
            //把根结点project添加到xdoc文档中
            xdoc.AppendChild(xp);
            //把xml保存指定的文件中
            xdoc.Save(fileName + ".xml");
        }
        #endregion

        #region 保存项目基本信息
        /// <summary>
        /// 保存项目基本信息
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="prjBeginDate">计划开始时间</param>
        /// <param name="prjEndDate">计划结束时间</param>
        /// <param name="prjFrom">来源国家</param>
        /// <param name="prjExp">前提条件</param>
        /// <param name="prjRemark">备注</param>
        public void SavePrjInfo(string fileName, string prjBeginDate, string prjEndDate,
            string prjFrom, string prjExp, string prjRemark)
        {
            XmlDocument xdoc = new XmlDocument();
            // A null resolver stops Load from fetching external resources such as DTDs referenced
            // by the file.
            xdoc.XmlResolver = null;
            xdoc.Load(fileName);

            // The file must have a "project" root; otherwise xdocNode is null and the append below
            // throws.
            XmlNode xdocNode = xdoc.SelectSingleNode("project");
            XmlNode prjInfoNode = xdoc.SelectSingleNode("project/projectinfo");

            if (prjInfoNode == null)
            {
                prjInfoNode = xdoc.CreateElement("projectinfo");

                // The element name "proiectname" is what GetPrjInfo and the positional update
                // below read back, so it must stay as it is.
                XmlElement prjName = xdoc.CreateElement("proiectname");
                // The project name is not passed in but taken from the file name, so it changes if
                // the file is renamed.
                prjName.InnerText = UtilFunc.GetFileNameWithoutExt(fileName);

                XmlElement prjBeginDateEle = xdoc.CreateElement("projectbegindate");
                prjBeginDateEle.InnerText = prjBeginDate;

                XmlElement prjEndDateEle = xdoc.CreateElement("projectenddate");
                prjEndDateEle.InnerText = prjEndDate;

                XmlElement prjFromEle = xdoc.CreateElement("projectfromdate");
                prjFromEle.InnerText = prjFrom;

                XmlElement prjExpEle = xdoc.CreateElement("projectexperience");
                prjExpEle.InnerText = prjExp;

                XmlElement prjRemarkEle = xdoc.CreateElement("projectremark");
                prjRemarkEle.InnerText = prjRemark;

                prjInfoNode.AppendChild(prjName);
                prjInfoNode.AppendChild(prjBeginDateEle);
                prjInfoNode.AppendChild(prjEndDateEle);
                prjInfoNode.AppendChild(prjFromEle);
                prjInfoNode.AppendChild(prjExpEle);
                prjInfoNode.AppendChild(prjRemarkEle);
            }
            else
            {
                // Values are matched to existing children by position, so the six children must
                // stay in this order. More than six children would run past the array.
                string[] items = new string[] { UtilFunc.GetFileNameWithoutExt(fileName), prjBeginDate, 
                    prjEndDate, prjFrom, prjExp,prjRemark };

                for(int i=0;i<prjInfoNode.ChildNodes.Count;i++)
                {
                    prjInfoNode.ChildNodes[i].InnerText = items[i];
                }
            }
            // On update, AppendChild on a node already in the tree moves it, so projectinfo ends
            // up as the last child of project.
            xdocNode.AppendChild(prjInfoNode);
            xdoc.Save(fileName);
        }
        #endregion

        #region 获取项目基本信息
        /// <summary>
        /// 获取项目基本信息
        /// </summary>
        /// <param name="fileName">项目文件名</param>
        /// <returns>项目基本信息列表</returns>
        public List<string> GetPrjInfo(string fileName)
        {
            List<string> prjInfo = null;
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(fileName);
            // Returns null when no projectinfo exists. Otherwise it returns the child texts in
            // document order, starting with the project name.
            XmlNode prjNode = xdoc.SelectSingleNode("project/projectinfo");
            if (prjNode != null)
            {
                prjInfo = new List<string>();
                foreach (XmlNode node in prjNode.ChildNodes)
                {
                    prjInfo.Add(node.InnerText);
                }
            }
            return prjInfo;
        }
        #endregion

        #region 保存项目Item子项信息
        /// <summary>
        /// 保存项目Item子项信息
        /// </summary>
        /// <param name="fileName">文件路径</param>
        /// <param name="header">主题</param>
        /// <param name="status">状态</param>
        /// <param name="type">类型</param>
        /// <param name="date">日期</param>
        /// <param name="content">内容</param>
        /// <returns>ItemIndex的值</returns>
        public int SavePrjItemInfo(string fileName, string header, string status, string type, string date, string content)
        {
            int itemIndex = -1;
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(fileName);
            XmlNode xdocNode = xdoc.SelectSingleNode("project");
            XmlNode itemsNode = xdoc.SelectSingleNode("project/items");
            // The items element is created detached and is attached only after the first item is
            // added.
            if (itemsNode == null)
            {
                itemsNode = xdoc.CreateElement("items");
                itemIndex = 1;
            }
            else
            {
                // The next index follows the index of the last stored item, so a deleted item's
                // index is never given again. Items 1, 3 stored: the new item gets index "4".
                itemIndex = itemsNode.LastChild == null ? 1 : Int32.Parse(itemsNode.LastChild.FirstChild.InnerText) + 1;
            }

            XmlNode itemInfoEle = GetItemInfoElem(xdoc, itemIndex, header, status, type, date, content);
            itemsNode.AppendChild(itemInfoEle);
            // This also runs when an existing items element is empty. It then moves that element
            // to the end of project, which leaves its content unchanged.
            if (itemIndex == 1)
            {
                xdocNode.AppendChild(itemsNode);
            }
            xdoc.Save(fileName);
            return itemIndex;
        }

        /// <summary>
        /// Builds a detached item whose child order is what GetListViewEntity, UpdatePrjItem and
        /// the date check in SearchPrjItems read by position. The caller must append it to a node
        /// of the same document.
        /// </summary>
        public static XmlNode GetItemInfoElem(XmlDocument xDoc, int itemIndex, string header,
                string status, string type, string date, string content)
        {
            XmlNode itemNode = xDoc.CreateElement("item");

            XmlElement indexNo = xDoc.CreateElement("index");
            indexNo.InnerText = itemIndex.ToString();

            XmlElement headerEle = xDoc.CreateElement("header");
            headerEle.InnerText = header;

            XmlElement statusEle = xDoc.CreateElement("status");
            statusEle.InnerText = status;

            XmlElement typeEle = xDoc.CreateElement("type");
            typeEle.InnerText = type;

            XmlElement dateEle = xDoc.CreateElement("date");
            dateEle.InnerText = date;

            XmlElement contentEle = xDoc.CreateElement("content");
            contentEle.InnerText = content;

            itemNode.AppendChild(indexNo);
            itemNode.AppendChild(headerEle);
            itemNode.AppendChild(statusEle);
            itemNode.AppendChild(typeEle);
            itemNode.AppendChild(dateEle);
            itemNode.AppendChild(contentEle);
            return itemNode;
        }
        #endregion

        #region 获取所有项目子项的信息
        /// <summary>
        /// 获取所有项目子项的信息
        /// </summary>
        /// <param name="fileName">项目文件名</param>
        /// <returns>子项列表</returns>
        public List<ListViewEntity> GetAllPrjItems(string fileName)
        {
            // Returns null when the file has no items element. It returns an empty list when the
            // element exists but has no items.
            List<ListViewEntity> itemsList = null;
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(fileName);
            XmlNode itemsNode = xdoc.SelectSingleNode("project/items");

            if (itemsNode != null)
            {
                itemsList = new List<ListViewEntity>();
                foreach (XmlNode itemNode in itemsNode.ChildNodes)
                {
                    itemsList.Add(GetListViewEntity(itemNode, fileName));
                }
            }
            return itemsList;
        }
        #endregion

        #region 删除项目子项
        /// <summary>
        /// 删除项目子项
        /// </summary>
        /// <param name="fileName">项目文件路径</param>
        /// <param name="selItems">子项索引列表</param>
        private void DeleteSelPrjItems(string fileName, List<string> selItems)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(fileName);
            XmlNode itemsNode = xdoc.SelectSingleNode("project/items");
            foreach (string itemIndex in selItems)
            {
                // The "//" makes the query search the whole document for the first item whose
                // index text equals the string. Matching is by text, so "1" matches but "01" does
                // not. Each index must exist, or RemoveChild receives null and throws.
                XmlNode selItem = itemsNode.SelectSingleNode("//item[index=\"" + itemIndex + "\"]");
                itemsNode.RemoveChild(selItem);
            }
            xdoc.Save(fileName);
        }
        /// <summary>
        /// 删除项目子项
        /// </summary>
        /// <param name="needDelList"></param>
        public void DeletePrjItems(Dictionary<string, List<string>> needDelList)
        {
            // Keys are project file paths and values are item indexes. Each file is loaded and
            // saved once, however many items it loses.
            foreach (KeyValuePair<string, List<string>> needDelFile in needDelList)
            {
                DeleteSelPrjItems(needDelFile.Key, needDelFile.Value);
            }
        }

        /// <summary>
        /// Drops the whole items element. The next SavePrjItemInfo then recreates it and restarts
        /// numbering at 1. The items element must exist for RemoveChild to succeed.
        /// </summary>
        private void DeleteAllPrjItems(string fileName)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(fileName);
            XmlNode prjNode = xdoc.SelectSingleNode("project");
            XmlNode itemsNode = xdoc.SelectSingleNode("project/items");
            prjNode.RemoveChild(itemsNode);
            xdoc.Save(fileName);
        }
        #endregion

        #region 查找被选中的节点的信息
        /// <summary>
        /// 查找被选中的节点的信息
        /// </summary>
        /// <param name="fileName">子节点所在的项目文件名全路径</param>
        /// <param name="itemIndex">子节点索引</param>
        /// <returns>子节点实体类</returns>
        public ListViewEntity GetSelItemInfo(string fileName, string itemIndex)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(fileName);
            XmlNode itemsNode = xdoc.SelectSingleNode("project/items");
            // Uses the same text match on index as deletion. An unknown index yields a null node,
            // which then fails in GetListViewEntity.
            XmlNode selItem = itemsNode.SelectSingleNode("//item[index=\"" + itemIndex + "\"]");
            return GetListViewEntity(selItem, fileName);
        }
        #endregion

        #region 将子节点转为实体类
        /// <summary>
        /// 将子节点转为实体类
        /// </summary>
        /// <param name="node">子节点</param>
        /// <param name="fileName">子节点所在的项目文件名</param>
        /// <returns>子节点的实体形式</returns>
        private ListViewEntity GetListViewEntity(XmlNode node,string fileName)
        {
            // Maps children purely by position, so an item with fewer than six children throws
            // here.
            ListViewEntity entity = new ListViewEntity();
            entity.Index = node.ChildNodes[0].InnerText;
            entity.Header = node.ChildNodes[1].InnerText;
            entity.Status = node.ChildNodes[2].InnerText;
            entity.ItemType = node.ChildNodes[3].InnerText;
            entity.ItemDate = node.ChildNodes[4].InnerText;
            entity.Content = node.ChildNodes[5].InnerText;
            // The source file is kept with the entity so later updates and deletions know which
            // project to open.
            entity.FileName = fileName;

            return entity;
        }
        #endregion

        #region 更新子节点的信息
        public void UpdatePrjItem(string fileName, string itemIndex, string header,
            string status, string type, string date, string content)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(fileName);
            XmlNode itemsNode = xdoc.SelectSingleNode("project/items");
            XmlNode itemNode = itemsNode.SelectSingleNode("//item[index=\"" + itemIndex + "\"]");
            // The empty first entry keeps array slots aligned with child positions. The loop
            // starts at 1, so the index child is never rewritten.
            string[] items = new string[] { "",header, status, type, date, content };
            for (int i = 1; i < itemNode.ChildNodes.Count; i++)
            {
                itemNode.ChildNodes[i].InnerText = items[i];
            }
            xdoc.Save(fileName);
        }
        #endregion

        #region 搜索项目子项
        /// <summary>
        /// 搜索项目子项
        /// </summary>
        /// <param name="path">当前目录路径</param>
        /// <param name="header">主题</param>
        /// <param name="status">状态</param>
        /// <param name="type">类型</param>
        /// <param name="beginDate">开始时间</param>
        /// <param name="endDate">结束时间</param>
        /// <returns>满足条件的子项列表</returns>
        public List<ListViewEntity> SearchPrjItems(string path, string header, string status, string type, string beginDate, string endDate)
        {
            List<ListViewEntity> resultItems = new List<ListViewEntity>();
            // The file list comes from UtilFunc.GetFiles; every file returned must be a loadable
            // project XML, or Load throws.
            string[] files = UtilFunc.GetFiles(path);

            //用于查询的xpath语句
            StringBuilder sbQueryPart = new StringBuilder();
            // Builds one predicate from the non-empty filters. Header "a", status "x" and type "y"
            // give //item[true() and contains(header,"a") and status="x" and type="y"]; with all
            // three empty every item matches.
            sbQueryPart.Append("//item[true()");
            if (header != null && header != "")
            {
                sbQueryPart.Append(" and contains(header," + ToXPathLiteral(header) + ")");
            }
            if (status != null && status != "")
            {
                sbQueryPart.Append(" and status=" + ToXPathLiteral(status));
            }
            if (type != null && type != "")
            {
                sbQueryPart.Append(" and type=" + ToXPathLiteral(type));
            }

            sbQueryPart.Append("]");

            foreach (string prjFile in files)
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(prjFile);
                XmlNode itemsNode = xDoc.SelectSingleNode("project/items");
                if (itemsNode != null)
                {
                    // The same predicate runs against each file. Matches carry prjFile as their
                    // source so results from many projects stay distinguishable.
                    XmlNodeList nodeList = itemsNode.SelectNodes(sbQueryPart.ToString());
                    foreach (XmlNode node in nodeList)
                    {
                        // Dates filter only when both bounds are given. If either is null, every
                        // predicate match is kept.
                        if (beginDate != null && endDate != null)
                        {
                            // With equal bounds, an item is kept without its own date being
                            // examined whenever UtilFunc.CompareDateToNow accepts beginDate.
                            // Otherwise it falls through to the range check.
                            if (String.Compare(beginDate, endDate) == 0)
                            {
                                if (UtilFunc.CompareDateToNow(beginDate))
                                {
                                    resultItems.Add(GetListViewEntity(node, prjFile));
                                    continue;
                                }
                            }

                            // Child 4 is the item's date, by the order GetItemInfoElem writes.
                            if (UtilFunc.CompareDate(node.ChildNodes[4].InnerText, beginDate, endDate))
                            {
                                resultItems.Add(GetListViewEntity(node, prjFile));
                            }
                        }
                        else
                        {
                            resultItems.Add(GetListViewEntity(node, prjFile));
                        }
                    }
                }
            }
            return resultItems;
        }

        /// <summary>
        /// 将字符串转为xpath字面量
        /// </summary>
        /// <param name="value">原字符串</param>
        /// <returns>xpath字面量</returns>
        private static string ToXPathLiteral(string value)
        {
            // XPath 1.0 literals have no escape, so the delimiter is chosen to avoid the value's
            // quotes. For example, He said "hi" becomes 'He said "hi"'.
            if (!value.Contains("\""))
                return "\"" + value + "\"";
            if (!value.Contains("'"))
                return "'" + value + "'";
            // When both quote kinds occur, the value is split around each double quote and
            // rejoined with concat. For example, a"b'c becomes concat("a",'"',"b'c"), which
            // evaluates back to a"b'c.
            return "concat(\"" + value.Replace("\"", "\",'\"',\"") + "\")";
        }
        #endregion
    }
}
