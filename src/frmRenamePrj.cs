/*
 * Dialog that renames a project. The text box starts with the current name, and the new name is
 * checked with frmNewPrj.CheckPrjName. The project's .xml file is then renamed, and NewPrjName is
 * set before the dialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace MyNotepad
{
    /// <summary>
    /// 重命名项目窗体
    /// </summary>
    public partial class frmRenamePrj : Form
    {
        /// <summary>
        /// 项目节点的父节点，用于检查项目名称是否已经存在
        /// </summary>
        private readonly TreeNode parentNode;
        /// <summary>
        /// The current name, used to build the source path of the rename.
        /// </summary>
        private readonly string oldName;

        public frmRenamePrj(TreeNode parentNode, string oldName)
        {
            InitializeComponent();
            this.parentNode = parentNode;
            this.oldName = oldName;
            txtPrjName.Text = oldName;
        }

        /// <summary>
        /// 新的项目名称
        /// </summary>
        public string NewPrjName { get; private set; }

        /// <summary>
        /// 重命名项目文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string prjName = txtPrjName.Text.Trim();
            // If the old project's node sits under parentNode, entering the unchanged name fails
            // as a duplicate and the dialog stays open.
            string error = frmNewPrj.CheckPrjName(parentNode, prjName);
            if (error != null)
            {
                errPrdPrjName.SetError(txtPrjName, error);
                return;
            }
            // Both paths share the directory and the .xml suffix, so only the file name changes.
            UtilFunc.RenamePrj(FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME + "\\" + oldName + ".xml"),
                FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME + "\\" + prjName + ".xml"));
            NewPrjName = prjName;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 关闭当前窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
