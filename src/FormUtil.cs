/*
 * Builds WinForms display objects: a tree node whose normal and selected icons share one index,
 * and a list row holding a one-based number, then status, type, header and date, with its entity
 * kept in Tag.
 */
using System.Windows.Forms;

namespace MyNotepad
{
    /// <summary>
    /// 窗口控件公共类
    /// </summary>
    public class FormUtil
    {
        /// <summary>
        /// 得到一个新的TreeView节点
        /// </summary>
        public static TreeNode GetNewTreeNode(string nodeName, string nodeText, int nodeImgIndex, ContextMenuStrip nodeCntMnu, string nodeTag)
        {
            TreeNode newNode = new TreeNode();
            newNode.Name = nodeName;
            newNode.Text = nodeText;
            newNode.ImageIndex = nodeImgIndex;
            // Using the same index as ImageIndex keeps the icon unchanged when the node is
            // selected.
            newNode.SelectedImageIndex = nodeImgIndex;
            newNode.ContextMenuStrip = nodeCntMnu;
            newNode.Tag = nodeTag;

            return newNode;
        }

        /// <summary>
        /// 得到一个新的ListViewItem
        /// </summary>
        public static ListViewItem GetNewListViewItem(int count, ListViewEntity entity)
        {
            // count is zero-based, so a count of 0 shows "1" in the first column.
            ListViewItem item = new ListViewItem((count + 1).ToString());
            item.ImageIndex = UtilFunc.GetStatusImgIndex(entity.Status);
            item.Tag = entity;
            item.ToolTipText = entity.Header + "  " + entity.ItemDate;

            ListViewItem.ListViewSubItem statusSubitem = new ListViewItem.ListViewSubItem(item, entity.Status);
            ListViewItem.ListViewSubItem typeSubitem = new ListViewItem.ListViewSubItem(item, entity.ItemType);
            ListViewItem.ListViewSubItem headerSubitem = new ListViewItem.ListViewSubItem(item, entity.Header);
            ListViewItem.ListViewSubItem dateSubitem = new ListViewItem.ListViewSubItem(item, entity.ItemDate);

            // The order of these adds fixes the column order that follows the number column.
            item.SubItems.Add(statusSubitem);
            item.SubItems.Add(typeSubitem);
            item.SubItems.Add(headerSubitem);
            item.SubItems.Add(dateSubitem);
            
            return item;
        }

        public static string GetRelativeAppPath(string path)
        {
            // A backslash joins the parts, so "a.txt" becomes the startup folder followed by
            // "\a.txt".
            return Application.StartupPath + "\\" + path;
        }
    }
}
