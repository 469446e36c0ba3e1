/*
 * Reads entries from the MyNotepad.Properties.Resources table through one shared ResourceManager;
 * template is looked up by key on every access.
 */
using System.Resources;

namespace MyNotepad.Properties
{
    /// <summary>
    /// 程序资源，取自Resources.resx
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("MyNotepad.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// 导出html用的页面模板，含有${title}和${body}
        /// </summary>
        internal static string template
        {
            get { return resourceMan.GetString("template"); }
        }
    }
}
