/*
 * Holds user-scoped settings in one synchronized shared instance; isOneToAll defaults to true and
 * is read and written by key, and changes stay in memory until Save is called on Default.
 */
using System.Configuration;

namespace MyNotepad.Properties
{
    /// <summary>
    /// 用户设置
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// 所有项目是否导出到一个文件
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool isOneToAll
        {
            get { return (bool)this["isOneToAll"]; }
            set { this["isOneToAll"] = value; }
        }
    }
}
