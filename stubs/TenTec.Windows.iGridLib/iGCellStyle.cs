// Stand-in for the grid control's cell style, which AppMainWindowEx.DateRangeReports.cs names in a using alias and uses nothing of.
namespace TenTec.Windows.iGridLib
{
    public class iGCellStyle
    {
    }
}
