/*
 * Edits a project's basic information. The constructor builds the project file path from the name,
 * Load fills the fields from that file, and Save writes them back and closes the form. The name is
 * shown but cannot be edited.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MyNotepad
{
    /// <summary>
    /// 项目属性窗体
    /// </summary>
    public partial class frmPrjInfo : Form
    {
        /// <summary>
        /// 项目文件全路径
        /// </summary>
        private readonly string fileName;

        public frmPrjInfo(string prjName)
        {
            InitializeComponent();
            fileName = FormUtil.GetRelativeAppPath(Constants.ROOTDIRNAME + "\\" + prjName + ".xml");
            lblPrjNameValue.Text = prjName;
        }

        /// <summary>
        /// 加载项目基本信息，没有时各项为空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmPrjInfo_Load(object sender, EventArgs e)
        {
            var xmlUtil = new XmlUtil();
            // A null result leaves every field at its designer default. Otherwise indexes 1 to 5
            // are read, so the list must hold at least six items; index 0 is not used here.
            List<string> prjInfo = xmlUtil.GetPrjInfo(fileName);
            if (prjInfo != null)
            {
                dtpBeginDate.Text = prjInfo[1];
                dtpEndDate.Text = prjInfo[2];
                txtPrjFrom.Text = prjInfo[3];
                txtPrjExp.Text = prjInfo[4];
                txtPrjRemark.Text = prjInfo[5];
            }
        }

        /// <summary>
        /// 保存项目基本信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            var xmlUtil = new XmlUtil();
            // Dates are saved as the pickers' display text, the same form that Load assigns back
            // through Text.
            xmlUtil.SavePrjInfo(fileName, dtpBeginDate.Text, dtpEndDate.Text,
                txtPrjFrom.Text, txtPrjExp.Text, txtPrjRemark.Text);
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
