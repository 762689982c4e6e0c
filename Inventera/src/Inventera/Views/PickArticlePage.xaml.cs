/*
 * Lists the admin articles for the user to pick from. A selection raises ArticleSelected with the
 * chosen article and then pops this page, so callers subscribe before pushing it.
 */
using System;
using System.Collections.ObjectModel;
using Inventera.DataModels.Admin;
using Inventera.Managers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Inventera.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PickArticlePage : ContentPage
    {
        public ObservableCollection<ArticleModel> Articles { get; set; }
        public event EventHandler<ArticleModel> ArticleSelected;

        public PickArticlePage()
        {
            InitializeComponent();

            // The collection is a snapshot taken at construction, so later changes to
            // DataManager.Me.AdminArticles don't show here.
            Articles = new ObservableCollection<ArticleModel>(DataManager.Me.AdminArticles);

            BindingContext = this;
            articleList.ItemsSource = Articles;
        }

        private async void articleList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var list = sender as CollectionView;

            // Clearing the selection also raises SelectionChanged with a null item, which is
            // ignored.
            if (list.SelectedItem != null)
            {
                var selectedArticle = list.SelectedItem as ArticleModel;

                // Handlers run before the pop, while this page is still on the navigation stack.
                ArticleSelected?.Invoke(this, selectedArticle);

                await Navigation.PopAsync();
            }
        }
    }
}
