// Stand-in: the iGrid grid control of TenTec, which is not served here.
namespace TenTec.Windows.iGridLib
{
    public enum iGContentAlignment
    {
        MiddleCenter,
        MiddleLeft,
        MiddleRight
    }
}
