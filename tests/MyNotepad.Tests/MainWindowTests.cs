/*
 * Drives the real main window inside the test process, using a project with a random name in the
 * program's root project folder. The status and type lists and the skin file are copied from the
 * test output folder only when they aren't already beside the program; only the copies made here
 * are deleted afterwards. The export setting is changed before the window loads, and Dispose
 * reloads the saved settings to drop that change. The helpers find controls by name, walk menus by
 * item name, call protected On... methods to stand in for mouse input, and pump messages while a
 * background search runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MyNotepad.Properties;
using Xunit;

namespace MyNotepad.Tests
{
    /// <summary>
    /// 从主窗口启动、添加和修改记录、查找、删除项目和打开关于窗口，项目和缺少的数据文件放在程序目录下，测试后删除
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        private readonly string rootDir = FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME);
        /// <summary>
        /// Path.GetRandomFileName returns a name like "abcdefgh.ijk"; removing the dot leaves 11
        /// characters, so the project name has no extension-like part.
        /// </summary>
        private readonly string name = "项目" + Path.GetRandomFileName().Replace(".", "");
        /// <summary>
        /// Holds only the files this instance copied, so files that were already there survive
        /// Dispose.
        /// </summary>
        private readonly List<string> copiedFiles = new List<string>();
        private readonly frmMain form = new frmMain();
        private readonly string prjFile;

        public MainWindowTests()
        {
            // Built with a backslash separator, matching the Windows-only WinForms host.
            prjFile = FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME + "\\" + name + ".xml");
            foreach (string file in new[] { "status.txt", "type.txt", "Vista2.ssk" })
            {
                string path = FormUtil.GetRelativeAppPath(file);
                if (!File.Exists(path))
                {
                    // The copy comes from the test output folder (BaseDirectory); it is made only
                    // when the program path lacks the file.
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), path);
                    copiedFiles.Add(path);
                }
            }
            // Called before the project is created, so the root folder is ready to receive it.
            UtilFunc.CheckRootDir(rootDir);
            new XmlUtil().CreateNewPrj(Path.Combine(rootDir, name));
            // Set before Show so the window reads it while loading;
            // StartShowsTreeListsAndExportSetting expects the one-file-per-project menu item
            // checked as a result.
            Settings.Default.isOneToAll = false;
            form.Show();
        }

        public void Dispose()
        {
            // The window is disposed before its project file and the copied data files are
            // deleted.
            form.Dispose();
            Settings.Default.Reload();
            File.Delete(Path.Combine(rootDir, name + ".xml"));
            copiedFiles.ForEach(File.Delete);
        }

        private T Find<T>(string controlName) where T : Control
        {
            // Searches nested controls too and takes the first match; an unknown name throws
            // IndexOutOfRangeException.
            return (T)form.Controls.Find(controlName, true)[0];
        }

        private ToolStripMenuItem MenuItem(params string[] itemNames)
        {
            ToolStripItemCollection items = form.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string itemName in itemNames)
            {
                // Each name is looked up among the previous item's drop-down items, e.g.
                // ("tsmiMainFile", "tsmiExportSetting", "tsmiAllExOneFile") goes from the File
                // menu to the export settings item to its sub-item; an unknown name fails the cast
                // or throws.
                item = (ToolStripMenuItem)items[itemName];
                items = item.DropDownItems;
            }
            return item;
        }

        /// <summary>
        /// 像用户点击一样引发控件的受保护事件方法，例如右击列表或点击列标题
        /// </summary>
        private static void Raise(Control control, string onEventName, EventArgs e)
        {
            // The overload is chosen by the exact runtime type of e, so a MouseEventArgs finds
            // OnMouseClick(MouseEventArgs); a wrong name or type makes GetMethod return null and
            // Invoke throw.
            control.GetType().GetMethod(onEventName, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// 点击查找，等待后台查找结束
        /// </summary>
        private void Search()
        {
            var btnSearch = Find<Button>("btnSearch");
            btnSearch.PerformClick();
            // The button stays disabled while the search runs, and DoEvents lets the UI thread
            // process the completion that re-enables it; if it is never re-enabled, this loop
            // never ends.
            while (!btnSearch.Enabled)
            {
                Application.DoEvents();
            }
        }

        private string[] ShownHeaders()
        {
            // Sub-item 3 of each row holds the record header.
            return Find<ListView>("lvwRecords").Items.Cast<ListViewItem>().Select(row => row.SubItems[3].Text).ToArray();
        }

        [Fact]
        public void StartShowsTreeListsAndExportSetting()
        {
            TreeNode root = Find<TreeView>("tvwPrj").Nodes[0];
            string[] statuses = UtilFunc.GetItems(FormUtil.GetRelativeAppPath("status.txt"));
            string[] types = UtilFunc.GetItems(FormUtil.GetRelativeAppPath("type.txt"));

            Assert.Equal("我的项目", root.Text);
            Assert.Equal("查找", root.Nodes[0].Text);
            Assert.Equal("查找结果", root.Nodes[0].Nodes[0].Text);
            // The project created in the constructor is found by its key, which is the project
            // name.
            Assert.True(root.Nodes.ContainsKey(name));
            foreach (string comboName in new[] { "cboStatus", "cboDtStatus", "cboType", "cboDtType" })
            {
                var comboBox = Find<ComboBox>(comboName);
                // Each combo box must list exactly the lines of its data file, in order, with the
                // first one selected.
                Assert.Equal(comboName.EndsWith("Status") ? statuses : types, comboBox.Items.Cast<object>());
                Assert.Equal(0, comboBox.SelectedIndex);
            }
            Assert.False(MenuItem("tsmiMainFile", "tsmiExportSetting", "tsmiAllExOneFile").Checked);
            Assert.True(MenuItem("tsmiMainFile", "tsmiExportSetting", "tsmiOneExOneFile").Checked);
        }

        [Fact]
        public void RecordIsAddedToTheSelectedProject()
        {
            var tree = Find<TreeView>("tvwPrj");
            var lvwRecords = Find<ListView>("lvwRecords");
            tree.SelectedNode = tree.Nodes[0].Nodes[name];
            // The context menu's add command is clicked with the project node selected, so the
            // form knows which project file to add to.
            tree.SelectedNode.ContextMenuStrip.Items["ctsmiLeafAddItem"].PerformClick();
            string emptyPrj = File.ReadAllText(prjFile);
            // The header and content boxes are still empty, so the file must stay byte-for-byte
            // unchanged and the list must stay empty.
            Find<Button>("btnAddItem").PerformClick();

            Assert.Equal(emptyPrj, File.ReadAllText(prjFile));
            Assert.Equal(0, lvwRecords.Items.Count);

            Find<TextBox>("txtDtHeader").Text = "登录失败";
            Find<TextBox>("txtDtContent").Text = "密码错误时没有提示";
            Find<Button>("btnAddItem").PerformClick();

            ListViewEntity stored = new XmlUtil().GetAllPrjItems(prjFile).Single();
            // Each row's Tag holds its ListViewEntity, which must carry the stored number and the
            // project file path.
            var shown = (ListViewEntity)lvwRecords.Items.Cast<ListViewItem>().Single().Tag;
            Assert.Equal("登录失败", stored.Header);
            Assert.Equal("密码错误时没有提示", stored.Content);
            Assert.Equal(stored.Index, shown.Index);
            Assert.Equal(prjFile, shown.FileName);
        }

        [Fact]
        public void ContactMeOpensAboutForm()
        {
            MenuItem("tsmiHelpMain", "tsmiContactMe").PerformClick();

            Form about = Application.OpenForms.OfType<frmAboutMe>().Single();
            about.Close();
        }

        [Fact]
        public void ModifiedRecordIsUpdatedAfterSorting()
        {
            var xmlUtil = new XmlUtil();
            xmlUtil.SavePrjItemInfo(prjFile, "b记录", "处理中", "新功能", "2024年3月7日", "");
            xmlUtil.SavePrjItemInfo(prjFile, "a记录", "处理中", "新功能", "2024年3月7日", "");
            var tree = Find<TreeView>("tvwPrj");
            var lvwRecords = Find<ListView>("lvwRecords");
            // A left click on the project node loads its records in file order, so row 0 is "b记录".
            Raise(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(tree.Nodes[0].Nodes[name], MouseButtons.Left, 1, 0, 0));
            lvwRecords.Items[0].Selected = true;
            Raise(lvwRecords, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            lvwRecords.ContextMenuStrip.Items["ctsmiModifyItem"].PerformClick();
            // The list is sorted by header after edit mode starts, which moves the record being
            // edited from row 0 to row 1; the update must still reach "b记录".
            Raise(lvwRecords, "OnColumnClick", new ColumnClickEventArgs(3));
            Find<TextBox>("txtDtHeader").Text = "b记录改";
            Find<Button>("btnUpdateItem").PerformClick();

            Assert.Equal(new[] { "a记录", "b记录改" }, ShownHeaders());
            // The file keeps the order the records were written in, so the edit must have gone to
            // the record's stored number, not to a row position.
            Assert.Equal(new[] { "b记录改", "a记录" }, xmlUtil.GetAllPrjItems(prjFile).ConvertAll(entity => entity.Header));
        }

        [Fact]
        public void SearchAcrossMonthsThenNarrowOnTheSearchNode()
        {
            // The two dates fall on either side of a month boundary, so the range must be compared
            // as dates, not as month text.
            new XmlUtil().SavePrjItemInfo(prjFile, "九月", "处理中", "新功能", "2024年9月30日", "");
            new XmlUtil().SavePrjItemInfo(prjFile, "十月", "处理中", "新功能", "2024年10月20日", "");
            var tree = Find<TreeView>("tvwPrj");
            Find<DateTimePicker>("dtpBeginDate").Value = new DateTime(2024, 9, 28);
            Find<DateTimePicker>("dtpEndDate").Value = new DateTime(2024, 10, 25);
            Search();
            string[] found = ShownHeaders();
            // With the search node selected, the second search with the earlier end date is
            // expected to leave only "九月".
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Find<DateTimePicker>("dtpEndDate").Value = new DateTime(2024, 10, 5);
            Search();

            Assert.Equal(new[] { "九月", "十月" }, found);
            Assert.Equal(new[] { "九月" }, ShownHeaders());
        }

        [Fact]
        public void SearchAfterDeletingTheLastProject()
        {
            var tree = Find<TreeView>("tvwPrj");
            TreeNode node = tree.Nodes[0].Nodes[name];
            // The project must be the last child, so after deleting it there is no next sibling
            // and the selection is expected to move to the root (checked below).
            Assert.Same(tree.Nodes[0].LastNode, node);
            tree.SelectedNode = node;
            // A WinForms timer fires on the UI thread, including inside the confirmation dialog's
            // modal loop; setting DialogResult to Yes closes the dialog, and the timer stops once
            // a modal form has been seen.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList())
                {
                    timer.Stop();
                    dialog.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            // PerformClick returns only after the confirmation dialog closes.
            node.ContextMenuStrip.Items["ctsmiDeletePrj"].PerformClick();
            Search();

            Assert.False(File.Exists(prjFile));
            Assert.False(tree.Nodes[0].Nodes.ContainsKey(name));
            Assert.Same(tree.Nodes[0], tree.SelectedNode);
        }
    }
}
