using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyNotepad.Properties;
using Xunit;

namespace MyNotepad.Tests
{
    /// <summary>
    /// 从主窗口启动、添加记录和打开关于窗口，项目和缺少的数据文件放在程序目录下，测试后删除
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        private readonly string rootDir = FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME);
        private readonly string name = "项目" + Path.GetRandomFileName().Replace(".", "");
        private readonly List<string> copiedFiles = new List<string>();
        private readonly frmMain form = new frmMain();

        public MainWindowTests()
        {
            foreach (string file in new[] { "status.txt", "type.txt", "Vista2.ssk" })
            {
                string path = FormUtil.GetRelativeAppPath(file);
                if (!File.Exists(path))
                {
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), path);
                    copiedFiles.Add(path);
                }
            }
            UtilFunc.CheckRootDir(rootDir);
            new XmlUtil().CreateNewPrj(Path.Combine(rootDir, name));
            Settings.Default.isOneToAll = false;
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Settings.Default.Reload();
            File.Delete(Path.Combine(rootDir, name + ".xml"));
            copiedFiles.ForEach(File.Delete);
        }

        private T Find<T>(string controlName) where T : Control
        {
            return (T)form.Controls.Find(controlName, true)[0];
        }

        private ToolStripMenuItem MenuItem(params string[] itemNames)
        {
            ToolStripItemCollection items = form.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string itemName in itemNames)
            {
                item = (ToolStripMenuItem)items[itemName];
                items = item.DropDownItems;
            }
            return item;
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
            Assert.True(root.Nodes.ContainsKey(name));
            foreach (string comboName in new[] { "cboStatus", "cboDtStatus", "cboType", "cboDtType" })
            {
                var comboBox = Find<ComboBox>(comboName);
                Assert.Equal(comboName.EndsWith("Status") ? statuses : types, comboBox.Items.Cast<object>());
                Assert.Equal(0, comboBox.SelectedIndex);
            }
            Assert.False(MenuItem("tsmiMainFile", "tsmiExportSetting", "tsmiAllExOneFile").Checked);
            Assert.True(MenuItem("tsmiMainFile", "tsmiExportSetting", "tsmiOneExOneFile").Checked);
        }

        [Fact]
        public void RecordIsAddedToTheSelectedProject()
        {
            string prjFile = FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME + "\\" + name + ".xml");
            var tree = Find<TreeView>("tvwPrj");
            var lvwRecords = Find<ListView>("lvwRecords");
            tree.SelectedNode = tree.Nodes[0].Nodes[name];
            tree.SelectedNode.ContextMenuStrip.Items["ctsmiLeafAddItem"].PerformClick();
            string emptyPrj = File.ReadAllText(prjFile);
            Find<Button>("btnAddItem").PerformClick();

            Assert.Equal(emptyPrj, File.ReadAllText(prjFile));
            Assert.Equal(0, lvwRecords.Items.Count);

            Find<TextBox>("txtDtHeader").Text = "登录失败";
            Find<TextBox>("txtDtContent").Text = "密码错误时没有提示";
            Find<Button>("btnAddItem").PerformClick();

            ListViewEntity stored = new XmlUtil().GetAllPrjItems(prjFile).Single();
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
    }
}
