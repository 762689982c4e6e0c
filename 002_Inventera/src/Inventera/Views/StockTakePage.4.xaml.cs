using Inventera.ViewModels;

using Inventera;
using Inventera.Resources;
using LORRORO.Utilities.Collections;
using LORRORO.Utilities.Windows.Input;
using LORRORO.Xamarin.Control;
using LORRORO.Xamarin.Control.ViewModels;
using LORRORO.Xamarin.Cytanex.Models;
using LORRORO.Mobile.MVU;

using Xamarin.Forms;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Effects.Semantic;
using LORRORO.Utilities.Extensions;
using LORRORO.Xamarin.Cytanex.ViewModels.BarCodes;
#if AndroidA7
using Plugin.Fingerprint;
#endif
using Xamarin.Essentials;
using LORRORO.Xamarin.Views;

namespace Inventera.Views
{
    public partial class StockTakePage : ContentPage
    {
        private DataTemplate LoadDataTemplate()
        {
            return new DataTemplate(() =>
            {
                SwipeItem swipeItem = new SwipeItem()
                {
                    Text = AppResources.DeleteTransactionContextMenuItem,
                    IconImageSource = "delete.png",
                    BackgroundColor = Color.LightPink,
                };
                swipeItem.SetBinding(
                    MenuItem.CommandProperty,
                    new Binding("BindingContext.DeleteTransaction", source: this) );
                swipeItem.SetBinding(
                    MenuItem.CommandParameterProperty,
                    new Binding(".") );
                SwipeItems swipeItems = new SwipeItems();
                swipeItems.Add(swipeItem);

                SwipeView swipeView = new SwipeView()
                {
                    RightItems = swipeItems
                };

                StackLayout stackLayout = new StackLayout();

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

                grid.SetValue(
                    SemanticEffect.SemanticInclusionProperty,
                    SemanticInclusion.ExcludeWithChildren );

                //------------------------------------------------------------
                {
                    ColumnDefinition colArtNo = new ColumnDefinition();
                    ColumnDefinition colName = new ColumnDefinition();
                    {
                        colArtNo.SetBinding(
                            ColumnDefinition.WidthProperty,
                            new Binding("BindingContext.Appearance.InventoryList.ArtNoWidth", source: this) );
                        grid.ColumnDefinitions.Add(colArtNo);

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
                            label.SetBinding(
                                Label.TextProperty,
                                new Binding(
                                    path: "Quantity",
                                    stringFormat: $"{AppResources.QuantityCountedLabel}: {{0}}") );
                            label.FontSize = Device.GetNamedSize(NamedSize.Medium, label);
                            label.Margin = new Thickness(10, 0, 0, 0);
                        }
                        quantity.Children.Add(label);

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

                swipeView.Content = stackLayout;



                return swipeView;
            });
        }
    }
}
