namespace GlobalParams
{
    public static class PubConfig
    {
        /// <summary>
        /// 读取本地配置文件中的参数,不存在时返回 null
        /// </summary>
        public static string IniGetStringInfo(string name)
        {
            return ConfigInfo.GetSetUpIni2(name);
        }
    }
}
