// Stand-in for Xamarin.Essentials' platform part, whose served netstandard build only throws: the
// members the app calls. The app's version is the running application's assembly version.
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        public static string CurrentVersion { get; private set; }

        public static void Track()
        {
            var app = Forms.Application.Current?.GetType().Assembly ?? Assembly.GetEntryAssembly();
            CurrentVersion = app?.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion?.Split('+')[0]
                ?? app?.GetName().Version?.ToString();
        }
    }

    public static class Vibration
    {
        /// <summary>The stand-in phone has no vibrator.</summary>
        public static void Vibrate()
        {
        }
    }
}
