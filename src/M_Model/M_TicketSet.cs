namespace M_Model
{
    /// <summary>
    /// 小票打印设置
    /// </summary>
    public class M_TicketSet
    {
        public string OverContent { get; set; }

        public string PrinterShopName { get; set; }
    }

    /// <summary>
    /// 小票打印项
    /// </summary>
    public class M_PayTicketSetItem
    {
        public string Name { get; set; }

        public bool Checked { get; set; }
    }
}
