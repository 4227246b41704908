namespace GlobalParams
{
    /// <summary>
    /// 读取本地配置文件中的参数
    /// </summary>
    public static class CommonLogsPath
    {
        public const int CpuIDXor32 = 32;

        /// <summary>
        /// 读取参数,不存在时返回空字符串
        /// </summary>
        public static string initalConfigParam(int cpuIdXor32, string name)
        {
            return ConfigInfo.GetSetUpIni(name);
        }
    }
}
