namespace M_Model
{
    /// <summary>
    /// 快捷键映射:按下 yuan 时发送 to1、to2
    /// </summary>
    public class M_HotKey_Map
    {
        public M_HotKey yuan { get; set; }

        public M_HotKey to1 { get; set; }

        public M_HotKey to2 { get; set; }
    }
}
