/*
 * Checks that the status dialog saves new statuses and rejects others against the program's real
 * status file. The constructor saves the file's lines and writes two known statuses before showing
 * the dialog; Dispose writes the saved lines back, or deletes the file when the read returned
 * null.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MyNotepad.Tests
{
    /// <summary>
    /// 自定义状态，status.txt在程序目录下，测试后恢复原样
    /// </summary>
    public class StatusDialogTests : IDisposable
    {
        private readonly string statusFile = FormUtil.GetRelativeAppPath("status.txt");
        private readonly string[] saved;
        private readonly frmStatus form = new frmStatus();

        public StatusDialogTests()
        {
            saved = UtilFunc.GetItems(statusFile);
            // Known contents give a fixed starting list for the assertions.
            File.WriteAllLines(statusFile, new[] { "处理中", "未实现" });
            form.Show();
        }

        public void Dispose()
        {
            if (saved == null)
            {
                File.Delete(statusFile);
            }
            else
            {
                File.WriteAllLines(statusFile, saved);
            }
        }

        private void AddStatus(string status)
        {
            form.Controls.Find("txtStatusName", true)[0].Text = status;
            ((Button)form.Controls.Find("btnAddStatus", true)[0]).PerformClick();
        }

        [Fact]
        public void AddedStatusIsSaved()
        {
            // Padding is expected to be trimmed, and even after Cancel the dialog reports OK once
            // a status has been added.
            AddStatus(" 待评审 ");
            ((Button)form.Controls.Find("btnCancel", true)[0]).PerformClick();

            Assert.Equal(DialogResult.OK, form.DialogResult);
            // StatusList holds only the statuses added in this session, not the ones already in
            // the file.
            Assert.Equal(new[] { "待评审" }, form.StatusList.ToArray());
            Assert.Equal(new[] { "处理中", "未实现", "待评审" }, UtilFunc.GetDataList(statusFile));
        }

        [Fact]
        public void EmptyOrExistingStatusIsRefused()
        {
            AddStatus("");
            // An empty name and an existing name must both be refused, leaving the file and
            // StatusList unchanged.
            AddStatus("未实现");
            form.Close();

            Assert.Empty(form.StatusList);
            Assert.Equal(new[] { "处理中", "未实现" }, UtilFunc.GetDataList(statusFile));
        }
    }
}
