using Microsoft.Win32;

namespace Zentelix.EsClient.Appilication
{
    /// <summary>
    ///     注册表读取
    /// </summary>
    public static class RegistUtils
    {
        /// <summary>
        ///     读取 HKEY_LOCAL_MACHINE 下某个键的字符串值。键不存在时抛出异常，值不存在时返回 null。
        /// </summary>
        /// <param name="key"> 键路径 </param>
        /// <param name="name"> 值名称 </param>
        public static string GetStringValue(string key, string name)
        {
            using (var registryKey = Registry.LocalMachine.OpenSubKey(key))
            {
                return (string)registryKey.GetValue(name);
            }
        }
    }
}
