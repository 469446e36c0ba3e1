// 替身：商业皮肤库 Sunisoft.IrisSkin 的 SkinEngine 没有任何包源提供，这里只是让程序能运行的替身。
// 只有 frmMain.ChangeSkin 调用的成员，不读皮肤文件，也不绘制任何东西，窗体保持系统原样。
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Sunisoft.IrisSkin
{
    /// <summary>
    /// 皮肤引擎替身
    /// </summary>
    public class SkinEngine : Component
    {
        public SkinEngine(Component component, Stream skinStream)
        {
        }

        /// <summary>
        /// 皮肤是否启用
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// 将窗体加入皮肤管理，替身不做任何事
        /// </summary>
        public void AddForm(Form form)
        {
        }
    }
}
