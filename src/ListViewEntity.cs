namespace MyNotepad
{
    /// <summary>
    /// 列表项实体类，对应项目文件中的一条记录
    /// </summary>
    public class ListViewEntity
    {
        public ListViewEntity()
        {
        }

        public ListViewEntity(string index, string header, string status, string itemType, string itemDate, string content)
        {
            Index = index;
            Header = header;
            Status = status;
            ItemType = itemType;
            ItemDate = itemDate;
            Content = content;
        }

        /// <summary>
        /// 记录索引
        /// </summary>
        public string Index { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 类别
        /// </summary>
        public string ItemType { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public string ItemDate { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 记录所在的项目文件全路径
        /// </summary>
        public string FileName { get; set; }
    }
}
