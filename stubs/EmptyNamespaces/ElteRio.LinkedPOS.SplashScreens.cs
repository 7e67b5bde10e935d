// Stand-in: the namespace ElteRio.LinkedPOS.SplashScreens, which AppMainWindowEx.BackgroundTasksAndSecurity.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.SplashScreens
{
    public static class NamespacePlaceholder
    {
    }
}
