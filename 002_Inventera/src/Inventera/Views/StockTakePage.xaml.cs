using System;
using System.Linq;
using Inventera.DataModels.Admin;
using Inventera.Managers;
using Inventera.Models;
using Inventera.ViewModels;
using LORRORO.Xamarin;
using LORRORO.Xamarin.Barcode;
using LORRORO.Xamarin.CrossPlatform;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Inventera.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StockTakePage : ContentPage
    {
        /// <summary>
        /// Orders the detail fields so that a completed field moves focus to the next one. After
        /// the last field it runs the view model's RegisterTransaction command.
        /// </summary>
        private EntrySequence _entry_sequence;

        public StockTakePage()
        {
            InitializeComponent();

            ViewModel.Page = this;
            ViewModel.ScanViewVisible = true;
            ViewModel.ScrollArticleIntoView += ViewModel_ScrollArticleIntoView;

            _entry_sequence = new EntrySequence();
            _entry_sequence.Add(IncreaseWithEntry);
            _entry_sequence.Add(SerialNumberField);
            _entry_sequence.Add(BatchNumberField);
            _entry_sequence.Add(BestBeforeField);
            _entry_sequence.Add(WarehouseField);
            _entry_sequence.Add(WarehouseLocationField);

            _entry_sequence.AtEndOfSequenceCommand = ViewModel.RegisterTransaction;
        }

        /// <summary>
        /// Runs when the view model asks for an article to be shown in the list. Any exception from
        /// scrolling is swallowed so that a failed scroll never breaks scanning.
        /// </summary>
        private void ViewModel_ScrollArticleIntoView(object sender, ArticleModel e)
        {
            try
            {
                // Disabling and re-enabling the search field drops its focus, and with it any open
                // keyboard, before the list scrolls.
                SearchTextField.IsEnabled = false;
                SearchTextField.IsEnabled = true;

                if (e == null)
                    return;

                InventoryItemsList.ScrollTo(e, null, ScrollToPosition.MakeVisible, false);
            }
            catch { };
        }

        public StockTakePageViewModel ViewModel => (StockTakePageViewModel)BindingContext;

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            ViewModel.SelectedSegment = Inventera.Resources.AppResources.ArticleListSegmentText;

            if (await GoogleVisionBarCodeScanner.Methods.AskForRequiredPermission())
            {
                GoogleVisionBarCodeScanner.Methods.SetIsScanning(ViewModel.CameraVisible);
                if (GoogleVisionBarCodeScanner.Methods.IsTorchOn())
                    GoogleVisionBarCodeScanner.Methods.ToggleFlashlight();
            }

            // The heavy loading runs from a one-shot timer thread, so OnAppearing returns and the
            // page can draw first. Stopping the timer in the handler keeps the load from repeating
            // every 20 ms.
            System.Timers.Timer t = new System.Timers.Timer();
            t.Interval = 20;
            t.Elapsed += (object s, System.Timers.ElapsedEventArgs e) =>
            {
                t.Stop();
                Device.BeginInvokeOnMainThread(() =>
                {
                    // IsWorking is set on the main thread because it drives bound UI. While it is
                    // true, hardware scans are ignored in BarcodeScanner_ScanReceived.
                    ViewModel.IsWorking = true;
                    LORRORO.Xamarin.CrossPlatform.SemanticScreenReader.Announce(Inventera.Resources.AppResources.IsWorkingMessage);
                });

                // The data is initialised and summed before filtering, so the list is built from
                // current totals. These calls run on the timer thread, not the UI thread.
                DataManager.Me.InitStuff();
                DataManager.Me.SumInventory();
                ViewModel.PerformFiltering();

                // The handler is subscribed on every appearance and removed in OnDisappearing. The
                // two must stay paired, or each scan would be processed more than once.
                if (DataManager.Me.BarcodeScanner.Availible)
                {
                    DataManager.Me.BarcodeScanner.Enable();
                    DataManager.Me.BarcodeScanner.ScanReceived += BarcodeScanner_ScanReceived;
                }

                Device.BeginInvokeOnMainThread(() =>
                {
                    LORRORO.Xamarin.CrossPlatform.SemanticScreenReader.Announce(Inventera.Resources.AppResources.DoneWorkingMessage);
                    ViewModel.SearchText = string.Empty;
                    ViewModel.IsWorking = false;
                });
            };

            t.Start();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            if (DataManager.Me.BarcodeScanner.Availible)
            {
                DataManager.Me.BarcodeScanner.ScanReceived -= BarcodeScanner_ScanReceived;
                DataManager.Me.BarcodeScanner.Disable();
            }
        }

        /// <summary>
        /// Scans that arrive while the page is loading are dropped, not queued.
        /// </summary>
        private void BarcodeScanner_ScanReceived(object sender, ScanReceivedEventArgs e)
        {
            if (ViewModel.IsWorking)
                return;

            ProcessBarcode(e.BarcodeType, e.Data);
        }

        /// <summary>
        /// Routes a scanned value. When the detail view is open, it fills whichever of batch,
        /// serial, warehouse or location has focus and moves on. Otherwise it decodes the value as
        /// an article. A scan into the detail view with none of those four fields focused is
        /// ignored.
        /// </summary>
        private void ProcessBarcode(string barcodeType, string barcode)
        {
            // Focus is moved a short time after the detail view is made visible, because its
            // fields cannot take focus until they are shown.
            System.Timers.Timer focus_timer = new System.Timers.Timer();
            focus_timer.Interval = 10;
            focus_timer.Elapsed += (object ft_o, System.Timers.ElapsedEventArgs ft_e) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    focus_timer.Stop();
                    Focus();
                    _entry_sequence.First();
                });
            };

            Device.BeginInvokeOnMainThread(() =>
            {
                if (ViewModel.ItemDetailsViewVisible)
                {
                    if (BatchNumberField.IsFocused)
                    {
                        ViewModel.Batch_number = barcode;
                        _entry_sequence.GoToNext();
                        return;
                    }
                    else if (SerialNumberField.IsFocused)
                    {
                        ViewModel.Serial_number = barcode;
                        _entry_sequence.GoToNext();
                        return;
                    }
                    else if (WarehouseField.IsFocused)
                    {
                        ViewModel.Warehouse = barcode;
                        _entry_sequence.GoToNext();
                        return;
                    }
                    else if (WarehouseLocationField.IsFocused)
                    {
                        ViewModel.WarehouseLocation = barcode;
                        _entry_sequence.GoToNext();
                        return;
                    }

                }
                else
                {
                    ViewModel.DecodeBarcode(barcodeType, barcode);

                    if (ViewModel.SelectedItem != null)
                    {
                        // With auto-count on, a recognised article is registered straight away as
                        // one unit and the detail view is never opened.
                        if (ViewModel.AutoCountOne)
                        {
                            ViewModel.RegisterTransaction.Execute(null);
                        }
                        else
                        {
                            ViewModel.ItemDetailsViewVisible = true;
                            ViewModel.ScanViewVisible = false;
                            focus_timer.Start();
                        }
                    }
                }
            });
        }

        private void InventoryItemsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var sen = sender as CollectionView;
            System.Timers.Timer focus_timer = new System.Timers.Timer();
            focus_timer.Interval = 10;
            focus_timer.Elapsed += (object ft_o, System.Timers.ElapsedEventArgs ft_e) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    focus_timer.Stop();
                    Focus();
                    _entry_sequence.First();
                });
            };

            // The selection is cleared right after it is read, so tapping the same article again
            // raises SelectionChanged once more. Clearing it raises the event a second time, with
            // null, and the outer check skips that call.
            if (sen.SelectedItem != null)
            {
                ArticleModel tb = sen.SelectedItem as ArticleModel;
                sen.SelectedItem = null;

                if (tb == null)
                    return;

                ViewModel.SelectedItem = tb;
                ViewModel.ItemDetailsViewVisible = true;
                ViewModel.ScanViewVisible = false;
                focus_timer.Start();
            }
        }

        private void InventoryTransactionsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var sen = sender as CollectionView;
            if (sen.SelectedItem != null)
            {
                var the_trans = sen.SelectedItem as DataModels.SQLite.Transactions;
                sen.SelectedItem = null;

                if (the_trans == null)
                    return;

                // A transaction is reopened through its article, matched on article number. If no
                // loaded article matches, nothing happens. Unlike a list pick, this path does not
                // move focus into the entry sequence.
                ArticleModel tb = ViewModel.Items.FirstOrDefault(w => w.Number == the_trans.ArtNo);

                if (tb == null)
                    return;

                ViewModel.SelectedItem = tb;
                ViewModel.ItemDetailsViewVisible = true;
                ViewModel.ScanViewVisible = false;
            }
        }

        GoogleVisionBarCodeScanner.BarcodeResult[] scan_result;

        public const int NumberOfMillisecondsToWaitAfterScan = 600;
        private void CameraView_OnDetected(object sender, GoogleVisionBarCodeScanner.OnDetectedEventArg e)
        {
            scan_result = e.BarcodeResults.ToArray();

            // The camera gives no symbology here, so "Unknown" is passed along. Only the first
            // detected barcode is used. If the detection carries no results, First throws.
            ProcessBarcode("Unknown", scan_result.First().DisplayValue);
        }

        private void RadioButton_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            ViewModel.SearchText = string.Empty;
            // When the radio button is checked the article list is shown, and when it is unchecked
            // the transactions list is shown. The search text is cleared on every switch.
            ViewModel.TransactionListVisible = !e.Value;
        }
    }
}
