namespace M_Model
{
    /// <summary>
    /// 扫码枪启用、禁用快捷键
    /// </summary>
    public class M_ScanCodeKey_Map
    {
        public M_ScanCodeKey_Map()
        {
        }

        public M_ScanCodeKey_Map(M_HotKey enable, M_HotKey disable)
        {
            Enable = enable;
            Disable = disable;
        }

        public M_HotKey Enable { get; set; }

        public M_HotKey Disable { get; set; }
    }
}
