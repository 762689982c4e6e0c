using LORRORO.Interfaces;
using Xamarin.Forms;

namespace LORRORO.Xamarin.CrossPlatform
{
    public static class SemanticScreenReader
    {
        /// <summary>
        /// Hands the text to the platform's screen reader, where one is registered.
        /// </summary>
        public static void Announce(string text)
        {
            DependencyService.Get<ISemanticScreenReader>()?.Announce(text);
        }
    }
}
