/*
 * Dialog that asks for a project name, checks it against the names already under the given tree
 * node, creates the project file, then exposes the name and returns DialogResult.OK. CheckPrjName
 * is also used by the rename dialog.
 */
using System;
using System.Windows.Forms;

namespace MyNotepad
{
    /// <summary>
    /// 新建项目窗体
    /// </summary>
    public partial class frmNewPrj : Form
    {
        /// <summary>
        /// 项目节点的父节点，用于检查项目名称是否已经存在
        /// </summary>
        private readonly TreeNode rootNode;

        public frmNewPrj(TreeNode rootNode)
        {
            InitializeComponent();
            this.rootNode = rootNode;
        }

        /// <summary>
        /// 新建的项目名称
        /// </summary>
        public string NewPrjName { get; private set; }

        /// <summary>
        /// 检查项目名称，为空或父节点下已有同名项目时返回错误信息，否则返回null
        /// </summary>
        /// <param name="parentNode">项目节点的父节点</param>
        /// <param name="prjName">项目名称</param>
        /// <returns>错误信息</returns>
        public static string CheckPrjName(TreeNode parentNode, string prjName)
        {
            // Only the exact empty string is rejected, so callers must trim first, as btnOK_Click
            // does.
            if (prjName == "")
            {
                return "项目名称不能为空！";
            }
            foreach (TreeNode node in parentNode.Nodes)
            {
                // The comparison is ordinal and case-sensitive, so "Demo" and "demo" count as
                // different names.
                if (node.Text == prjName)
                {
                    return "项目名称已经存在！";
                }
            }
            return null;
        }

        /// <summary>
        /// 创建新项目文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string prjName = txtPrjName.Text.Trim();
            string error = CheckPrjName(rootNode, prjName);
            if (error != null)
            {
                // On error the dialog stays open, the message shows beside the text box, and
                // NewPrjName stays null.
                errPrdPrjName.SetError(txtPrjName, error);
                return;
            }
            var xmlUtil = new XmlUtil();
            xmlUtil.CreateNewPrj(FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME + "\\" + prjName));
            // NewPrjName is set only after the file is created, so callers should read it only
            // when DialogResult is OK.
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
