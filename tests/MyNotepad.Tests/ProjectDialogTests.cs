/*
 * Checks the new, rename and properties dialogs and project deletion against real files in the
 * program's project folder. The dialogs are given a detached tree whose root already has a child
 * "已有", so a name that is taken can be tested without a real project of that name. Each dialog is
 * shown modelessly, and its OK button is clicked directly, so every call returns at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MyNotepad.Tests
{
    /// <summary>
    /// 新建、重命名、属性和删除项目，项目文件放在程序目录下的myprjs中
    /// </summary>
    public class ProjectDialogTests : IDisposable
    {
        private readonly string rootDir = FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME);
        /// <summary>
        /// The random suffix has no dot, and the rename test appends "改" to it; both names start
        /// with it, which lets Dispose remove them with one pattern.
        /// </summary>
        private readonly string name = "项目" + Path.GetRandomFileName().Replace(".", "");
        private readonly TreeNode rootNode = new TreeNode("我的项目");

        public ProjectDialogTests()
        {
            UtilFunc.CheckRootDir(rootDir);
            rootNode.Nodes.Add("已有");
        }

        public void Dispose()
        {
            // The pattern name + "*" matches both name.xml and name改.xml.
            foreach (string file in Directory.GetFiles(rootDir, name + "*"))
            {
                File.Delete(file);
            }
        }

        private static T Find<T>(Form form, string controlName) where T : Control
        {
            return (T)form.Controls.Find(controlName, true)[0];
        }

        private static void Submit(Form form, string prjName)
        {
            // Shown first, because Button.PerformClick does nothing unless the button can be
            // selected, which needs a visible form.
            form.Show();
            Find<TextBox>(form, "txtPrjName").Text = prjName;
            Find<Button>(form, "btnOK").PerformClick();
        }

        private string PrjFile(string prjName)
        {
            return Path.Combine(rootDir, prjName + ".xml");
        }

        [Fact]
        public void NewProject()
        {
            var form = new frmNewPrj(rootNode);
            // The surrounding spaces are expected to be trimmed before the name is checked and
            // stored.
            Submit(form, " " + name + " ");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(name, form.NewPrjName);
            Assert.Contains(name, UtilFunc.GetPrjs(rootDir));
        }

        [Fact]
        public void EmptyOrTakenNamesAreRefused()
        {
            var forms = new List<Form>();
            // A name of only spaces and the name of an existing sibling node must both be refused
            // by both dialogs.
            foreach (string prjName in new[] { "  ", "已有" })
            {
                var newForm = new frmNewPrj(rootNode);
                Submit(newForm, prjName);
                forms.Add(newForm);
                var renameForm = new frmRenamePrj(rootNode, name);
                Submit(renameForm, prjName);
                forms.Add(renameForm);
            }

            foreach (Form form in forms)
            {
                // A refused dialog stays open, with DialogResult still None.
                Assert.True(form.Visible);
                Assert.Equal(DialogResult.None, form.DialogResult);
                form.Close();
            }
            // "已有" exists only as a tree node; refusing it must not create its file.
            Assert.False(File.Exists(PrjFile("已有")));
        }

        [Fact]
        public void RenameProject()
        {
            new XmlUtil().CreateNewPrj(Path.Combine(rootDir, name));

            var form = new frmRenamePrj(rootNode, name);
            Submit(form, name + "改");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(name + "改", form.NewPrjName);
            Assert.False(File.Exists(PrjFile(name)));
            Assert.True(File.Exists(PrjFile(name + "改")));
        }

        [Fact]
        public void ProjectPropertiesAreSavedAndShownAgain()
        {
            new XmlUtil().CreateNewPrj(Path.Combine(rootDir, name));
            var form = new frmPrjInfo(name);
            form.Show();
            Assert.Equal("", Find<TextBox>(form, "txtPrjFrom").Text);
            Find<DateTimePicker>(form, "dtpBeginDate").Value = new DateTime(2024, 3, 5);
            Find<TextBox>(form, "txtPrjFrom").Text = "客户";
            Find<TextBox>(form, "txtPrjRemark").Text = "备注";
            Find<Button>(form, "btnSave").PerformClick();

            var again = new frmPrjInfo(name);
            again.Show();

            // Only the date part is compared, since a DateTimePicker value can carry a time of
            // day.
            Assert.Equal(new DateTime(2024, 3, 5), Find<DateTimePicker>(again, "dtpBeginDate").Value.Date);
            Assert.Equal("客户", Find<TextBox>(again, "txtPrjFrom").Text);
            Assert.Equal("备注", Find<TextBox>(again, "txtPrjRemark").Text);
            // Element 0 of the stored project info is expected to be the project name.
            Assert.Equal(name, new XmlUtil().GetPrjInfo(PrjFile(name))[0]);
            again.Close();
        }

        [Fact]
        public void DeleteProject()
        {
            new XmlUtil().CreateNewPrj(Path.Combine(rootDir, name));

            UtilFunc.DeletePrj(PrjFile(name));

            Assert.DoesNotContain(name, UtilFunc.GetPrjs(rootDir));
        }
    }
}
