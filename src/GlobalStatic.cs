namespace GlobalParams
{
    public partial class GlobalStatic
    {
    }

}
