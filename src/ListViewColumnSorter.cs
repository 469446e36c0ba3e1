/*
 * Orders ListView rows by the text of one sub-item column, chosen through SortColumn and Order,
 * for use as an IComparer. Cells that both parse as integers compare numerically; any other pair
 * compares as case-insensitive text.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace MyNotepad
{
    class ListViewColumnSorter:IComparer
    {

        /// <summary>
        /// 指定按照哪个列排序
        /// </summary>
        private int ColumnToSort= 0;
        /// <summary>
        /// 指定排序的方式
        /// </summary>
        private SortOrder OrderOfSort= SortOrder.None;
        /// <summary>
        /// 声明CaseInsensitiveComparer对象
        /// </summary>
        private CaseInsensitiveComparer ObjectCompare= new CaseInsensitiveComparer();

        /// <summary>
        /// 指定按照哪个列排序
        /// </summary>
        public int SortColumn
        {
            get
            {
                return ColumnToSort;
            }

            set
            {
                ColumnToSort = value;
            }
        }
        /// <summary>
        /// 指定排序的状态
        /// </summary>
        public SortOrder Order
        {
            get
            {
                return OrderOfSort;
            }
            set
            {
                OrderOfSort = value;
            }
        }

        /// <summary>
        /// 重写Compare比较方法
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        int IComparer.Compare(object x, object y)
        {
            int compareResult = 0;
            ListViewItem listviewX = (ListViewItem)x;
            ListViewItem listviewY = (ListViewItem)y;
            int intResultX = 0;
            int intResultY = 0;
            // A numeric compare needs both cells to parse. "9" against "10" gives -1, whereas text
            // order would put "10" first. "5" against "abc" falls back to text. A SortColumn at or
            // past an item's sub-item count makes the indexer throw.
            if (Int32.TryParse(listviewX.SubItems[ColumnToSort].Text,out intResultX) &&
                Int32.TryParse(listviewY.SubItems[ColumnToSort].Text, out intResultY))
            {
                compareResult = intResultX < intResultY ? -1 : intResultX == intResultY ? 0 : 1;
            }
            else
            {
                compareResult = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text,
                    listviewY.SubItems[ColumnToSort].Text);
            }
            if (OrderOfSort == SortOrder.Ascending)
            {
                return compareResult;
            }
            else if (OrderOfSort == SortOrder.Descending)
            {
                // Negating the result reverses the order without a second comparison path.
                return (-compareResult);
            }
            else
            {
                // SortOrder.None reports every pair as equal, so the comparer imposes no order.
                return 0;
            }
        }
    }
}
