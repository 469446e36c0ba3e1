/*
 * Keeps one shared wait-tip form. The private constructor forces callers through GetInstance,
 * which builds a new form only when none exists or the previous one has been disposed.
 */
using System.Windows.Forms;

namespace MyNotepad
{
    /// <summary>
    /// 导出时显示的等待提示窗体
    /// </summary>
    public partial class frmProgressTip : Form
    {
        private static frmProgressTip instance;

        private frmProgressTip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 得到提示窗体的实例，上一个已释放时新建一个
        /// </summary>
        public static frmProgressTip GetInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new frmProgressTip();
            }
            return instance;
        }
    }
}
