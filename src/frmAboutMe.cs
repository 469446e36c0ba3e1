using System;
using System.Windows.Forms;

namespace MyNotepad
{
    /// <summary>
    /// 关于窗体，显示程序名称和版本
    /// </summary>
    public partial class frmAboutMe : Form
    {
        public frmAboutMe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 关闭当前窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
