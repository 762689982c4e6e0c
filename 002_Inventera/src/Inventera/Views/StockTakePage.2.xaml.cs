using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.Effects;
using LORRORO.Xamarin.Elements;
using GoogleVisionBarCodeScanner;
using Inventera.ViewModels;
using Inventera.Model;
using Inventera.Resources;
using Xamarin.Essentials;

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
        private StackLayout ListRadioGroup;
        private Entry SearchTextField;
        private CollectionView InventoryItemsList;
        private CollectionView InventoryTransactionsList;
        /// <summary>
        /// Assigned only by InitializeComponent; each keyboard button passes its matching field as
        /// CommandParameter.
        /// </summary>
        private NoKeyboardEntry IncreaseWithEntry;
        private NoKeyboardEntry SerialNumberField;
        private Button SerialNumberKeyboardButton;
        private NoKeyboardEntry BatchNumberField;
        private Button BatchNumberKeyboardButton;
        private NoKeyboardEntry BestBeforeField;
        private Button BestBeforeKeyboardButton;
        private NoKeyboardEntry WarehouseField;
        private Button WarehouseKeyboardButton;
        private NoKeyboardEntry WarehouseLocationField;
        private Button WarehouseLocationKeyboardButton;

        #endregion fields

        #region constructors

        public StockTakePage()
        {
            // Must run first, because it assigns the control fields below.
            InitializeComponent();
            _instances += 1;
        }

        #endregion constructors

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

            ControlTemplate radioButtonTemplate = new ControlTemplate(() =>
            {
                var templateLabel = new Label();
                templateLabel.SetBinding(Label.TextProperty,
                    new Binding("Content", source: RelativeBindingSource.TemplatedParent));
                return templateLabel;
            });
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
                ItemTemplate = new DataTemplate(() =>
                {
                    var itemGrid = new Grid
                    {
                        ColumnDefinitions =
                        {
                            new ColumnDefinition { Width = 22 },
                            new ColumnDefinition { Width = GridLength.Star },
                            new ColumnDefinition { Width = 100 }
                        }
                    };
                    //Status icon
                    var statusImage = new Image
                    {
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center
                    };
                    statusImage.SetBinding(Image.SourceProperty, nameof(InventoryItem.StatusImage));
                    Grid.SetColumn(statusImage, 0);
                    itemGrid.Children.Add(statusImage);
                    //Description
                    var nameLabel = new Label
                    {
                        FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
                    };
                    nameLabel.SetBinding(Label.TextProperty, nameof(InventoryItem.Name));
                    nameLabel.SetBinding(Label.TextColorProperty, nameof(InventoryItem.LabelColor));
                    Grid.SetColumn(nameLabel, 1);
                    itemGrid.Children.Add(nameLabel);
                    //Count label
                    var countEntry = new Entry
                    {
                        FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                        IsReadOnly = true,
                        HorizontalTextAlignment = TextAlignment.Center
                    };
                    countEntry.SetBinding(Entry.TextProperty, nameof(InventoryItem.QuantityCounted));
                    Grid.SetColumn(countEntry, 2);
                    itemGrid.Children.Add(countEntry);
                    return itemGrid;
                })
            };
            InventoryItemsList.SetBinding(VisualElement.IsVisibleProperty, "ArticleListVisible");
            Grid.SetRow(InventoryItemsList, 3);
            InventoryItemsList.SetBinding(ItemsView.ItemsSourceProperty, "Items");
            InventoryItemsList.SelectionChanged += InventoryItemsList_SelectionChanged;

            // Transaction list
            InventoryTransactionsList = new CollectionView
            {
                SelectionMode = SelectionMode.Single,
                ItemTemplate = new DataTemplate(() =>
                {
                    var itemGrid = new Grid
                    {
                        ColumnDefinitions =
                        {
                            new ColumnDefinition { Width = 22 },
                            new ColumnDefinition { Width = GridLength.Star },
                            new ColumnDefinition { Width = 100 }
                        }
                    };
                    //Status icon
                    var statusImage = new Image
                    {
                        HorizontalOptions = LayoutOptions.Center,
                        VerticalOptions = LayoutOptions.Center
                    };
                    statusImage.SetBinding(Image.SourceProperty, nameof(InventoryTransaction.StatusImage));
                    Grid.SetColumn(statusImage, 0);
                    itemGrid.Children.Add(statusImage);
                    //Description
                    var nameLabel = new Label
                    {
                        FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
                    };
                    nameLabel.SetBinding(Label.TextProperty, nameof(InventoryTransaction.Name));
                    nameLabel.SetBinding(Label.TextColorProperty, nameof(InventoryTransaction.LabelColor));
                    Grid.SetColumn(nameLabel, 1);
                    itemGrid.Children.Add(nameLabel);
                    //Count label
                    var countEntry = new Entry
                    {
                        FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                        IsReadOnly = true,
                        HorizontalTextAlignment = TextAlignment.Center
                    };
                    countEntry.SetBinding(Entry.TextProperty, nameof(InventoryTransaction.QuantityCounted));
                    Grid.SetColumn(countEntry, 2);
                    itemGrid.Children.Add(countEntry);
                    return itemGrid;
                })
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
    }
}
