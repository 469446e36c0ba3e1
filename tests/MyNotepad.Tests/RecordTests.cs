/*
 * Exercises XmlUtil's record storage and search, list row building and column sorting on projects
 * in a fresh temporary folder. The assembly-level attribute stops xUnit from running test classes
 * in parallel; the other classes share program-folder files, settings and live forms. Add stores a
 * record with fixed status and type and content derived from the header, and returns the number
 * the store assigned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyNotepad.Tests
{
    /// <summary>
    /// 记录的列出、增删改、查找和排序，项目文件放在临时目录中
    /// </summary>
    public class RecordTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly XmlUtil xmlUtil = new XmlUtil();

        public RecordTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string NewPrj(string name)
        {
            xmlUtil.CreateNewPrj(Path.Combine(dir, name));
            // Returns the file CreateNewPrj is expected to produce for a path without an
            // extension.
            return Path.Combine(dir, name + ".xml");
        }

        private int Add(string file, string header, string date = "2024年3月7日")
        {
            // The returned int is the new record's number; NewRecordNumberFollowsTheLastStored
            // depends on it.
            return xmlUtil.SavePrjItemInfo(file, header, "处理中", "缺陷", date, header + "的内容");
        }

        [Fact]
        public void OpenProjectListsItsRecords()
        {
            string file = NewPrj("甲");
            // A project with no records yields null rather than an empty list.
            Assert.Null(xmlUtil.GetAllPrjItems(file));
            Add(file, "登录失败");
            Add(file, "导出乱码");

            List<ListViewEntity> entities = xmlUtil.GetAllPrjItems(file);
            // The row number comes from the first argument plus one: passing 1 shows "2", whatever
            // the entity's own number is.
            ListViewItem item = FormUtil.GetNewListViewItem(1, entities[1]);

            Assert.Equal(new[] { "1", "2" }, entities.ConvertAll(entity => entity.Index));
            Assert.Equal(file, entities[1].FileName);
            Assert.Equal("导出乱码的内容", entities[1].Content);
            Assert.Equal(new[] { "2", "处理中", "缺陷", "导出乱码", "2024年3月7日" },
                new[] { item.Text, item.SubItems[1].Text, item.SubItems[2].Text, item.SubItems[3].Text, item.SubItems[4].Text });
            Assert.Equal(5, item.ImageIndex);
        }

        [Fact]
        public void AddModifyAndDeleteRecords()
        {
            string file = NewPrj("甲");
            Add(file, "一");
            Add(file, "二");
            Add(file, "三");

            xmlUtil.UpdatePrjItem(file, "2", "二改", "已完成", "文档", "2024年4月1日", "新内容");
            // Deletion takes a map from project file to record numbers, so one call can remove
            // records from several projects.
            xmlUtil.DeletePrjItems(new Dictionary<string, List<string>> { { file, new List<string> { "1", "3" } } });

            ListViewEntity entity = Assert.Single(xmlUtil.GetAllPrjItems(file));
            Assert.Equal(new[] { "2", "二改", "已完成", "文档", "2024年4月1日", "新内容" },
                new[] { entity.Index, entity.Header, entity.Status, entity.ItemType, entity.ItemDate, entity.Content });
        }

        [Fact]
        public void NewRecordNumberFollowsTheLastStored()
        {
            string file = NewPrj("甲");
            Add(file, "一");
            Add(file, "二");
            Add(file, "三");
            // After records 1 and 3 remain, the next number is 4: one past the highest stored
            // number, not the count plus one (3).
            xmlUtil.DeletePrjItems(new Dictionary<string, List<string>> { { file, new List<string> { "2" } } });

            int index = Add(file, "四");
            // Updating by the returned number must hit the new record, leaving the order as 一, 三,
            // 四改.
            xmlUtil.UpdatePrjItem(file, index.ToString(), "四改", "已完成", "缺陷", "2024年3月7日", "");

            Assert.Equal(4, index);
            Assert.Equal(new[] { "一", "三", "四改" }, xmlUtil.GetAllPrjItems(file).ConvertAll(entity => entity.Header));
        }

        [Fact]
        public void SearchAllProjectsOrOne()
        {
            string fileA = NewPrj("甲");
            string fileB = NewPrj("乙");
            Add(fileA, "登录失败");
            Add(fileA, "界面");
            Add(fileB, "登录超时");
            // This record has status 已完成, so the 处理中 filter must drop it.
            xmlUtil.SavePrjItemInfo(fileB, "登录按钮", "已完成", "缺陷", "2024年3月7日", "");

            // A folder searches every project in it, and a single project file searches just that
            // project; null dates apply no date filter.
            List<ListViewEntity> all = xmlUtil.SearchPrjItems(dir, "登录", "处理中", "缺陷", null, null);
            List<ListViewEntity> one = xmlUtil.SearchPrjItems(fileB, "", "处理中", "缺陷", null, null);
            // An empty type means no type filter, so the result must match the search above.
            List<ListViewEntity> noType = xmlUtil.SearchPrjItems(dir, "登录", "处理中", "", null, null);
            List<ListViewEntity> noFilter = xmlUtil.SearchPrjItems(fileB, "", "", "", null, null);

            Assert.Equal(new[] { "登录失败", "登录超时" }, all.ConvertAll(entity => entity.Header).ToArray());
            Assert.Equal(fileB, Assert.Single(one).FileName);
            Assert.Equal(all.ConvertAll(entity => entity.Header), noType.ConvertAll(entity => entity.Header));
            Assert.Equal(2, noFilter.Count);
        }

        [Fact]
        public void SearchByDates()
        {
            string file = NewPrj("甲");
            Add(file, "四日", "2024年3月4日");
            Add(file, "七日", "2024年3月7日");
            Add(file, "九月", "2024年9月30日");
            string today = UtilFunc.FormatDateTime(DateTime.Now);

            // The bounds are zero-padded while stored dates are not (2024年3月4日), so both sides
            // must be read as dates; the second range also crosses from September into October.
            List<ListViewEntity> range = xmlUtil.SearchPrjItems(dir, "", "处理中", "缺陷", "2024年03月05日", "2024年03月09日");
            List<ListViewEntity> acrossMonths = xmlUtil.SearchPrjItems(dir, "", "处理中", "缺陷", "2024年09月28日", "2024年10月05日");
            // Today as both begin and end is expected to mean no date filter, so all three records
            // return.
            List<ListViewEntity> unset = xmlUtil.SearchPrjItems(dir, "", "处理中", "缺陷", today, today);

            Assert.Equal("七日", Assert.Single(range).Header);
            Assert.Equal("九月", Assert.Single(acrossMonths).Header);
            Assert.Equal(3, unset.Count);
        }

        [Fact]
        public void SortByColumn()
        {
            var rows = new List<ListViewItem>();
            foreach (string header in new[] { "b", "C", "a" })
            {
                // Row numbers come from 0, 9 and 18, so the rows show 1, 10 and 19.
                rows.Add(FormUtil.GetNewListViewItem(rows.Count * 9, new ListViewEntity("", header, "", "", "", "")));
            }
            var sorter = new ListViewColumnSorter { SortColumn = 0, Order = SortOrder.Ascending };
            // ToArray copies the list, so each sort starts from the insertion order b, C, a.
            ListViewItem[] byIndex = rows.ToArray();
            Array.Sort(byIndex, sorter);
            sorter.SortColumn = 3;
            sorter.Order = SortOrder.Descending;
            ListViewItem[] byHeader = rows.ToArray();
            Array.Sort(byHeader, sorter);

            Assert.Equal(new[] { "1", "10", "19" }, Array.ConvertAll(byIndex, row => row.Text));
            // Descending by header gives C, b, a; an ordinal compare would give b, a, C, so the
            // header column is compared without regard to case.
            Assert.Equal(new[] { "C", "b", "a" }, Array.ConvertAll(byHeader, row => row.SubItems[3].Text));
        }
    }
}
