using System.Drawing;

namespace M_Model
{
    /// <summary>
    /// 对账任务的一步
    /// </summary>
    public class M_ClearTable
    {
        public int Index { get; set; }

        public int TimeSpan { get; set; }

        public int Way { get; set; }

        public int Step { get; set; }

        public M_HotKey KeyGroup { get; set; }

        public Point? Location { get; set; }

        public bool EnableHuitian { get; set; }
    }
}
