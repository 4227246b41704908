namespace M_Model.other
{
    /// <summary>
    /// 小票付款限制
    /// </summary>
    public class E_PayTicketLimit
    {
        public string PayForName { get; set; }
    }
}
