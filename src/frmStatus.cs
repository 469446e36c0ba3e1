using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MyNotepad
{
    public partial class frmStatus : Form
    {
        /// <summary>
        /// Holds only statuses added in this session. Those loaded from status.txt go only into the
        /// list box.
        /// </summary>
        private readonly List<string> statusList = new List<string>();

        public frmStatus()
        {
            InitializeComponent();


        }
        /// <summary>
        /// 自定义状态列表
        /// </summary>
        public List<string> StatusList
        {
            get { return statusList; }
        }
        /// <summary>
        /// 添加新的状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddStatus_Click(object sender, EventArgs e)
        {
            string tempStatus = txtStatusName.Text.Trim();
            // Input is trimmed, so blank or padded names are not added. The duplicate check that
            // follows is case-sensitive.
            if (tempStatus == "")
            {
                errPrdNewStatus.SetError(txtStatusName, "新状态名称不能为空！");
                return;
            }
            if (lstStatus.Items.Contains(tempStatus))
            {
                errPrdNewStatus.SetError(txtStatusName, "新状态名称已经存在！");
                return;
            }
            else
            {
                errPrdNewStatus.SetError(txtStatusName, "");
                lstStatus.Items.Add(tempStatus);
                statusList.Add(tempStatus);
                txtStatusName.Text = "";
            }
        }
        /// <summary>
        /// 关闭当前窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // FormClosing sets OK as well, so the caller gets OK however the dialog is closed.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 加载自定义的状态数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmStatus_Load(object sender, EventArgs e)
        {
            string filePath = FormUtil.GetRelativeAppPath("status.txt");

            string[] strings = UtilFunc.GetDataList(filePath);
            lstStatus.Items.Clear();
            lstStatus.Items.AddRange(strings);

        }
        /// <summary>
        /// 将已加载和新建的数据保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes every list-box entry, loaded and new, back to status.txt on any close,
            // including the title-bar button.
            string filePath = FormUtil.GetRelativeAppPath("status.txt");
            List<string> itemList = new List<string>();
            foreach (string item in lstStatus.Items)
            {
                itemList.Add(item);
            }

            UtilFunc.SaveDataList(filePath, itemList);
            this.DialogResult = DialogResult.OK;
        }
    }
}
