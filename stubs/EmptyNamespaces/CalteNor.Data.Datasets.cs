// Stand-in: the typed data set CalteNor.Data.Datasets.dsMainAppEx, which AppMainWindowEx.DateRangeReports.cs imports with "using static" and takes nothing from.
// A "using static" needs the type to exist.
namespace CalteNor.Data.Datasets
{
    public static class dsMainAppEx
    {
    }
}
