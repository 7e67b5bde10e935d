// Stand-in for the grid control's row header text setting, which AppMainWindowEx.DateRangeReports.cs names in a using alias and uses nothing of.
namespace TenTec.Windows.iGridLib
{
    public enum iGRowHeaderDisplayText
    {
    }
}
