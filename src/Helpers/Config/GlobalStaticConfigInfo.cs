namespace GlobalParams
{
    /// <summary>
    /// 本地配置文件的节点名称
    /// </summary>
    public static class GlobalStaticConfigInfo
    {
        public static readonly string SESSION_ACCOUNTNAME = Strings.ResourceLookup.GetString(838);
        public static readonly string SESSION_ACCOUNTPASSWORD = Strings.ResourceLookup.GetString(858);

        /// <summary>
        /// 支付方式节点
        /// </summary>
        public const string XMl_Node_Set = "root/paywayset";
        public const string XMl_Node_PayWayRestriction = "PayWaySetting1";
        public const string XMl_Node_PayWayCash = "PayWayValue1";
        public const string XMl_Node_PayWayCard = "PayWayText1";
        public const string XMl_Node_PayWayCombination = "PayWayFlag1";
    }
}
