namespace GlobalParams
{
    /// <summary>
    /// 读写本地配置文件中的参数
    /// </summary>
    public static class XmlAppSettingHelper
    {
        public static void AppSettingModify(string key, object value)
        {
            ConfigInfo.SetSetUpIni(key, value.ToString());
        }

        public static string AppSettingValue(string key)
        {
            return ConfigInfo.GetSetUpIni(key);
        }
    }
}
