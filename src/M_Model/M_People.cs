namespace M_Model
{
    /// <summary>
    /// 登录用户
    /// </summary>
    public class M_People
    {
        public string UserName { get; set; }

        public string Password { get; set; }
    }

    /// <summary>
    /// 商品
    /// </summary>
    public class M_Goods
    {
    }

    /// <summary>
    /// 临时商品管理
    /// </summary>
    public class M_GoodManage
    {
    }
}
