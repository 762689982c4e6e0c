// Stand-in for the phone and its Xamarin.Forms renderer: does the platform's part for Inventera.App
// and no more. It runs a main thread with its queue, sets Device.PlatformServices, registers the
// platform's services, creates the app and sends start, marks pages platform-enabled, sends
// Appearing and Disappearing as pages come and go, gives focus, shows alerts and popups, and prints
// the screen as text. Commands act on the numbered elements of the last screen.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Com.Talvavel.Barcodebase;
using GoogleVisionBarCodeScanner;
using LORRORO.Interfaces;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost
{
    public class Phone : IPlatformServices, ISystemResourcesProvider, ISemanticScreenReader, IDisposable
    {
        public const char GroupSeparator = (char)29;

        private static readonly PropertyInfo IsPlatformEnabled = typeof(VisualElement).GetProperty("IsPlatformEnabled", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        private static readonly BindablePropertyKey IsFocusedKey = (BindablePropertyKey)typeof(VisualElement).GetField("IsFocusedPropertyKey", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);

        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        private readonly List<Timer> _timers = new List<Timer>();
        private readonly List<string> _notes = new List<string>();
        private readonly List<AlertArguments> _alerts = new List<AlertArguments>();
        private readonly List<Popup> _popups = new List<Popup>();
        private readonly HashSet<Element> _hooked = new HashSet<Element>();
        private readonly ConditionalWeakTable<object, View> _rows = new ConditionalWeakTable<object, View>();
        private readonly List<(Element element, Action act)> _actions = new List<(Element, Action)>();
        private Thread _mainThread;
        private Assembly _appAssembly;
        private int _pending;
        private long _lastActivity;
        private Page _shownPage;
        private VisualElement _focused;
        private CameraView _camera;

        /// <summary>How long the app must stay quiet before a screen is printed.</summary>
        public TimeSpan Quiet { get; set; } = TimeSpan.FromMilliseconds(600);

        public TalvavelReaderService Reader { get; private set; }

        public Application App { get; private set; }

        public bool Stopped { get; private set; }

        /// <summary>
        /// Starts the main thread and the app, and returns the first screen.
        /// </summary>
        public string Start<TApp>() where TApp : Application, new()
        {
            _appAssembly = typeof(TApp).Assembly;
            _mainThread = new Thread(MainLoop) { IsBackground = true, Name = "main" };
            _mainThread.Start();
            Post(() =>
            {
                // The app keeps its documents under HOME, as a phone keeps them in the app's folder.
                if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("XDG_DOCUMENTS_DIR")))
                {
                    Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Environment.GetEnvironmentVariable("HOME"));
                }
                Device.PlatformServices = this;
                Device.Info = new PhoneDeviceInfo();
                Device.SetIdiom(TargetIdiom.Phone);
                var service = TalvavelReaderService.Create();
                Reader = (TalvavelReaderService)(object)service;
                DependencyService.RegisterSingleton<ISystemResourcesProvider>(this);
                DependencyService.RegisterSingleton<ISemanticScreenReader>(this);
                DependencyService.RegisterSingleton<IBarcodeReaderServiceInterface>(service);
                MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => _alerts.Add(args));
                NavigationExtensions.PopupOpened += OnPopupOpened;
                App = new TApp();
                App.DescendantAdded += (s, e) => Hook(e.Element);
                Hook(App);
                App.SendStart();
            });
            return Screen();
        }

        /// <summary>
        /// Runs one command, waits until the app is quiet and returns the screen.
        /// </summary>
        public string Do(string command)
        {
            Post(() => Execute(command.Trim()));
            return Screen();
        }

        private void OnPopupOpened(object sender, Popup popup)
        {
            _popups.Add(popup);
            popup.Dismissed += (s, result) => _popups.Remove(popup);
            Hook(popup);
        }

        #region Main thread

        private void MainLoop()
        {
            SynchronizationContext.SetSynchronizationContext(new MainThreadContext(this));
            foreach (var action in _queue.GetConsumingEnumerable())
            {
                Run(action);
                if (_queue.Count == 0 && !Stopped)
                {
                    Run(ShowCurrentPage);
                }
                Interlocked.Decrement(ref _pending);
                Interlocked.Exchange(ref _lastActivity, Environment.TickCount64);
            }
        }

        private void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                _notes.Add("(fel: " + ex.GetBaseException().Message + ")");
            }
        }

        private void Post(Action action)
        {
            Interlocked.Increment(ref _pending);
            _queue.Add(action);
        }

        private sealed class MainThreadContext : SynchronizationContext
        {
            private readonly Phone _phone;
            public MainThreadContext(Phone phone) => _phone = phone;
            public override void Post(SendOrPostCallback d, object state) => _phone.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => d(state);
            public override SynchronizationContext CreateCopy() => this;
        }

        /// <summary>
        /// Waits until no work has run on the main thread for Quiet and none waits for a pool thread
        /// (the app's timers), then prints the screen on the main thread.
        /// </summary>
        private string Screen()
        {
            while (true)
            {
                Thread.Sleep(20);
                if (Volatile.Read(ref _pending) == 0 && ThreadPool.PendingWorkItemCount == 0
                    && Environment.TickCount64 - Interlocked.Read(ref _lastActivity) >= Quiet.TotalMilliseconds)
                {
                    break;
                }
            }
            string screen = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    screen = Render();
                    done.Set();
                });
                done.Wait();
            }
            return screen;
        }

        /// <summary>
        /// Sends Disappearing and Appearing when the page on top has changed.
        /// </summary>
        private void ShowCurrentPage()
        {
            Page page = App?.MainPage;
            while (page is NavigationPage nav && nav.CurrentPage != null)
            {
                page = nav.CurrentPage;
            }
            if (page == _shownPage)
            {
                return;
            }
            _shownPage?.SendDisappearing();
            _shownPage = page;
            if (page != null)
            {
                Hook(page);
                page.SendAppearing();
            }
        }

        #endregion

        #region Renderer

        /// <summary>
        /// Marks the element and its descendants platform-enabled and takes their focus requests.
        /// </summary>
        private void Hook(Element element)
        {
            if (element == null || !_hooked.Add(element))
            {
                return;
            }
            if (element is VisualElement visual)
            {
                IsPlatformEnabled.SetValue(visual, true);
                visual.FocusChangeRequested += OnFocusChangeRequested;
            }
            foreach (var child in Children(element))
            {
                Hook(child);
            }
        }

        private static IEnumerable<Element> Children(Element element)
        {
            switch (element)
            {
                case Popup popup: return new Element[] { popup.Content };
                case ContentPage page: return new Element[] { page.Content };
                case ContentView view: return new Element[] { view.Content };
                case ScrollView scroll: return new Element[] { scroll.Content };
                case Layout<View> layout: return layout.Children;
                case Application app: return new Element[] { app.MainPage };
                case NavigationPage nav: return nav.Navigation.NavigationStack;
                default: return Array.Empty<Element>();
            }
        }

        private static IEnumerable<Element> Descendants(Element element) =>
            new[] { element }.Concat(Children(element).Where(c => c != null).SelectMany(Descendants));

        private void OnFocusChangeRequested(object sender, VisualElement.FocusRequestArgs args)
        {
            var element = (VisualElement)sender;
            if (args.Focus)
            {
                if (_focused != null && _focused != element)
                {
                    _focused.SetValueFromRenderer(IsFocusedKey, false);
                }
                _focused = element;
                element.SetValueFromRenderer(IsFocusedKey, true);
            }
            else
            {
                if (_focused == element)
                {
                    _focused = null;
                }
                element.SetValueFromRenderer(IsFocusedKey, false);
            }
            args.Result = true;
        }

        private string Render()
        {
            _actions.Clear();
            _camera = null;
            var sb = new StringBuilder();
            if (_alerts.Count > 0)
            {
                var alert = _alerts[0];
                sb.AppendLine($"== {alert.Title} ==");
                sb.AppendLine(alert.Message);
                if (alert.Accept != null)
                {
                    sb.AppendLine($"[yes] {alert.Accept}");
                    sb.AppendLine($"[no] {alert.Cancel}");
                }
                else
                {
                    sb.AppendLine($"[ok] {alert.Cancel}");
                }
            }
            else if (_popups.Count > 0)
            {
                var popup = _popups[_popups.Count - 1];
                sb.AppendLine("== (popup) ==");
                Render(popup.Content, sb, "");
                sb.AppendLine("(back: stäng popupen)");
            }
            else if (_shownPage != null)
            {
                sb.AppendLine($"== {_shownPage.Title} ==");
                Render(_shownPage, sb, "");
            }
            foreach (var note in _notes)
            {
                sb.AppendLine(note);
            }
            _notes.Clear();
            return sb.ToString();
        }

        private int Act(Element element, Action act)
        {
            _actions.Add((element, act));
            return _actions.Count;
        }

        private void Render(Element element, StringBuilder sb, string indent)
        {
            if (element == null || (element is VisualElement visual && !visual.IsVisible))
            {
                return;
            }
            switch (element)
            {
                case Label label:
                    var text = label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        sb.AppendLine(indent + text);
                    }
                    return;
                case Entry entry:
                    sb.AppendLine($"{indent}[{Act(entry, () => entry.Focus())}] {entry.Placeholder}: \"{entry.Text}\"{(entry.IsFocused ? " <fokus>" : "")}");
                    return;
                case Button button:
                    var caption = button.Text ?? SemanticEffect.GetDescription(button) ?? AutomationProperties.GetName(button) ?? (button.ImageSource as FileImageSource)?.File;
                    sb.AppendLine($"{indent}[{Act(button, () => button.SendClicked())}] <{caption}>");
                    return;
                case Switch toggle:
                    sb.AppendLine($"{indent}[{Act(toggle, () => toggle.IsToggled = !toggle.IsToggled)}] [{(toggle.IsToggled ? "x" : " ")}] {SemanticEffect.GetDescription(toggle)}");
                    return;
                case RadioButton radio:
                    sb.AppendLine($"{indent}[{Act(radio, () => radio.IsChecked = true)}] ({(radio.IsChecked ? "o" : " ")}) {radio.Value}");
                    return;
                case ActivityIndicator indicator:
                    if (indicator.IsRunning)
                    {
                        sb.AppendLine(indent + "(...)");
                    }
                    return;
                case CameraView camera:
                    _camera = camera;
                    sb.AppendLine($"{indent}(kamera: {(Methods.IsScanning ? "skannar" : "av")}, ficklampa {(Methods.IsTorchOn() ? "på" : "av")})");
                    return;
                case RefreshView refresh:
                    sb.AppendLine($"{indent}[{Act(refresh, () => refresh.IsRefreshing = true)}] (dra för att uppdatera){(refresh.IsRefreshing ? " uppdaterar..." : "")}");
                    Render(refresh.Content, sb, indent);
                    return;
                case CollectionView list:
                    RenderList(list, sb, indent);
                    return;
                case SwipeView swipe:
                    Render(swipe.Content, sb, indent);
                    foreach (var item in swipe.RightItems.Concat(swipe.LeftItems).OfType<SwipeItem>())
                    {
                        sb.AppendLine($"{indent}  [{Act(item, () => ((IMenuItemController)item).Activate())}] svep: {item.Text}");
                    }
                    return;
            }
            foreach (var child in Children(element))
            {
                Render(child, sb, indent);
            }
        }

        /// <summary>
        /// Each row through the list's item template; a row's own texts on one line, then its
        /// swipe items.
        /// </summary>
        private void RenderList(CollectionView list, StringBuilder sb, string indent)
        {
            foreach (var item in (list.ItemsSource as IEnumerable)?.Cast<object>().ToArray() ?? Array.Empty<object>())
            {
                var row = _rows.GetValue(item, it =>
                {
                    var template = list.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(it, list) : list.ItemTemplate;
                    var view = (View)template.CreateContent();
                    view.BindingContext = it;
                    view.Parent = list;
                    Hook(view);
                    return view;
                });
                var rowText = new StringBuilder();
                Render(row, rowText, "");
                var lines = rowText.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
                var own = lines.Where(l => !l.TrimStart().StartsWith("[")).Select(l => l.Trim());
                var colour = Descendants(row).OfType<VisualElement>().Select(v => v.BackgroundColor).FirstOrDefault(c => c != Color.Default);
                sb.AppendLine($"{indent}[{Act(list, () => list.SelectedItem = item)}] {string.Join(" | ", own)}{(colour == default ? "" : " (" + colour.ToHex() + ")")}");
                foreach (var line in lines.Where(l => l.TrimStart().StartsWith("[")))
                {
                    sb.AppendLine(indent + "  " + line.Trim());
                }
            }
        }

        #endregion

        #region Commands

        private void Execute(string command)
        {
            var parts = command.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            var verb = parts.Length > 0 ? parts[0].ToLowerInvariant() : string.Empty;
            var rest = command.Length > verb.Length ? command.Substring(verb.Length).Trim() : string.Empty;
            switch (verb)
            {
                case "":
                    return;
                case "tap":
                case "pick":
                case "swipe":
                case "pull":
                    Numbered(parts)?.act();
                    return;
                case "type":
                    if (Numbered(parts)?.element is Entry entry)
                    {
                        entry.Focus();
                        entry.Text = parts.Length > 2 ? parts[2] : string.Empty;
                        entry.SendCompleted();
                    }
                    else
                    {
                        _notes.Add("(det är inget textfält)");
                    }
                    return;
                case "yes":
                case "no":
                case "ok":
                    if (_alerts.Count == 0)
                    {
                        _notes.Add("(ingen fråga visas)");
                        return;
                    }
                    var alert = _alerts[0];
                    _alerts.RemoveAt(0);
                    alert.SetResult(verb == "yes");
                    return;
                case "back":
                    if (_alerts.Count > 0)
                    {
                        Execute("no");
                    }
                    else if (_popups.Count > 0)
                    {
                        _popups[_popups.Count - 1].Dismiss(null);
                    }
                    else
                    {
                        App.MainPage.SendBackButtonPressed();
                    }
                    return;
                case "scan":
                    if (!Reader.Scan(Data(rest)))
                    {
                        _notes.Add("(läsaren är av)");
                    }
                    return;
                case "camera":
                    if (_camera == null || !Methods.IsScanning)
                    {
                        _notes.Add("(ingen kamera skannar)");
                        return;
                    }
                    _camera.TriggerOnDetected(new List<BarcodeResult> { new BarcodeResult(Data(rest)) });
                    return;
                case "quit":
                    Stopped = true;
                    return;
                default:
                    _notes.Add($"(okänt kommando: {verb}; tap N, type N TEXT, pick N, swipe N, pull N, back, yes, no, ok, scan DATA, camera DATA, quit)");
                    return;
            }
        }

        private (Element element, Action act)? Numbered(string[] parts)
        {
            if (parts.Length > 1 && int.TryParse(parts[1], out int n) && n >= 1 && n <= _actions.Count)
            {
                return _actions[n - 1];
            }
            _notes.Add("(ange ett nummer från skärmen)");
            return null;
        }

        /// <summary>
        /// &lt;GS&gt; in scanned data is the GS1 group separator.
        /// </summary>
        private static string Data(string text) => text.Replace("<GS>", GroupSeparator.ToString());

        #endregion

        #region Platform services

        public void Announce(string text) => Post(() => _notes.Add($"(skärmläsaren: {text})"));

        public bool? IsActive() => true;

        /// <summary>
        /// Every call returns an empty dictionary here, so none of the styles that the Android
        /// platform supplies under the Device.Styles keys can be found.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();

        public bool IsInvokeRequired => Thread.CurrentThread != _mainThread;

        public string RuntimePlatform => Device.Android;

        /// <summary>
        /// This always reports the light theme, whereas on Android the theme follows the system's
        /// night-mode setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => Post(action);

        public Ticker CreateTicker() => new PhoneTicker(this);

        /// <summary>
        /// Only three assemblies are searched here, with duplicates removed: the app's, this one
        /// and Xamarin.Forms. The Android platform returns every assembly loaded in the app domain.
        /// </summary>
        public Assembly[] GetAssemblies() => new[] { _appAssembly, typeof(Phone).Assembly, typeof(Application).Assembly }.Distinct().ToArray();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small:
                case NamedSize.Caption: return 12;
                case NamedSize.Large: return 20;
                case NamedSize.Header: return 24;
                case NamedSize.Title: return 22;
                case NamedSize.Subtitle: return 18;
                default: return 16;
            }
        }

        /// <summary>
        /// Every name gives Color.Default here, whereas on Android the names of the platform's own
        /// colour resources resolve to those colours.
        /// </summary>
        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => await new HttpClient().GetStreamAsync(uri, cancellationToken);

        /// <summary>
        /// This throws on every call, whereas Android gives the app an isolated store inside its
        /// own storage.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("The phone stand-in has no isolated storage.");

        /// <summary>
        /// Nothing opens here: the only effect is a note printed under the next screen. Android
        /// instead starts an activity to view the URI.
        /// </summary>
        public void OpenUriAction(Uri uri) => _notes.Add($"(öppnar {uri})");

        public void QuitApplication() => Stopped = true;

        /// <summary>
        /// Every view measures 100 by 20 whatever the constraints, unlike Android, which measures
        /// the native view.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 20));

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => Post(() =>
            {
                if (!callback())
                {
                    timer.Dispose();
                }
            }), null, interval, interval);
            _timers.Add(timer);
        }

        private sealed class PhoneTicker : Ticker
        {
            private readonly Phone _phone;
            private Timer _timer;
            public PhoneTicker(Phone phone) => _phone = phone;
            protected override void EnableTimer() => _timer = new Timer(_ => _phone.Post(() => SendSignals()), null, 16, 16);
            protected override void DisableTimer() => _timer?.Dispose();
        }

        private sealed class PhoneDeviceInfo : DeviceInfo
        {
            /// <summary>
            /// The screen is fixed at 720 by 1280 pixels with a scaling factor of 2 (360 by 640
            /// scaled units), whereas Android reports the real display's size and density.
            /// </summary>
            public override Size PixelScreenSize => new Size(720, 1280);
            public override Size ScaledScreenSize => new Size(360, 640);
            public override double ScalingFactor => 2;
        }

        #endregion

        /// <summary>
        /// Closes the app: the page on top disappears and the phone lets go of its services.
        /// </summary>
        public void Dispose()
        {
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    _shownPage?.SendDisappearing();
                    MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
                    NavigationExtensions.PopupOpened -= OnPopupOpened;
                    done.Set();
                });
                done.Wait();
            }
            Stopped = true;
            _queue.CompleteAdding();
            _timers.ForEach(t => t.Dispose());
        }
    }
}
