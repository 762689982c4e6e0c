/*
 * Drives stock taking. An article is found by camera scan, typed search or a tapped transaction,
 * then its count and detail fields are registered through DataManager.Me. Scans pass through
 * DecodeBarcode into AI values or into Bar_code, whose exact lookup selects one article, narrows
 * the list or flags a miss. Edits to SearchText arm a debounce timer that later runs
 * PerformFiltering on the main thread. Visibility flags switch between scan view, details view and
 * article or transaction list, and ClearDetails readies the fields for the next count.
 */
using Inventera.DataModels.Admin;
using Inventera.DataModels.SQLite;
using Inventera.Managers;
using Inventera.Models;
using Inventera.Views;
using LORRORO.Barcode;
using LORRORO.Helpers;
using LORRORO.Xamarin;
using LORRORO.Xamarin.CrossPlatform;
using LORRORO.Xamarin.Elements;
using LORRORO.Xamarin.Views;
using StockKeeper.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace Inventera.ViewModels
{
    public class StockTakePageViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Used for alerts and popups. It must be set before DisplayCalculator, RegisterTransaction
        /// or DeleteTransaction run.
        /// </summary>
        public Page Page { get; set; }

        private bool _cameravisible;
        public bool CameraVisible
        {
            get { return _cameravisible; }
            set
            {
                if (_cameravisible != value)
                {
                    _cameravisible = value;
                    FirePropertyChanged();
                    // SearchVisible is derived from this field, so its change is announced here as
                    // well.
                    FirePropertyChanged("SearchVisible");
                }
            }
        }

        public bool SearchVisible
        {
            get { return !_cameravisible; }
            // The setter acts only when the request differs from the current state, that is when
            // _cameravisible equals value. It then sets the camera to the opposite.
            set { if (_cameravisible == value)
                {
                    CameraVisible = !value;
                    FirePropertyChanged();
                } }
        }

        private bool _itemdetailsvisible;
        public bool ItemDetailsViewVisible
        {
            get { return _itemdetailsvisible; }
            set
            {
                if (_itemdetailsvisible != value)
                {
                    _itemdetailsvisible = value;
                    FirePropertyChanged();

                    // Every open or close recomputes which detail fields show, reading
                    // SelectedItem. The article must therefore be selected before this flag
                    // changes.
                    UpdateDetailsUI();
                }
            }
        }

        private bool _scanviewvisible;

        public bool ScanViewVisible
        {
            get { return _scanviewvisible; }
            set
            {
                if (_scanviewvisible != value)
                {
                    _scanviewvisible = value;
                    FirePropertyChanged();
                }
            }
        }

        private bool _isworking;
        public bool IsWorking
        {
            get { return _isworking; }
            set
            {
                if (_isworking != value)
                {
                    _isworking = value;
                    FirePropertyChanged();
                }
            }
        }

        /// <summary>
        /// Backing fields for the detail form; their public properties follow SearchText below.
        /// </summary>
        private string _searchtxt;
        private string _barcode;
        private string _batchnumber;
        private string _serialnumber;
        private string _bestbefore;
        private DateTime? _producer_date;
        private string _warehouse;
        private string _warehouse_location;
        /// <summary>
        /// The warehouse and location of the last registration. ClearDetails copies them back so
        /// the next count keeps the same place.
        /// </summary>
        private string _last_warehouse;
        private string _last_warehouse_location;
        private Color _focused_back_color;
        private Color _focused_text_color;
        private bool _batch_visible;
        private bool _serial_visible;
        private bool _best_before_visible;
        private bool _warehouse_visible;
        private bool _warehouse_location_visible;







        private string _selected_segment;
        public string SelectedSegment
        {
            get { return _selected_segment; }
            set
            {
                if (_selected_segment != value)
                {
                    _selected_segment = value;
                    FirePropertyChanged();

                    // Clearing the search arms the filter timer. The rebuild runs on a later 20 ms
                    // tick on the main thread, by which time TransactionListVisible below is
                    // already updated.
                    SearchText = string.Empty;

                    // Only the localized transaction-list label shows transactions; any other
                    // segment shows the articles.
                    TransactionListVisible = (SelectedSegment == Resources.AppResources.TransactionListSegmentText);
                }
            }
        }

        private ObservableCollection<ArticleModel> _items;
        public ObservableCollection<ArticleModel> Items
        {
            get { return _items; }
            set
            {
                if (_items != value)
                {
                    _items = value;
                    FirePropertyChanged();
                }
            }
        }

        private ArticleModel _selectedarticle;
        public ArticleModel SelectedItem
        {
            get { return _selectedarticle; }
            set
            {
                // Reference comparison, so reselecting the same article instance raises nothing.
                if (_selectedarticle != value)
                {
                    _selectedarticle = value;
                    FirePropertyChanged();
                }
            }
        }

        private bool _auto_count_one;
        /// <summary>
        /// When true, RegisterTransaction stays on the details view for repeated counts instead of
        /// returning to the scan view.
        /// </summary>
        public bool AutoCountOne
        {
            get { return _auto_count_one; }
            set
            {
                if (_auto_count_one != value)
                {
                    _auto_count_one = value;
                    FirePropertyChanged();
                }
            }
        }

        private bool _no_match_on_scan;
        public bool NoMatchOnScan
        {
            get { return _no_match_on_scan; }
            set
            {
                // Setting true while already true does nothing, so only one reset timer runs at a
                // time.
                if (value != _no_match_on_scan)
                {
                    _no_match_on_scan = value;
                    FirePropertyChanged();

                    if (_no_match_on_scan)
                    {
                        // The stored barcode is cleared without notification. Scanning the same
                        // code again then differs from it and triggers a new lookup.
                        _barcode = string.Empty;
                        // The search text is captured now. The later reset clears the field only
                        // if nothing else was typed meanwhile.
                        string txt = SearchText;

                        SemanticScreenReader.Announce(Resources.AppResources.NoMatchOnScan);

                        Timer t = new Timer();
                        // One-shot 1.2 s delay before the flag resets.
                        t.Interval = 1200;
                        t.Elapsed += (s, e) =>
                        {
                            // Stopped on the first tick so the handler runs once.
                            t.Stop();
                            // Timer callbacks run off the UI thread, and the reset touches bound
                            // properties, so it is marshalled to the main thread.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                // Resetting lets a later miss announce again, since the setter
                                // acts only on a change.
                                NoMatchOnScan = false;
                                if (txt == SearchText)
                                {
                                    SearchText = string.Empty;
                                    PerformFiltering();
                                }
                            });
                        };
                        t.Start();
                    }
                }
            }
        }

        private ObservableCollection<Transactions> _transactions;
        public ObservableCollection<Transactions> Transactions
        {
            get { return _transactions; }
            set
            {
                if (_transactions != value)
                {
                    _transactions = value;
                    FirePropertyChanged();
                }
            }
        }

        private bool _transactionlistvisible;
        public bool TransactionListVisible
        {
            get { return _transactionlistvisible; }
            set
            {
                if (value != _transactionlistvisible)
                {
                    _transactionlistvisible = value;
                    FirePropertyChanged();
                    // ArticleListVisible is the inverse of this flag, so both are announced
                    // together.
                    FirePropertyChanged("ArticleListVisible");
                }
            }
        }

        public bool ArticleListVisible
        {
            get { return !TransactionListVisible; }
            set
            {
                // Flips TransactionListVisible only when the request differs from the current
                // state.
                if (value != !TransactionListVisible)
                { 
                    TransactionListVisible = (!value);
                }
            }
        }

        /// <summary>
        /// The earliest moment a pending filter may run; _filter_timer polls it every 20 ms.
        /// </summary>
        private DateTime _time_to_filter;
        private Timer _filter_timer;

        public AppAppearance Appearance
        {
            // Returns the shared AppAppearance.Me instance on every get.
            get { return AppAppearance.Me; }
            set
            {
                if (AppAppearance.Me != value)
                {
                    FirePropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by BackToScanView with the current selection so the view can scroll the article
        /// list to it.
        /// </summary>
        public event EventHandler<ArticleModel> ScrollArticleIntoView;

        public string SearchText
        {
            get { return _searchtxt; }
            set
            {
                if (_searchtxt != value)
                {
                    _searchtxt = value;
                    FirePropertyChanged();

                    // Each non-blank edit pushes the deadline 400 ms ahead, so one filter runs
                    // once input pauses. For example, keys at 0, 100 and 250 ms filter at about
                    // 650 ms. Blank text keeps the old deadline, so clearing filters on the next
                    // tick.
                    if (!string.IsNullOrWhiteSpace(_searchtxt))
                    {
                        _time_to_filter = DateTime.Now.AddMilliseconds(400);
                    }
                    // Calling Start on a running timer keeps it polling; the timer stops itself
                    // once the deadline passes.
                    _filter_timer.Start();
                }
            }
        }

        public string Bar_code
        {
            get { return _barcode; }
            set
            {
                if (value != _barcode)
                {
                    _barcode = value;
                    FirePropertyChanged();
                    // Exact, case-insensitive match against the article, package and pallet
                    // barcodes. A null code in a slot never matches that slot.
                    ArticleModel[] result = DataManager.Me.AdminArticles
                        .Where(w =>
                            w.Bar_code?.ToLower() == _barcode.ToLower() ||
                            w.Package_bar_code?.ToLower() == _barcode.ToLower() ||
                            w.Pallet_bar_code?.ToLower() == _barcode.ToLower()
                        ).ToArray();
                    if (result.Length == 0)
                    {
                        SelectedItem = null;//No result, select none!
                        // Writing the backing field and then notifying clears the box without
                        // arming the filter timer.
                        _searchtxt = string.Empty;
                        FirePropertyChanged("SearchText");

                        // The flag also clears the stored barcode and announces the miss.
                        NoMatchOnScan = true;
                    }
                    else if (result.Length == 1)
                    {//exactly one result, select it right away!
                        SelectedItem = result.First();

                        if (SelectedItem != null)
                        {
                            // A package quantity becomes the default increment. For example,
                            // Items_in_package 12 makes the next registration count 12; otherwise
                            // IncreaseWith is left as it was.
                            if (SelectedItem.Items_in_package.HasValue)
                            {
                                //There is a default package count!
                                IncreaseWith = SelectedItem.Items_in_package.Value;
                            }
                        }

                        // The search box clears without refiltering, so the list keeps its current
                        // content.
                        _searchtxt = string.Empty;
                        FirePropertyChanged("SearchText");
                    }
                    else if (result.Length > 1)
                    {//More than 1 hit => Use these to filter Items so user can pick!
                        SelectedItem = null;
                        // Setting SearchText arms the timer, but PerformFiltering also runs at
                        // once so the candidates show right away. Its substring match includes
                        // every exact hit, so this path never flags NoMatchOnScan.
                        SearchText = Bar_code;
                        PerformFiltering();
                    }
                }
            }
        }

        public string Batch_number
        {
            get { return _batchnumber; }
            set
            {
                if (value != _batchnumber)
                {
                    _batchnumber = value;
                    FirePropertyChanged();
                }
            }
        }

        /// <summary>
        /// The visibility flags are set by UpdateDetailsUI from the selected article's
        /// requirements.
        /// </summary>
        public bool BatchNumberVisible
        {
            get { return _batch_visible; }
            set
            {
                if (value != _batch_visible)
                {
                    _batch_visible = value;
                    FirePropertyChanged();
                }
            }
        }

        public string Serial_number
        {
            get { return _serialnumber; }
            set
            {
                if (value != _serialnumber)
                {
                    _serialnumber = value;
                    FirePropertyChanged();
                }
            }
        }

        public bool SerialNumberVisible
        {
            get { return _serial_visible; }
            set
            {
                if (value != _serial_visible)
                {
                    _serial_visible = value;
                    FirePropertyChanged();
                }
            }
        }

        public string Best_before
        {
            get { return _bestbefore; }
            set
            {
                if (value != _bestbefore)
                {
                    _bestbefore = value;
                    FirePropertyChanged();
                }
            }
        }

        public bool BestBeforeVisible
        {
            get { return _best_before_visible; }
            set
            {
                if (value != _best_before_visible)
                {
                    _best_before_visible = value;
                    FirePropertyChanged();
                }
            }
        }

        public string Warehouse
        {
            get { return _warehouse; }
            set
            {
                if (value != _warehouse)
                {
                    _warehouse = value;

                    FirePropertyChanged();
                }
            }
        }

        public bool WarehouseVisible
        {
            get { return _warehouse_visible; }
            set
            {
                if (value != _warehouse_visible)
                {
                    _warehouse_visible = value;
                    FirePropertyChanged();
                }
            }
        }

        public string WarehouseLocation
        {
            get { return _warehouse_location; }
            set
            {
                if (value != _warehouse_location)
                {
                    _warehouse_location = value;

                    FirePropertyChanged();
                }
            }
        }

        public bool WarehouseLocationVisible
        {
            get { return _warehouse_location_visible; }
            set
            {
                if (value != _warehouse_location_visible)
                {
                    _warehouse_location_visible = value;
                    FirePropertyChanged();
                }
            }
        }

        public string LastWarehouse
        {
            get { return _last_warehouse; }
            set
            {
                if (value != _last_warehouse)
                {
                    _last_warehouse = value;

                    FirePropertyChanged();
                }
            }
        }

        public string LastWarehouseLocation
        {
            get { return _last_warehouse_location; }
            set
            {
                if (value != _last_warehouse_location)
                {
                    _last_warehouse_location = value;

                    FirePropertyChanged();
                }
            }
        }

        public Color FocusedBackColor
        {
            get { return _focused_back_color; }
            set
            {
                if (value != _focused_back_color)
                {
                    _focused_back_color = value;
                    FirePropertyChanged();
                }
            }
        }

        public Color FocusedTextColor
        {
            get { return _focused_text_color; }
            set
            {
                if (value != _focused_text_color)
                {
                    _focused_text_color = value;
                    FirePropertyChanged();
                }
            }
        }

        /// <summary>
        /// All commands are assigned in the constructor.
        /// </summary>
        public ICommand BackToScanView { get; set; }
        public ICommand ToggleSearchTypeView { get; set; }
        public ICommand ToggleFlashLight { get; set; }
        public ICommand IncreaseCount { get; set; }
        public ICommand DecreaseCount { get; set; }
        public ICommand DisplayCalculator { get; set; }
        public ICommand SoftKeyboardToggle { get; set; }
        public ICommand RegisterTransaction { get; set; }
        public ICommand DeleteTransaction { get; set; }
        public ICommand ViewArticleDetailsFromTransactionsList { get; set; }

        private double _increase_with;
        /// <summary>
        /// The amount the next transaction registers. It starts at 1, may be negative, and the
        /// count buttons skip 0.
        /// </summary>
        public double IncreaseWith
        {
            get { return _increase_with; }
            set
            {
                if (_increase_with != value)
                {
                    _increase_with = value;
                    FirePropertyChanged();
                }
            }
        }

        private double? _priceeach;
        /// <summary>
        /// Passed unchanged to RegisterTransaction, null included.
        /// </summary>
        public double? PriceEach
        {
            get { return _priceeach; }

            set
            {
                if (_priceeach != value)
                {
                    _priceeach = value;
                    FirePropertyChanged();
                }
            }
        }

        public StockTakePageViewModel()
        {
            ScanViewVisible = true;
            IncreaseWith = 1;
            // False matches the field's default, so nothing is raised and ArticleListVisible reads
            // true.
            TransactionListVisible = false;

            FocusedBackColor = Color.LightYellow;
            FocusedTextColor = Color.Black;

            // Loaded with GetTransactions(true), the same call PerformFiltering uses.
            Transactions = new ObservableCollection<Transactions>(DataManager.Me.GetTransactions(true));

            // Resets for the next scan: hides details, clears the search (arming an unfiltered
            // rebuild), resets the increment and detail fields. The view is then asked to scroll
            // to the article still selected.
            BackToScanView = new Command(() => {
                ScanViewVisible = true;
                ItemDetailsViewVisible = false;
                SearchText = string.Empty;
                IncreaseWith = 1;
                ClearDetails();
                ScrollArticleIntoView.Invoke(this, SelectedItem);
            });

            // Flips between camera and text search. Scanning starts only if camera permission is
            // granted. When switching off, scanning stops, and after the permission check a lit
            // torch is turned off.
            ToggleSearchTypeView = new Command(async () =>
            {
                CameraVisible = !CameraVisible;
                if (CameraVisible)
                {
                    if (await GoogleVisionBarCodeScanner.Methods.AskForRequiredPermission())
                    {
                        GoogleVisionBarCodeScanner.Methods.SetIsScanning(true);
                    }
                }
                else
                {
                    GoogleVisionBarCodeScanner.Methods.SetIsScanning(false);
                    if (await GoogleVisionBarCodeScanner.Methods.AskForRequiredPermission())
                    {
                        if (GoogleVisionBarCodeScanner.Methods.IsTorchOn())
                        { 
                            GoogleVisionBarCodeScanner.Methods.ToggleFlashlight();
                        }
                    }
                }
            });
            ToggleFlashLight = new Command(() =>
            {
                // The torch is toggled only while the camera view is showing.
                if (CameraVisible)
                {
                    GoogleVisionBarCodeScanner.Methods.ToggleFlashlight();
                }
            });

            IncreaseCount = new Command(() =>
            {
                // Steps skip zero. From -1, adding 1 gives 0 and then 1, so no registration counts
                // nothing.
                IncreaseWith += 1;
                if (IncreaseWith == 0)
                { 
                    IncreaseWith += 1;
                }
            });

            DecreaseCount = new Command(() =>
            {
                // Mirror of IncreaseCount: from 1, subtracting 1 gives 0 and then -1.
                IncreaseWith -= 1;
                if (IncreaseWith == 0)
                {
                    IncreaseWith -= 1;
                }
            });

            // Opens a calculator popup whose accepted result becomes IncreaseWith before the popup
            // closes. Errors from reading the result or dismissing it are shown as an alert on
            // Page.
            DisplayCalculator = new Command(async () => {
                CalculatorPage calcp = new CalculatorPage();
                calcp.ViewModel.DialogTitle = Resources.AppResources.IncreaseWithDialogTitle;
                calcp.ViewModel.OnAcceptAndDismiss += async (o, e) => {
                    try
                    {
                        IncreaseWith = calcp.ViewModel.CalculatedResult;
                        calcp.Dismiss(true);
                    }catch(Exception err)
                    {
                        await Page.DisplayAlert("Error", err.Message, "OK");
                    }
                    
                };
                await Page.Navigation.ShowPopupAsync(calcp);
            });

            SoftKeyboardToggle = new Command<NoKeyboardEntry>(entry =>
            {
                // Flips whether the entry may raise the on-screen keyboard. The entry is then
                // unfocused and refocused so the new setting applies to a fresh focus.
                entry.AllowSoftKeyboard = !entry.AllowSoftKeyboard;
                entry.Unfocus();
                entry.Focus();
            });

            // Checks required details, saves through DataManager, updates the article's status and
            // the visible list, then readies the next count. Any exception, including the
            // validation messages thrown here, becomes an alert, and the steps after the failing
            // one are skipped.
            RegisterTransaction = new Command(async () =>
            {
                try
                {
                    // Only fields marked Always are enforced; blank or whitespace-only text fails.
                    if (ArticleDetailRequired.ToDetailRequired(SelectedItem.BatchNumberRequired) == DetailFieldRequired.Always)
                    {
                        if (string.IsNullOrWhiteSpace(Batch_number))
                        {
                            throw new Exception(Resources.AppResources.BatchNumberRequiredErrorMessage);
                        }
                    }
                    if (ArticleDetailRequired.ToDetailRequired(SelectedItem.SerialNumberRequired) == DetailFieldRequired.Always)
                    {
                        if (string.IsNullOrWhiteSpace(Serial_number))
                        {
                            throw new Exception(Resources.AppResources.SerialNumberRequiredErrorMessage);
                        }
                    }
                    if (ArticleDetailRequired.ToDetailRequired(SelectedItem.BestBeforeRequired) == DetailFieldRequired.Always)
                    {
                        if (string.IsNullOrWhiteSpace(Best_before))
                        {
                            throw new Exception(Resources.AppResources.BestBeforeRequiredErrorMessage);
                        }
                    }

                    // Best_before text is converted here; the current entries and increment are
                    // passed as they stand.
                    Transactions saved = DataManager.Me.RegisterTransaction(
                                SelectedItem,
                                IncreaseWith,
                                PriceEach,
                                Serial_number,
                                Batch_number,
                                DateTimeHelper.FromYYMMDD(Best_before),
                                Warehouse,
                                WarehouseLocation);

                    DataManager.Me.RefreshArticleVisualStatus(SelectedItem);

                    // Inserted at the front of the bound list without re-querying storage.
                    Transactions.Insert(0, saved);
                    // Remembered so ClearDetails can prefill the next count with the same
                    // warehouse and location.
                    LastWarehouse = Warehouse;
                    LastWarehouseLocation = WarehouseLocation;

                    // A failed vibration is swallowed so it cannot turn an already saved
                    // registration into an error alert.
                    try
                    {
                        Xamarin.Essentials.Vibration.Vibrate();
                    }
                    catch
                    {
                    }
                    // With AutoCountOne on, the details view stays open for the same article. The
                    // increment and detail reset below runs in both cases.
                    if (!AutoCountOne)
                    {
                        BackToScanView.Execute(null);
                    }
                    IncreaseWith = 1;
                    ClearDetails();
                }
                catch (Exception err)
                {
                    await Page.DisplayAlert("Error", err.Message, "OK");
                }
            });
            // Opens details for the article whose number matches the tapped transaction's ArtNo.
            // The lookup uses the current, possibly filtered, Items; a null transaction or no
            // match does nothing.
            ViewArticleDetailsFromTransactionsList = new Command<Transactions>((Transactions e) => 
            { 
                if (e == null)
                {
                    return;
                }

                ArticleModel MatchedArticle = Items.FirstOrDefault(w => w.Number == e.ArtNo);
                if (MatchedArticle == null)
                {
                    return;
                }
                // SelectedItem is set before the details view opens because that setter runs
                // UpdateDetailsUI on it.
                SelectedItem = MatchedArticle;
                ItemDetailsViewVisible = true;
                ScanViewVisible = false;
            });

            DeleteTransaction = new Command<Transactions>(async (Transactions the_item) =>
            {
                if (the_item != null)
                {
                    // Only after the user confirms is the transaction removed from the list and
                    // storage. The matching article's status is refreshed only if it appears in
                    // the current Items.
                    if (await Page.DisplayAlert(Resources.AppResources.AlertDeleteTransactionTitle, Resources.AppResources.AlertDeleteTransactionMessage, Resources.AppResources.AlertDeleteTransactionAcceptButton, Resources.AppResources.AlertDeleteTransactionCancelButton))
                    {
                        Transactions.Remove(the_item);

                        DataManager.Me.DeleteThisTransaction(the_item);

                        ArticleModel MatchedArticle = Items.FirstOrDefault(w => w.Number == the_item.ArtNo);
                        if (MatchedArticle != null)
                        {
                            DataManager.Me.RefreshArticleVisualStatus(MatchedArticle);
                        }
                    }
                }
            });

            // Polling timer for the debounced filter; SearchText starts it.
            _filter_timer = new Timer()
            {
                Interval = 20
            };
            _filter_timer.Elapsed += (o, e) =>
            {
                // Ticks before the deadline do nothing, so repeated typing keeps postponing the
                // filter.
                if (DateTime.Now >= _time_to_filter)
                {
                    _filter_timer.Stop();
                    // Elapsed runs on a pool thread; the bound lists change on the main thread.
                    Device.BeginInvokeOnMainThread(PerformFiltering);
                }
            };
        }

        /// <summary>
        /// Reset the fields to be used in next scanning!
        /// </summary>
        public void ClearDetails()
        {
            // Serial, batch and best-before are cleared for each new count. Warehouse and location
            // fall back to the last registered ones.
            Serial_number =
            Batch_number =
            Best_before = null;

            Warehouse = LastWarehouse;
            WarehouseLocation = LastWarehouseLocation;
        }

        public void DecodeBarcode(string barcodeType, string data)
        {
            // Type names are compared exactly. EAN128 and DATAMATRIX payloads are parsed into
            // application identifiers, each handed to AIConfig.SetAIValue with this view model as
            // target. Any other symbology goes to the Bar_code lookup.
            if (new string[] { "EAN128", "DATAMATRIX" }.Contains(barcodeType)) //EAN128
            {
                Dictionary<EAN128Parser.AII, string> parsed = EAN128Parser.Parse(data, false);
                foreach (EAN128Parser.AII key in parsed.Keys)
                {
                    DataManager.Me.AIConfig.SetAIValue(key.AI, parsed[key], this);
                }
            }
            else
            {
                Bar_code = data;
            }
        }

        /// <summary>
        /// Rebuilds the transaction list only while it is visible, and the article list every time,
        /// from DataManager filtered by SearchText. Blank text restores the full lists.
        /// </summary>
        public void PerformFiltering()
        {
            if (TransactionListVisible)
            {
                if (string.IsNullOrWhiteSpace(SearchText))
                {
                    Transactions = new ObservableCollection<Transactions>(DataManager.Me.GetTransactions(true));
                }
                else
                {
                    // Transactions match by case-insensitive substring on article number, name or
                    // barcode.
                    Transactions = new ObservableCollection<Transactions>(DataManager.Me.GetTransactions(true).Where(w =>
                        w.ArtNo.ToLower().Contains(SearchText.ToLower()) ||
                        w.ArticleName.ToLower().Contains(SearchText.ToLower()) ||
                        w.Barcode?.ToLower().Contains(SearchText.ToLower()) == true
                    ));
                }
            }

            if (string.IsNullOrWhiteSpace(SearchText))
            {
                Items = new ObservableCollection<ArticleModel>(DataManager.Me.AdminArticles);
            }
            else
            {
                // Case-insensitive substring match on article number, name or any of the article,
                // package and pallet barcodes, so a scan matching several articles lists them.
                Items = new ObservableCollection<ArticleModel>(DataManager.Me.AdminArticles.Where(w => 
                    w.Number.ToLower().Contains(SearchText.ToLower()) ||
                    w.Name.ToLower().Contains(SearchText.ToLower()) ||
                    w.Bar_code?.ToLower().Contains(SearchText.ToLower()) == true ||
                    w.Package_bar_code?.ToLower().Contains(SearchText.ToLower()) == true ||
                    w.Pallet_bar_code?.ToLower().Contains(SearchText.ToLower()) == true
                ));

                // An empty article result raises NoMatchOnScan. After 1.2 s that clears an
                // unchanged search and refilters to the full list.
                if (Items.Count == 0)
                {
                    NoMatchOnScan = true;
                }
            }
        }

        /// <summary>
        /// Called from the ItemDetailsViewVisible setter on every change, so it reads whichever
        /// article is selected at that moment.
        /// </summary>
        public void UpdateDetailsUI()
        {
            // Each detail field is shown unless the article marks it NotAllowed. The warehouse fields
            // are shown only when any warehouses or locations exist.
            SerialNumberVisible = ArticleDetailRequired.ToDetailRequired(SelectedItem.SerialNumberRequired) != DetailFieldRequired.NotAllowed;
            BatchNumberVisible = ArticleDetailRequired.ToDetailRequired(SelectedItem.BatchNumberRequired) != DetailFieldRequired.NotAllowed;
            BestBeforeVisible = ArticleDetailRequired.ToDetailRequired(SelectedItem.BestBeforeRequired) != DetailFieldRequired.NotAllowed;
            WarehouseVisible = DataManager.Me.AnyWarehouses;
            WarehouseLocationVisible = DataManager.Me.AnyWarehouseLocations;
        }


        private void FirePropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
