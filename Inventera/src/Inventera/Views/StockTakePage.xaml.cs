/*
 * Builds a stock-taking screen in code. Its scan view holds a segment switch, a search field or
 * camera panel, and an article list and a transaction list. Its detail view counts one article and
 * takes serial, batch, best-before, warehouse and location values. Each page instance binds to its
 * own StockTakePageViewModel, which the page reads back through ViewModel. Barcodes from the
 * hardware reader and from the camera both go through ProcessBarcode. In the scan view a barcode
 * is decoded into an article, which is either registered at once or opened in the detail view; in
 * the detail view it fills the focused field and moves an EntrySequence on. OnAppearing loads and
 * sums data on a timer thread, then enables and subscribes to the reader on the main thread,
 * OnDisappearing undoes both, and the _shown flag keeps the two paired.
 */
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
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.Effects;
using LORRORO.Xamarin.Elements;
using GoogleVisionBarCodeScanner;
using Inventera.Resources;
using MenuItem = Xamarin.Forms.MenuItem;

namespace Inventera.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StockTakePage : ContentPage
    {
        #region fields

        /// <summary>
        /// Static, so the count is shared across all page instances; it only ever goes up.
        /// </summary>
        private static int _instances = 0;

        private StockTakePage thisPage;
        /// <summary>
        /// True from OnAppearing to OnDisappearing.
        /// </summary>
        private bool _shown;
        /// <summary>
        /// Holds two radio buttons in the group "Page", and its selected value is bound to the view
        /// model's SelectedSegment, which OnAppearing resets to the article segment.
        /// </summary>
        private StackLayout ListRadioGroup;
        /// <summary>
        /// Bound to SearchText. ViewModel_ScrollArticleIntoView briefly disables and re-enables it,
        /// and OnAppearing clears its text once loading is done.
        /// </summary>
        private Entry SearchTextField;
        /// <summary>
        /// Shows the view model's Items through CreateArticleDataTemplate. Picking a row opens that
        /// article in the detail view.
        /// </summary>
        private CollectionView InventoryItemsList;
        /// <summary>
        /// Shows the view model's Transactions through LoadDataTemplate, where each row can be
        /// swiped to delete it. Picking a row reopens its article.
        /// </summary>
        private CollectionView InventoryTransactionsList;
        /// <summary>
        /// Assigned only by InitializeComponent; each keyboard button passes its matching field as
        /// CommandParameter.
        /// </summary>
        private NoKeyboardEntry IncreaseWithEntry;
        /// <summary>
        /// Together with the batch, best-before, warehouse and location fields, this is a member of
        /// _entry_sequence, and ProcessBarcode checks its IsFocused to decide where a scanned value
        /// goes.
        /// </summary>
        private NoKeyboardEntry SerialNumberField;
        private Button SerialNumberKeyboardButton;
        private NoKeyboardEntry BatchNumberField;
        private Button BatchNumberKeyboardButton;
        /// <summary>
        /// ProcessBarcode has no branch for this field, so a scan that arrives while it has focus
        /// changes nothing.
        /// </summary>
        private NoKeyboardEntry BestBeforeField;
        private Button BestBeforeKeyboardButton;
        private NoKeyboardEntry WarehouseField;
        private Button WarehouseKeyboardButton;
        private NoKeyboardEntry WarehouseLocationField;
        private Button WarehouseLocationKeyboardButton;

        #endregion fields

        #region layout

        /// <summary>
        /// Builds the whole page in code and gives every page instance its own new
        /// StockTakePageViewModel, so bindings such as "SearchText" and "IncreaseWith" resolve
        /// against that view model.
        /// </summary>
        private void InitializeComponent()
        {
            thisPage = this;
            Title = AppResources.InventoryPageTitle;
            BindingContext = new StockTakePageViewModel();

            ControlTemplate radioButtonTemplate = CreateRadioButtonTemplate();
            Resources.Add("RadioButtonTemplate", radioButtonTemplate);
            Setter templatedRadioButtonSetter = new Setter
            {
                Property = TemplatedView.ControlTemplateProperty,
                Value = radioButtonTemplate
            };
            Style radioButtonStyle = new Style(typeof(RadioButton))
            {
                Setters = { templatedRadioButtonSetter }
            };
            Resources.Add(radioButtonStyle);

            // Segmented
            ListRadioGroup = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new RadioButton
                    {
                        Value = AppResources.ArticleListSegmentText
                    },
                    new RadioButton
                    {
                        Value = AppResources.TransactionListSegmentText
                    }
                }
            };
            ListRadioGroup.SetValue(RadioButtonGroup.GroupNameProperty, "Page");
            Grid.SetRow(ListRadioGroup, 2);
            ListRadioGroup.SetBinding(RadioButtonGroup.SelectedValueProperty, "SelectedSegment");

            // Search
            SearchTextField = new Entry
            {
                Placeholder = AppResources.SearchArticlePlaceholder,
                ClearButtonVisibility = ClearButtonVisibility.WhileEditing
            };
            Grid.SetColumn(SearchTextField, 0);
            SearchTextField.SetBinding(Entry.TextProperty, "SearchText");

            Button cameraButton = new Button
            {
                ImageSource = ImageSource.FromFile("camera.png")
            };
            Grid.SetColumn(cameraButton, 1);
            cameraButton.SetBinding(Button.CommandProperty, "ToggleSearchTypeView");
            cameraButton.SetValue(SemanticEffect.DescriptionProperty, AppResources.UseCameraToScanBarcodeAutomationName);

            ContentView searchView = new ContentView
            {
                Margin = new Thickness(8, 2),
                Content = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = 40 }
                    },
                    Children =
                    {
                        SearchTextField,
                        cameraButton
                    }
                }
            };
            Grid.SetRow(searchView, 0);
            searchView.SetBinding(VisualElement.IsVisibleProperty, "SearchVisible");

            // Camera
            Button pencilButton = new Button
            {
                ImageSource = ImageSource.FromFile("pencil.png")
            };
            Grid.SetRow(pencilButton, 0);
            Grid.SetColumn(pencilButton, 1);
            pencilButton.SetBinding(Button.CommandProperty, "ToggleSearchTypeView");
            pencilButton.SetValue(SemanticEffect.DescriptionProperty, AppResources.UseTextToSearchArticleAutomationName);

            Button flashlightButton = new Button
            {
                ImageSource = ImageSource.FromFile("flashlight.png")
            };
            Grid.SetRow(flashlightButton, 1);
            Grid.SetColumn(flashlightButton, 1);
            flashlightButton.SetBinding(Button.CommandProperty, "ToggleFlashLight");
            flashlightButton.SetValue(SemanticEffect.DescriptionProperty, AppResources.ToggleTorchAutomationName);

            CameraView cameraView = new CameraView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                AutomationId = AppResources.CameraViewElement
            };
            cameraView.OnDetected += CameraView_OnDetected;
            cameraView.SetValue(CameraView.DefaultTorchOnProperty, true);
            cameraView.SetValue(CameraView.VibrationOnDetectedProperty, true);
            cameraView.SetValue(CameraView.AutoStartScanningProperty, false);
            cameraView.SetValue(CameraView.RequestedFPSProperty, (float?)30f);
            cameraView.SetValue(CameraView.ScanIntervalProperty, 300);

            ScrollView cameraScrollView = new ScrollView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = cameraView
            };
            Grid.SetRow(cameraScrollView, 0);
            Grid.SetRowSpan(cameraScrollView, 3);
            Grid.SetColumn(cameraScrollView, 0);

            ContentView cameraContainer = new ContentView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        new Grid
                        {
                            RowDefinitions =
                            {
                                new RowDefinition { Height = 40 },
                                new RowDefinition { Height = 40 },
                                new RowDefinition { Height = 120 }
                            },
                            ColumnDefinitions =
                            {
                                new ColumnDefinition { Width = GridLength.Star },
                                new ColumnDefinition { Width = 40 }
                            },
                            Children =
                            {
                                pencilButton,
                                flashlightButton,
                                cameraScrollView
                            }
                        }
                    }
                }
            };
            Grid.SetRow(cameraContainer, 0);
            cameraContainer.SetBinding(VisualElement.IsVisibleProperty, "CameraVisible");

            // Working
            ActivityIndicator workingIndicator = new ActivityIndicator();
            workingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsWorking");

            Label workingLabel = new Label
            {
                Text = AppResources.PreparingDataStatusText,
                Margin = new Thickness(20, 0, 0, 0),
                VerticalOptions = LayoutOptions.Center
            };
            workingLabel.SetValue(SemanticEffect.DescriptionProperty, AppResources.PreparingDataStatusText);

            StackLayout workingLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(10),
                Children =
                {
                    workingIndicator,
                    workingLabel
                }
            };
            Grid.SetRow(workingLayout, 1);
            workingLayout.SetBinding(VisualElement.IsVisibleProperty, "IsWorking");

            // No match
            Label noMatchLabel = new Label
            {
                Text = AppResources.NoMatchOnScanStatusText,
                Margin = new Thickness(20, 20, 20, 20),
                BackgroundColor = Color.Transparent,
                TextColor = Color.Black,
                FontSize = Device.GetNamedSize(NamedSize.Title, typeof(Label)),
                VerticalOptions = LayoutOptions.Center
            };
            noMatchLabel.SetValue(SemanticEffect.DescriptionProperty, AppResources.NoMatchOnScanStatusText);

            StackLayout noMatchLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(10),
                BackgroundColor = Color.Orange,
                Children =
                {
                    noMatchLabel
                }
            };
            Grid.SetRow(noMatchLayout, 1);
            noMatchLayout.SetBinding(VisualElement.IsVisibleProperty, "NoMatchOnScan");

            // Article list
            InventoryItemsList = new CollectionView
            {
                SelectionMode = SelectionMode.Single,
                ItemTemplate = CreateArticleDataTemplate()
            };
            InventoryItemsList.SetBinding(VisualElement.IsVisibleProperty, "ArticleListVisible");
            Grid.SetRow(InventoryItemsList, 3);
            InventoryItemsList.SetBinding(ItemsView.ItemsSourceProperty, "Items");
            InventoryItemsList.SelectionChanged += InventoryItemsList_SelectionChanged;

            // Transaction list
            InventoryTransactionsList = new CollectionView
            {
                SelectionMode = SelectionMode.Single,
                ItemTemplate = LoadDataTemplate()
            };
            InventoryTransactionsList.SetBinding(VisualElement.IsVisibleProperty, "TransactionListVisible");
            Grid.SetRow(InventoryTransactionsList, 3);
            InventoryTransactionsList.SetBinding(ItemsView.ItemsSourceProperty, "Transactions");
            InventoryTransactionsList.SelectionChanged += InventoryTransactionsList_SelectionChanged;

            Grid grid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                },
                Children =
                {
                    ListRadioGroup,
                    searchView,
                    cameraContainer,
                    workingLayout,
                    noMatchLayout,
                    InventoryItemsList,
                    InventoryTransactionsList
                }
            };
            ContentView scanView = new ContentView
            {
                Content = grid
            };
            scanView.SetBinding(VisualElement.IsVisibleProperty, "ScanViewVisible");

            // Item details
            Label CreateBoldLabel(string path)
            {
                var label = new Label
                {
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    FontAttributes = FontAttributes.Bold
                };
                label.SetBinding(Label.TextProperty, path);
                return label;
            }

            Label CreateFormattedLabel(string caption, string path)
            {
                var valueSpan = new Span();
                valueSpan.SetBinding(Span.TextProperty, path);
                return new Label
                {
                    FormattedText = new FormattedString
                    {
                        Spans =
                        {
                            new Span
                            {
                                Text = caption
                            },
                            new Span
                            {
                                Text = ": "
                            },
                            valueSpan
                        }
                    }
                };
            }

            Button decreaseButton = new Button
            {
                ImageSource = ImageSource.FromFile("minus.png"),
                BackgroundColor = Color.IndianRed
            };
            Grid.SetColumn(decreaseButton, 0);
            decreaseButton.SetValue(SemanticEffect.DescriptionProperty, AppResources.DecreaseButtonAutomationName);
            decreaseButton.SetBinding(Button.CommandProperty, "DecreaseCount");

            IncreaseWithEntry = new NoKeyboardEntry
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = Device.GetNamedSize(NamedSize.Title, typeof(Entry))
            };
            IncreaseWithEntry.SetBinding(Entry.TextProperty, "IncreaseWith");
            IncreaseWithEntry.SetBinding(NoKeyboardEntry.FocusedBackgroundColorProperty, "FocusedBackColor");
            IncreaseWithEntry.SetBinding(NoKeyboardEntry.FocusedTextColorProperty, "FocusedTextColor");

            Button calculatorButton = new Button
            {
                ImageSource = ImageSource.FromFile("Calculator.png"),
                WidthRequest = 40
            };
            calculatorButton.SetValue(SemanticEffect.DescriptionProperty, AppResources.ShowCalculatorSemanticName);
            calculatorButton.SetBinding(Button.CommandProperty, "DisplayCalculator");

            StackLayout increaseWithLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    IncreaseWithEntry,
                    calculatorButton
                }
            };
            Grid.SetColumn(increaseWithLayout, 1);

            Button increaseButton = new Button
            {
                ImageSource = ImageSource.FromFile("plus.png"),
                BackgroundColor = Color.SteelBlue
            };
            Grid.SetColumn(increaseButton, 2);
            increaseButton.SetValue(SemanticEffect.DescriptionProperty, AppResources.IncreaseButtonAutomationName);
            increaseButton.SetBinding(Button.CommandProperty, "IncreaseCount");

            Label CreateFieldLabel(string text, int row, string visiblePath)
            {
                var label = new Label
                {
                    Text = text
                };
                Grid.SetColumn(label, 0);
                Grid.SetRow(label, row);
                label.SetBinding(VisualElement.IsVisibleProperty, visiblePath);
                return label;
            }

            NoKeyboardEntry CreateFieldEntry(string textPath, string placeholder, int row, string visiblePath)
            {
                var entry = new NoKeyboardEntry
                {
                    Placeholder = placeholder,
                    ClearButtonVisibility = ClearButtonVisibility.WhileEditing
                };
                Grid.SetColumn(entry, 1);
                Grid.SetRow(entry, row);
                entry.SetBinding(VisualElement.IsVisibleProperty, visiblePath);
                entry.SetBinding(NoKeyboardEntry.FocusedBackgroundColorProperty, "FocusedBackColor");
                entry.SetBinding(NoKeyboardEntry.FocusedTextColorProperty, "FocusedTextColor");
                entry.SetBinding(Entry.TextProperty, textPath);
                return entry;
            }

            Button CreateKeyboardButton(NoKeyboardEntry field, int row, string visiblePath)
            {
                var button = new Button
                {
                    ImageSource = ImageSource.FromFile("Keyboard.png"),
                    CommandParameter = field
                };
                Grid.SetColumn(button, 2);
                Grid.SetRow(button, row);
                button.SetValue(SemanticEffect.DescriptionProperty, AppResources.ToggleOnScreenKeyboardLockTip);
                button.SetBinding(VisualElement.IsVisibleProperty, visiblePath);
                button.SetBinding(Button.CommandProperty, "SoftKeyboardToggle");
                return button;
            }

            //Serial number
            Label serialNumberLabel = CreateFieldLabel(AppResources.SerialNumberLabel, 2, "SerialNumberVisible");
            SerialNumberField = CreateFieldEntry("Serial_number", AppResources.SerialNumberPlaceholder, 2, "SerialNumberVisible");
            SerialNumberKeyboardButton = CreateKeyboardButton(SerialNumberField, 2, "SerialNumberVisible");

            //Batch number
            Label batchNumberLabel = CreateFieldLabel(AppResources.BatchNumberLabel, 3, "BatchNumberVisible");
            BatchNumberField = CreateFieldEntry("Batch_number", AppResources.BatchNumberPlaceholder, 3, "BatchNumberVisible");
            BatchNumberKeyboardButton = CreateKeyboardButton(BatchNumberField, 3, "BatchNumberVisible");

            //Best before
            Label bestBeforeLabel = CreateFieldLabel(AppResources.BestBeforeLabel, 4, "BestBeforeVisible");
            BestBeforeField = CreateFieldEntry("Best_before", AppResources.BestBeforePlaceholder, 4, "BestBeforeVisible");
            BestBeforeKeyboardButton = CreateKeyboardButton(BestBeforeField, 4, "BestBeforeVisible");

            //Warehouse
            Label warehouseLabel = CreateFieldLabel(AppResources.WarehouseLabel, 5, "WarehouseVisible");
            WarehouseField = CreateFieldEntry("Warehouse", AppResources.WarehousePlaceholder, 5, "WarehouseVisible");
            WarehouseKeyboardButton = CreateKeyboardButton(WarehouseField, 5, "WarehouseVisible");

            //Warehouse location
            Label warehouseLocationLabel = CreateFieldLabel(AppResources.WarehouseLocationLabel, 6, "WarehouseLocationVisible");
            WarehouseLocationField = CreateFieldEntry("WarehouseLocation", AppResources.WarehouseLocationPlaceholder, 6, "WarehouseLocationVisible");
            WarehouseLocationKeyboardButton = CreateKeyboardButton(WarehouseLocationField, 6, "WarehouseLocationVisible");

            Button backButton = new Button
            {
                ImageSource = ImageSource.FromFile("arrow_left.png"),
                BackgroundColor = Color.DarkSalmon
            };
            Grid.SetRow(backButton, 7);
            Grid.SetColumn(backButton, 0);
            backButton.SetValue(SemanticEffect.DescriptionProperty, AppResources.BackToListButtonAutomationName);
            backButton.SetBinding(Button.CommandProperty, "BackToScanView");

            Button saveButton = new Button
            {
                ImageSource = ImageSource.FromFile("task_checkmark.png"),
                BackgroundColor = Color.Green
            };
            Grid.SetRow(saveButton, 7);
            Grid.SetColumn(saveButton, 2);
            saveButton.SetValue(SemanticEffect.DescriptionProperty, AppResources.SaveTransactionButtonAutomationName);
            saveButton.SetBinding(Button.CommandProperty, "RegisterTransaction");

            Grid countGrid = new Grid
            {
                MinimumHeightRequest = 50,
                Margin = new Thickness(20, 10),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(70) },
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(70) }
                },
                RowDefinitions =
                {
                    new RowDefinition {  Height = new GridLength(55)},
                    new RowDefinition {  Height = new GridLength(25)},
                    new RowDefinition {  Height = new GridLength(25)},
                    new RowDefinition {  Height = new GridLength(25)},
                    new RowDefinition {  Height = new GridLength(25)},
                    new RowDefinition {  Height = new GridLength(25)},
                    new RowDefinition {  Height = new GridLength(55)}
                },
                Children =
                {
                    decreaseButton,
                    increaseWithLayout,
                    increaseButton,
                    serialNumberLabel,
                    SerialNumberField,
                    SerialNumberKeyboardButton,
                    batchNumberLabel,
                    BatchNumberField,
                    BatchNumberKeyboardButton,
                    bestBeforeLabel,
                    BestBeforeField,
                    BestBeforeKeyboardButton,
                    warehouseLabel,
                    WarehouseField,
                    WarehouseKeyboardButton,
                    warehouseLocationLabel,
                    WarehouseLocationField,
                    WarehouseLocationKeyboardButton,
                    backButton,
                    saveButton
                }
            };

            ContentView itemDetailsView = new ContentView
            {
                Content = new ScrollView
                {
                    Content = new StackLayout
                    {
                        Margin = new Thickness(8),
                        Children =
                        {
                            CreateBoldLabel("SelectedItem.Number"),
                            CreateBoldLabel("SelectedItem.Name"),
                            CreateBoldLabel("SelectedItem.Name_x"),
                            CreateFormattedLabel(AppResources.PriceLabel, "SelectedItem.Price"),
                            CreateFormattedLabel(AppResources.BarcodeLabel, "SelectedItem.Bar_code"),
                            CreateFormattedLabel(AppResources.InStockLabel, "SelectedItem.Quantity_in_stock"),
                            CreateFormattedLabel(AppResources.QuantityCountedLabel, "SelectedItem.QuantityCounted"),
                            countGrid
                        }
                    }
                }
            };
            itemDetailsView.SetBinding(VisualElement.IsVisibleProperty, "ItemDetailsViewVisible");

            // Auto count
            Switch autoCountSwitch = new Switch();
            Grid.SetColumn(autoCountSwitch, 0);
            autoCountSwitch.SetBinding(Switch.IsToggledProperty, "AutoCountOne");
            autoCountSwitch.SetValue(SemanticEffect.DescriptionProperty, AppResources.AutoCountOneAccessibilityLabel);

            Label autoCountLabel = new Label
            {
                Text = AppResources.AutoCountOneLabel
            };
            Grid.SetColumn(autoCountLabel, 1);
            AutomationProperties.SetIsInAccessibleTree(autoCountLabel, false);

            ContentView autoCountView = new ContentView
            {
                Content = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star }
                    },
                    Children =
                    {
                        autoCountSwitch,
                        autoCountLabel
                    }
                }
            };

            Content = new StackLayout
            {
                Children =
                {
                    scanView,
                    itemDetailsView,
                    autoCountView
                }
            };
        }

        #endregion layout

        /// <summary>
        /// Orders the detail fields so that a completed field moves focus to the next one. After
        /// the last field it runs the view model's RegisterTransaction command.
        /// </summary>
        private EntrySequence _entry_sequence;

        public StockTakePage()
        {
            // Must run first, because it assigns the control fields below.
            InitializeComponent();
            _instances += 1;

            // The page starts in the scan view. The view model also holds a reference back to this
            // page.
            ViewModel.Page = this;
            ViewModel.ScanViewVisible = true;
            // The view model raises this event when an article should be brought into view. The
            // handler is ViewModel_ScrollArticleIntoView below.
            ViewModel.ScrollArticleIntoView += ViewModel_ScrollArticleIntoView;

            // The order of the Add calls is the focus order, and it follows the rows of the count
            // grid from top to bottom: quantity (row 0), serial (2), batch (3), best before (4),
            // warehouse (5), location (6).
            _entry_sequence = new EntrySequence();
            _entry_sequence.Add(IncreaseWithEntry);
            _entry_sequence.Add(SerialNumberField);
            _entry_sequence.Add(BatchNumberField);
            _entry_sequence.Add(BestBeforeField);
            _entry_sequence.Add(WarehouseField);
            _entry_sequence.Add(WarehouseLocationField);

            // The command object is read from the view model once, here, after InitializeComponent
            // has created that view model.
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
                // Re-enabled right away, so the user can type in the field again.
                SearchTextField.IsEnabled = true;

                // A null article still drops the focus but scrolls nothing.
                if (e == null)
                    return;

                // MakeVisible scrolls only as far as needed to bring the row into view, and
                // animate false makes it jump there.
                InventoryItemsList.ScrollTo(e, null, ScrollToPosition.MakeVisible, false);
            }
            catch { };
        }

        /// <summary>
        /// Casts the BindingContext set in InitializeComponent. If the BindingContext is replaced
        /// with another type, this cast throws.
        /// </summary>
        public StockTakePageViewModel ViewModel => (StockTakePageViewModel)BindingContext;

        /// <summary>
        /// An async void override. The awaited permission request lets the rest of the method,
        /// including the data load, run after the call has already returned.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Set before the await, so if the page disappears while the permission prompt is open,
            // the flag already reads false when the loading finishes.
            _shown = true;
            ViewModel.SelectedSegment = Inventera.Resources.AppResources.ArticleListSegmentText;

            // If permission is refused, only the camera setup is skipped. The data load below
            // still runs.
            if (await GoogleVisionBarCodeScanner.Methods.AskForRequiredPermission())
            {
                // The camera decodes only while the camera panel is the visible search mode.
                GoogleVisionBarCodeScanner.Methods.SetIsScanning(ViewModel.CameraVisible);
                // The CameraView is created with DefaultTorchOn true, so this check turns the
                // torch off whenever the page appears.
                if (GoogleVisionBarCodeScanner.Methods.IsTorchOn())
                    GoogleVisionBarCodeScanner.Methods.ToggleFlashlight();
            }

            // The heavy loading runs from a one-shot timer thread, so OnAppearing returns and the
            // page can draw first. Stopping the timer in the handler keeps the load from repeating
            // every 20 ms.
            System.Timers.Timer t = new System.Timers.Timer();
            // A 20 ms delay is enough for OnAppearing to return before loading starts.
            t.Interval = 20;
            t.Elapsed += (object s, System.Timers.ElapsedEventArgs e) =>
            {
                t.Stop();
                // This is queued, not awaited, so the loading below starts at once on the timer
                // thread, and IsWorking may become true slightly later.
                Device.BeginInvokeOnMainThread(() =>
                {
                    // IsWorking is set on the main thread because it drives bound UI. While it is
                    // true, hardware scans are ignored in BarcodeScanner_ScanReceived.
                    ViewModel.IsWorking = true;
                    // Tells screen reader users that loading has begun. The matching done message
                    // is announced after the reader is hooked up.
                    LORRORO.Xamarin.CrossPlatform.SemanticScreenReader.Announce(Inventera.Resources.AppResources.IsWorkingMessage);
                });

                // The data is initialised and summed before filtering, so the list is built from
                // current totals. These calls run on the timer thread, not the UI thread.
                DataManager.Me.InitStuff();
                DataManager.Me.SumInventory();
                ViewModel.PerformFiltering();

                // The handler is subscribed on every appearance and removed in OnDisappearing. The
                // two must stay paired, or each scan would be processed more than once, so it is
                // subscribed on the main thread and only if the page has not disappeared meanwhile.
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (_shown && DataManager.Me.BarcodeScanner.Availible)
                    {
                        // The reader is enabled before the handler is attached, and OnDisappearing
                        // detaches the handler before it disables the reader.
                        DataManager.Me.BarcodeScanner.Enable();
                        DataManager.Me.BarcodeScanner.ScanReceived += BarcodeScanner_ScanReceived;
                    }

                    LORRORO.Xamarin.CrossPlatform.SemanticScreenReader.Announce(Inventera.Resources.AppResources.DoneWorkingMessage);
                    // Clears any search text left over from an earlier visit, once the list has
                    // been filtered.
                    ViewModel.SearchText = string.Empty;
                    // Scans reaching BarcodeScanner_ScanReceived are processed again from this
                    // point on.
                    ViewModel.IsWorking = false;
                });
            };

            // The Elapsed handler runs once, because its first statement stops the timer.
            t.Start();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // A load still pending from OnAppearing checks this flag, and it will then skip
            // enabling the reader.
            _shown = false;

            if (DataManager.Me.BarcodeScanner.Availible)
            {
                // If the page disappeared before the load finished, the handler was never added,
                // and removing it has no effect.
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

            // Hardware scans carry the symbology type that the reader derived from the AIM prefix,
            // for example EAN128 or BARCODE.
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
            // A 10 ms delay, which gives the layout a chance to show the detail view before focus
            // is set.
            focus_timer.Interval = 10;
            // Elapsed fires on a thread-pool thread, so the focus work is posted to the main
            // thread.
            focus_timer.Elapsed += (object ft_o, System.Timers.ElapsedEventArgs ft_e) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    focus_timer.Stop();
                    // Focusing the page first, then calling First, puts focus on
                    // IncreaseWithEntry, the first field in the sequence.
                    Focus();
                    _entry_sequence.First();
                });
            };

            // All routing runs on the main thread, because it reads IsFocused and changes bound
            // view state, and camera and reader events may arrive from other threads.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (ViewModel.ItemDetailsViewVisible)
                {
                    if (BatchNumberField.IsFocused)
                    {
                        // Writing the view model updates the bound field. GoToNext then moves from
                        // batch to best before, the next field in the sequence.
                        ViewModel.Batch_number = barcode;
                        _entry_sequence.GoToNext();
                        return;
                    }
                    else if (SerialNumberField.IsFocused)
                    {
                        // From serial, GoToNext moves to batch.
                        ViewModel.Serial_number = barcode;
                        _entry_sequence.GoToNext();
                        return;
                    }
                    else if (WarehouseField.IsFocused)
                    {
                        // From warehouse, GoToNext moves to warehouse location.
                        ViewModel.Warehouse = barcode;
                        _entry_sequence.GoToNext();
                        return;
                    }
                    else if (WarehouseLocationField.IsFocused)
                    {
                        // Warehouse location is the last field, so GoToNext here reaches the end
                        // of the sequence that the constructor set up.
                        ViewModel.WarehouseLocation = barcode;
                        _entry_sequence.GoToNext();
                        return;
                    }

                }
                else
                {
                    // Whether the barcode matched an article is judged only by SelectedItem after
                    // this call.
                    ViewModel.DecodeBarcode(barcodeType, barcode);

                    // When SelectedItem is null, this method does nothing more. The no-match
                    // banner is driven by the view model's NoMatchOnScan binding.
                    if (ViewModel.SelectedItem != null)
                    {
                        // With auto-count on, a recognised article is registered straight away as
                        // one unit and the detail view is never opened.
                        if (ViewModel.AutoCountOne)
                        {
                            // Executed with a null parameter, straight from the scan view.
                            ViewModel.RegisterTransaction.Execute(null);
                        }
                        else
                        {
                            ViewModel.ItemDetailsViewVisible = true;
                            ViewModel.ScanViewVisible = false;
                            // This branch is the only one that starts focus_timer. In every other
                            // path the timer is created and dropped without ever running.
                            focus_timer.Start();
                        }
                    }
                }
            });
        }

        private void InventoryItemsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var sen = sender as CollectionView;
            // This uses the same delayed focus as ProcessBarcode, so a picked article lands on the
            // quantity field.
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
                ArticleModel article = sen.SelectedItem as ArticleModel;
                // Clearing the selection raises SelectionChanged again with a null item, and the
                // outer check ignores that call.
                sen.SelectedItem = null;

                // A selected object that is not an ArticleModel is dropped without opening
                // anything.
                if (article == null)
                    return;

                ViewModel.SelectedItem = article;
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
                // The transaction rows are SQLite Transactions records, not articles.
                var the_trans = sen.SelectedItem as DataModels.SQLite.Transactions;
                // Cleared for the same reason as in the article list, so the same row can be
                // picked again.
                sen.SelectedItem = null;

                if (the_trans == null)
                    return;

                // A transaction is reopened through its article, matched on article number. If no
                // loaded article matches, nothing happens. Unlike a list pick, this path does not
                // move focus into the entry sequence.
                ArticleModel article = ViewModel.Items.FirstOrDefault(w => w.Number == the_trans.ArtNo);

                if (article == null)
                    return;

                // The detail view opens with the current article data, not with the values stored
                // in the transaction.
                ViewModel.SelectedItem = article;
                ViewModel.ItemDetailsViewVisible = true;
                ViewModel.ScanViewVisible = false;
            }
        }

        /// <summary>
        /// Holds the results of the most recent camera detection. Each detection overwrites it.
        /// </summary>
        GoogleVisionBarCodeScanner.BarcodeResult[] scan_result;

        public const int NumberOfMillisecondsToWaitAfterScan = 600;
        /// <summary>
        /// Wired to the CameraView in InitializeComponent. The view scans at most every 300 ms and
        /// vibrates on each detection.
        /// </summary>
        private void CameraView_OnDetected(object sender, GoogleVisionBarCodeScanner.OnDetectedEventArg e)
        {
            // The results are copied to an array before the first one is taken.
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

        /// <summary>
        /// Builds the template that shows a radio button as a framed label,
        /// highlighted while it is checked.
        /// </summary>
        private static ControlTemplate CreateRadioButtonTemplate()
        {
            // The factory runs once per radio button, so every button gets its own frame, label
            // and name scope.
            return new ControlTemplate(() =>
            {
                // The StyleId matches the name registered in the name scope below, but the setters
                // find the label through that registration, not through the StyleId.
                var textLabel = new Label
                {
                    StyleId = "TextLabel",
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                // Shows the radio button's Value, so each choice needs a Value with readable text.
                textLabel.SetBinding(Label.TextProperty, new TemplateBinding("Value"));

                // A grid with one cell that centres the label inside the frame.
                var grid = new Grid
                {
                    Margin = new Thickness(0),
                    ColumnDefinitions = { new ColumnDefinition { Width = GridLength.Star } },
                    RowDefinitions = { new RowDefinition { Height = GridLength.Star } }
                };
                grid.Children.Add(textLabel);

                // A fixed size of 120 by 21 with Start options keeps each segment from stretching,
                // so two segments sit side by side at 240 units.
                var frame = new Frame
                {
                    BorderColor = Color.Black,
                    HasShadow = false,
                    HeightRequest = 21,
                    WidthRequest = 120,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start,
                    Padding = new Thickness(0)
                };

                // Setters with TargetName "TextLabel" are resolved through this scope, so the
                // label must be registered under that exact name before the states are applied.
                var nameScope = new NameScope();
                // The scope is attached to the frame, which is the template root, so targeted
                // setters look up names there.
                NameScope.SetNameScope(frame, nameScope);
                ((INameScope)nameScope).RegisterName("TextLabel", textLabel);

                // "Checked" and "Unchecked" are the state names a RadioButton moves to inside the
                // "CheckedStates" group; other names would never be entered.
                var checkedState = new VisualState { Name = "Checked" };
                // In the checked state the border turns red-orange and the background sky blue.
                checkedState.Setters.Add(new Setter { Property = Frame.BorderColorProperty, Value = Color.FromHex("#FF3300") });
                checkedState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.SkyBlue });
                // The label gets its own background because its default would otherwise hide the
                // frame's highlight behind the text.
                checkedState.Setters.Add(new Setter { TargetName = "TextLabel", Property = VisualElement.BackgroundColorProperty, Value = Color.SkyBlue });

                // Unchecked resets only the background, so the border keeps whichever color it
                // last had once a checked button is cleared.
                var uncheckedState = new VisualState { Name = "Unchecked" };
                // In the unchecked state the frame and the label are both set back to white.
                uncheckedState.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.White });
                uncheckedState.Setters.Add(new Setter { TargetName = "TextLabel", Property = VisualElement.BackgroundColorProperty, Value = Color.White });

                var checkedStates = new VisualStateGroup { Name = "CheckedStates" };
                checkedStates.States.Add(checkedState);
                checkedStates.States.Add(uncheckedState);

                // The groups are attached to the template root, which the radio button's
                // checked-state changes apply to.
                VisualStateManager.SetVisualStateGroups(frame, new VisualStateGroupList { checkedStates });

                frame.Content = grid;

                return frame;
            });
        }

        /// <summary>
        /// Builds the transaction row: article number and name, then counted quantity with its
        /// time, the serial number, batch and best before, and warehouse and location, followed by
        /// a separator line. The row can be swiped to delete.
        /// </summary>
        private DataTemplate LoadDataTemplate()
        {
            // The factory runs once per row that is created, so each row gets its own controls and
            // bindings.
            return new DataTemplate(() =>
            {
                SwipeItem swipeItem = new SwipeItem()
                {
                    Text = AppResources.DeleteTransactionContextMenuItem,
                    IconImageSource = "delete.png",
                    BackgroundColor = Color.LightPink,
                };
                // The row's own context is a Transactions record. Using the page as source reaches
                // the view model's DeleteTransaction command through the page's BindingContext.
                swipeItem.SetBinding(
                    MenuItem.CommandProperty,
                    new Binding("BindingContext.DeleteTransaction", source: this) );
                // The path "." passes the row's Transactions record itself as the command
                // parameter.
                swipeItem.SetBinding(
                    MenuItem.CommandParameterProperty,
                    new Binding(".") );
                SwipeItems swipeItems = new SwipeItems();
                swipeItems.Add(swipeItem);

                // RightItems are revealed by swiping the row to the left.
                SwipeView swipeView = new SwipeView()
                {
                    RightItems = swipeItems
                };

                StackLayout stackLayout = new StackLayout();

                // The outer layout carries the record's AccessibilityText as its spoken
                // description.
                stackLayout.SetBinding(
                    SemanticEffect.DescriptionProperty,
                    new Binding("AccessibilityText") );
                stackLayout.SetValue(
                    SemanticEffect.SemanticInclusionProperty,
                    SemanticInclusion.Include );

                Grid grid = new Grid()
                {
                    Padding = 10,
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Star },
                    },
                };

                // The inner grid and its labels are hidden from the screen reader, so only the
                // combined description is read.
                grid.SetValue(
                    SemanticEffect.SemanticInclusionProperty,
                    SemanticInclusion.ExcludeWithChildren );

                //------------------------------------------------------------
                {
                    ColumnDefinition colArtNo = new ColumnDefinition();
                    ColumnDefinition colName = new ColumnDefinition();
                    {
                        // The article-number column width comes from the view model's appearance
                        // settings, which every row shares.
                        colArtNo.SetBinding(
                            ColumnDefinition.WidthProperty,
                            new Binding("BindingContext.Appearance.InventoryList.ArtNoWidth", source: this) );
                        grid.ColumnDefinitions.Add(colArtNo);

                        // The name column takes the rest of the width.
                        colName.SetValue(
                            ColumnDefinition.WidthProperty,
                            GridLength.Star );
                        grid.ColumnDefinitions.Add(colName);
                    }

                    Label artNo = new Label();
                    {
                        artNo.SetValue(
                            Grid.RowProperty,
                            0 );
                        // The column is bound too, so the appearance settings can swap the number
                        // and name columns or hide either one.
                        artNo.SetBinding(
                            Grid.ColumnProperty,
                            new Binding("BindingContext.Appearance.InventoryList.ArtNoCol", source: this));
                        artNo.SetBinding(
                            Label.TextProperty,
                            new Binding("ArtNo") );
                        artNo.SetBinding(
                            VisualElement.IsVisibleProperty,
                            new Binding("BindingContext.Appearance.InventoryList.ArtNoVisible", source: this));
                        artNo.FontSize = Device.GetNamedSize(NamedSize.Medium, artNo);
                        artNo.FontAttributes = FontAttributes.Bold;
                    }
                    grid.Children.Add(artNo);

                    Label name = new Label()
                    {
                        VerticalOptions = LayoutOptions.StartAndExpand,
                    };
                    {
                        name.SetValue(
                            Grid.RowProperty,
                            0 );
                        name.SetBinding(
                            Grid.ColumnProperty,
                            new Binding("BindingContext.Appearance.InventoryList.NameCol", source: this));
                        name.SetBinding(
                            Label.TextProperty,
                            new Binding("ArticleName") );
                        name.SetBinding(
                            VisualElement.IsVisibleProperty,
                            new Binding("BindingContext.Appearance.InventoryList.NameVisible", source: this));
                        name.FontSize = Device.GetNamedSize(NamedSize.Medium, name);
                    }
                    grid.Children.Add(name);
                }


                //------------------------------------------------------------          
                {
                    StackLayout quantity = new StackLayout()
                    {
                        Orientation = StackOrientation.Horizontal,
                    };
                    {
                        quantity.SetValue(
                            Grid.RowProperty,
                            1 );
                        quantity.SetValue(
                            Grid.ColumnSpanProperty,
                            2 );

                        Label label = new Label();
                        {
                            // In an interpolated string {{0}} becomes {0}, so with a label text L
                            // and a quantity of 12 the row shows "L: 12".
                            label.SetBinding(
                                Label.TextProperty,
                                new Binding(
                                    path: "Quantity",
                                    stringFormat: $"{AppResources.QuantityCountedLabel}: {{0}}") );
                            label.FontSize = Device.GetNamedSize(NamedSize.Medium, label);
                            label.Margin = new Thickness(10, 0, 0, 0);
                        }
                        quantity.Children.Add(label);

                        // Shows the computed TheTimeStamp with no format string, so the DateTime
                        // appears in its default text form.
                        Label quantityLabel = new Label();
                        {
                            quantityLabel.SetBinding(
                                Label.TextProperty,
                                new Binding("TheTimeStamp") );
                            quantityLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, quantityLabel);
                            quantityLabel.Margin = new Thickness(10, 0, 0, 0);
                        }
                        quantity.Children.Add(quantityLabel);
                    }

                    grid.Children.Add(quantity);

                }

                //------------------------------------------------------------         
                {
                    // Row 2 spans both columns and holds only the serial number.
                    Label serialNumber = new Label();
                    {
                        serialNumber.SetBinding(
                            Label.TextProperty,
                            new Binding(
                                path: "SerialNumber",
                                stringFormat: $"{AppResources.SerialNumberLabel}: {{0}}") );
                        serialNumber.SetValue(
                            Grid.ColumnProperty,
                            0 );
                        serialNumber.SetValue(
                            Grid.ColumnSpanProperty,
                            2 );
                        serialNumber.SetValue(
                            Grid.RowProperty,
                            2 );
                        serialNumber.FontSize = Device.GetNamedSize(NamedSize.Medium, serialNumber);
                        serialNumber.Margin = new Thickness(10, 0, 0, 0);
                    }

                    grid.Children.Add(serialNumber);
                }               

                //------------------------------------------------------------         
                {
                    // Row 3 puts batch number and best before side by side.
                    StackLayout batch = new StackLayout()
                    {
                        Orientation = StackOrientation.Horizontal,
                    };
                    {
                        batch.SetValue(
                            Grid.RowProperty,
                            3 );
                        batch.SetValue(
                            Grid.ColumnSpanProperty,
                            2 );

                        Label label = new Label();
                        {
                            label.SetBinding(
                                Label.TextProperty,
                                new Binding(
                                    path: "BatchNumber",
                                    stringFormat: $"{AppResources.BatchNumberLabel}: {{0}}") );
                            label.FontSize = Device.GetNamedSize(NamedSize.Medium, label);
                            label.Margin = new Thickness(10, 0, 0, 0);
                        }
                        batch.Children.Add(label);

                        Label bestBefore = new Label();
                        {
                            bestBefore.SetBinding(
                                Label.TextProperty,
                                new Binding(
                                    path: "BestBefore",
                                    stringFormat: $"{AppResources.BestBeforeLabel}: {{0}}") );
                            bestBefore.FontSize = Device.GetNamedSize(NamedSize.Medium, bestBefore);
                            bestBefore.Margin = new Thickness(10, 0, 0, 0);
                        }
                        batch.Children.Add(bestBefore);
                    }

                    grid.Children.Add(batch);

                }
                               

                //------------------------------------------------------------        
                {
                    // Row 4 puts warehouse and warehouse location side by side.
                    StackLayout bestBefore = new StackLayout()
                    {
                        Orientation = StackOrientation.Horizontal,
                    };
                    {
                        bestBefore.SetValue(
                            Grid.RowProperty,
                            4 );
                        bestBefore.SetValue(
                            Grid.ColumnSpanProperty,
                            2 );

                        Label label = new Label();
                        {
                            label.SetBinding(
                                Label.TextProperty,
                                new Binding(
                                    path: "Warehouse",
                                    stringFormat: $"{AppResources.WarehouseLabel}: {{0}}") );
                            label.FontSize = Device.GetNamedSize(NamedSize.Medium, label);
                            label.Margin = new Thickness(10, 0, 0, 0);
                        }
                        
                        bestBefore.Children.Add(label);

                        Label whLocation = new Label();
                        {
                            whLocation.SetBinding(
                                Label.TextProperty,
                                new Binding(
                                    path: "WarehouseLocation",
                                    stringFormat: $"{AppResources.WarehouseLocationLabel}: {{0}}") );
                            whLocation.FontSize = Device.GetNamedSize(NamedSize.Medium, whLocation);
                            whLocation.Margin = new Thickness(10, 0, 0, 0);
                        }
                        
                        bestBefore.Children.Add(whLocation);
                    }
                    
                    grid.Children.Add(bestBefore);

                }

                //------------------------------------------------------------
                {
                    // Sits in the star row 5 with End alignment, so the 1-unit gray line is drawn
                    // at the bottom of the row.
                    BoxView boxView = new BoxView()
                    {
                        HeightRequest = 1,
                        VerticalOptions = LayoutOptions.End,
                        BackgroundColor = Color.Gray,
                    };
                    {
                        boxView.SetValue(
                            Grid.ColumnSpanProperty,
                            2 );
                        boxView.SetValue(
                            Grid.RowProperty,
                            5 );
                    }
                    grid.Children.Add(boxView);
                }               

                stackLayout.Children.Add(grid);

                // The SwipeView wraps the described layout, so the spoken description also covers
                // swiped rows.
                swipeView.Content = stackLayout;



                return swipeView;
            });
        }

        /// <summary>
        /// The article row: number, name and other name placed as InventoryListAppearance says, in
        /// stock and counted, on the status colour, read aloud as one description.
        /// </summary>
        private DataTemplate CreateArticleDataTemplate()
        {
            return new DataTemplate(() =>
            {
                // Builds a binding to an appearance setting on the page's view model. For example,
                // appearance("NameCol") binds "BindingContext.Appearance.InventoryList.NameCol"
                // with the page as source.
                Binding appearance(string path) => new Binding("BindingContext.Appearance.InventoryList." + path, source: this);

                // Produces "caption: value" in one label from three spans, and only the value span
                // is bound.
                Label CreateQuantityLabel(string caption, string path)
                {
                    var valueSpan = new Span();
                    valueSpan.SetBinding(Span.TextProperty, path);
                    return new Label
                    {
                        FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                        FormattedText = new FormattedString { Spans = { new Span { Text = caption }, new Span { Text = ": " }, valueSpan } }
                    };
                }

                var artNoColumn = new ColumnDefinition();
                artNoColumn.SetBinding(ColumnDefinition.WidthProperty, appearance("ArtNoWidth"));

                var number = new Label { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)), FontAttributes = FontAttributes.Bold };
                number.SetBinding(Grid.ColumnProperty, appearance("ArtNoCol"));
                number.SetBinding(Label.TextProperty, "Number");
                number.SetBinding(VisualElement.IsVisibleProperty, appearance("ArtNoVisible"));

                var name = new Label { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)), VerticalOptions = LayoutOptions.StartAndExpand };
                name.SetBinding(Grid.ColumnProperty, appearance("NameCol"));
                name.SetBinding(Label.TextProperty, "Name");
                name.SetBinding(VisualElement.IsVisibleProperty, appearance("NameVisible"));

                var otherName = new Label { FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)), VerticalOptions = LayoutOptions.StartAndExpand };
                // The other name gets both its column and its row from the appearance settings,
                // while number and name stay in row 0.
                otherName.SetBinding(Grid.ColumnProperty, appearance("Name_XCol"));
                otherName.SetBinding(Grid.RowProperty, appearance("Name_XRow"));
                otherName.SetBinding(Label.TextProperty, "Name_x");
                otherName.SetBinding(VisualElement.IsVisibleProperty, appearance("Name_XVisible"));

                var quantities = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { CreateQuantityLabel(AppResources.InStockLabel, "Quantity_in_stock"), CreateQuantityLabel(AppResources.QuantityCountedLabel, "QuantityCounted") }
                };
                // Children[1] is the counted-quantity label. The margin separates it from the
                // in-stock label.
                quantities.Children[1].Margin = new Thickness(10, 0, 0, 0);
                Grid.SetRow(quantities, 2);
                Grid.SetColumnSpan(quantities, 2);

                var line = new BoxView { HeightRequest = 1, BackgroundColor = Color.Gray, VerticalOptions = LayoutOptions.End };
                // The separator sits in the star row 3 at End alignment, at the bottom of the row.
                Grid.SetRow(line, 3);
                Grid.SetColumnSpan(line, 2);

                var grid = new Grid
                {
                    Padding = 10,
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Star }
                    },
                    ColumnDefinitions = { artNoColumn, new ColumnDefinition { Width = GridLength.Star } },
                    Children = { number, name, otherName, quantities, line }
                };
                // The background follows the ArticleModel's StatusBackColor, so the row's colour
                // changes with its count status.
                grid.SetBinding(VisualElement.BackgroundColorProperty, "StatusBackColor");
                grid.SetValue(SemanticEffect.SemanticInclusionProperty, SemanticInclusion.ExcludeWithChildren);

                var row = new StackLayout { Children = { grid } };
                // As in the transaction rows, the screen reader reads only AccessibilityItemText,
                // because the grid below is excluded along with its children.
                row.SetBinding(SemanticEffect.DescriptionProperty, "AccessibilityItemText");
                row.SetValue(SemanticEffect.SemanticInclusionProperty, SemanticInclusion.Include);
                return row;
            });
        }
    }
}
