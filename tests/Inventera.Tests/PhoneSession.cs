using System;
using System.Linq;
using System.Text.RegularExpressions;
using Inventera.DataModels.SQLite;
using Inventera.Managers;
using Xunit;
using PhoneHost;

namespace Inventera.Tests
{
    /// <summary>
    /// The app on the phone host, on a base the test makes; elements are found by their text on
    /// the last screen.
    /// </summary>
    public class PhoneSession : IDisposable
    {
        public TestHome Home { get; } = new TestHome();
        public Phone Phone { get; } = new Phone();
        public string Screen { get; private set; }

        public PhoneSession(params Article[] articles)
        {
            if (articles.Length > 0)
            {
                Home.MakeBase(articles);
            }
            // A new app process starts with no base picked and a new service client.
            DataManager.Me.InventoryBaseFileName = null;
            DataManager.Me.InitStuff();
            Screen = Phone.Start<App>();
        }

        /// <summary>
        /// Runs the command; while the page shows it is still loading or uploading, looks again.
        /// </summary>
        public string Do(string command)
        {
            Screen = Phone.Do(command);
            for (int i = 0; i < 50 && new[] { "Förbereder data...", "Laddar upp..." }.Any(Screen.Contains); i++)
            {
                Screen = Phone.Do("");
            }
            return Screen;
        }

        public void Shows(string text) => Assert.True(Screen.Contains(text), $"\"{text}\" is not on the screen:\n{Screen}");

        public string Tap(string text) => Do("tap " + Number(text));

        public string Type(string text, string value) => Do($"type {Number(text)} {value}");

        /// <summary>The number of the first acting line that holds the text.</summary>
        public int Number(string text)
        {
            var line = Screen.Split('\n').FirstOrDefault(l => l.Contains(text) && Regex.IsMatch(l, @"^\s*\[\d+\]"));
            Assert.True(line != null, $"\"{text}\" is not on the screen:\n{Screen}");
            return int.Parse(Regex.Match(line, @"\[(\d+)\]").Groups[1].Value);
        }

        /// <summary>Opens the count from the main menu.</summary>
        public string StartCount() => Tap("] Inventera");

        public void Dispose()
        {
            Phone.Dispose();
            Home.Dispose();
        }
    }
}
