/*
 * Looks up installed programs by exact display name in the machine-wide uninstall registry lists,
 * both the native one and the WOW6432Node one. It reports whether any entry matches, and the
 * second public method only forwards to the same search.
 */
using System.Linq;
using Microsoft.Win32;

namespace Motor.Communal
{
    /// <summary>
    /// 检查运行环境(证书应用环境、签章控件)是否已安装
    /// </summary>
    public static class CheckJRE
    {
        /// <summary>
        /// Both lists are searched because 32-bit installers register under WOW6432Node on 64-bit
        /// Windows; a list missing on this machine opens as null and is skipped.
        /// </summary>
        private static readonly string[] uninstallKeys =
        {
            @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall",
            @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall"
        };

        /// <summary>
        /// 已安装程序中是否有此显示名称
        /// </summary>
        public static bool IsAlreadyInstalled(string displayName)
        {
            foreach (string keyName in uninstallKeys)
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyName))
                {
                    if (key != null && key.GetSubKeyNames().Any(o => IsDisplayName(key, o, displayName)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 腾翔签章客户端是否已安装
        /// </summary>
        public static bool IsTengXiangAlreadyInstalled(string displayName)
        {
            return IsAlreadyInstalled(displayName);
        }

        private static bool IsDisplayName(RegistryKey key, string subKeyName, string displayName)
        {
            using (RegistryKey subKey = key.OpenSubKey(subKeyName))
            {
                // The comparison is exact and case-sensitive; an entry without a DisplayName
                // string value, or one that cannot be opened, never matches.
                return subKey != null && displayName.Equals(subKey.GetValue("DisplayName") as string);
            }
        }
    }
}
