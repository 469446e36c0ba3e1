/*
 * Lets the user view and extend the custom type list kept in type.txt next to the application.
 * Load fills the list box from the file. Adding validates the name and appends it to both the list
 * box and typeList. Closing writes every list box entry back to the file, so the file holds loaded
 * and new names together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MyNotepad
{
    public partial class frmType : Form
    {
        /// <summary>
        /// Holds only names added in this session, not those loaded from the file, and is exposed
        /// read-only through TypeList.
        /// </summary>
        private readonly List<string> typeList = new List<string>();

        public frmType()
        {
            InitializeComponent();


        }
        /// <summary>
        /// 自定义类别列表
        /// </summary>
        public List<string> TypeList
        {
            get { return typeList; }
        }
        /// <summary>
        /// 添加新的类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddType_Click(object sender, EventArgs e)
        {
            // Trimming means a name of only spaces counts as empty, and "  a " is stored as "a".
            string tempType = txtTypeName.Text.Trim();
            if (tempType == "")
            {
                errPrdNewType.SetError(txtTypeName, "新类别名称不能为空！");
                return;
            }
            // The duplicate check is an exact, case-sensitive match, so "Bug" and "bug" can both
            // be added.
            if (lstType.Items.Contains(tempType))
            {
                errPrdNewType.SetError(txtTypeName, "新类别名称已经存在！");
                return;
            }
            else
            {
                // An empty message clears any earlier error shown beside the text box.
                errPrdNewType.SetError(txtTypeName, "");
                lstType.Items.Add(tempType);
                typeList.Add(tempType);
                txtTypeName.Text = "";
            }
        }
        /// <summary>
        /// 关闭当前窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the list; the Close button therefore reports
            // OK rather than cancelling.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 加载自定义的类别数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmType_Load(object sender, EventArgs e)
        {
            string filePath = FormUtil.GetRelativeAppPath("type.txt");

            string[] strings = UtilFunc.GetDataList(filePath);
            lstType.Items.Clear();
            lstType.Items.AddRange(strings);

        }
        /// <summary>
        /// 将已加载和新建的数据保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmType_FormClosing(object sender, FormClosingEventArgs e)
        {
            string filePath = FormUtil.GetRelativeAppPath("type.txt");
            List<string> itemList = new List<string>();
            foreach (string item in lstType.Items)
            {
                itemList.Add(item);
            }

            UtilFunc.SaveDataList(filePath, itemList);
            // Setting OK here makes every way of closing, including the window's close box, report
            // OK after the list is saved.
            this.DialogResult = DialogResult.OK;
        }
    }
}
