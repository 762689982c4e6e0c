/*
 * Tests DataManager.Me directly on a base written by TestHome.MakeBase. InitStuff loads the base's
 * articles into AdminArticles, and each registered or deleted transaction changes an article's
 * QuantityCounted. The visual status only follows once RefreshArticleVisualStatus or SumInventory
 * runs. The singleton is shared, so each test sets up its own home and base first.
 */
using System.Linq;
using Inventera.DataModels.Admin;
using Inventera.DataModels.SQLite;
using Inventera.Managers;
using Inventera.Models;
using Xunit;

namespace Inventera.Tests
{
    public class DataManagerTests
    {
        [Fact]
        public void RegisteringAndDeletingCountsMovesTheTotalAndTheStatus()
        {
            using (var home = new TestHome())
            {
                home.MakeBase(TestHome.Article("A1", 5));
                // InitStuff runs after MakeBase so that AdminArticles holds exactly the one
                // article A1.
                DataManager.Me.InitStuff();
                var article = DataManager.Me.AdminArticles.Single();

                var first = DataManager.Me.RegisterTransaction(article, 3, batchNumber: "B7");
                DataManager.Me.RefreshArticleVisualStatus(article);
                // Three counted of five in stock gives CountedWithDiff; adding 2 more brings the
                // total to 5, which equals the stock and gives EqualToInStock.
                Assert.Equal((3.0, VisualStatus.CountedWithDiff), (article.QuantityCounted.Value, article.VisualStatus));

                var second = DataManager.Me.RegisterTransaction(article, 2);
                DataManager.Me.RefreshArticleVisualStatus(article);
                Assert.Equal((5.0, VisualStatus.EqualToInStock), (article.QuantityCounted.Value, article.VisualStatus));
                var stored = DataManager.Me.GetTransactions(true);
                Assert.Equal(2, stored.Count);
                // The batch number given with a transaction is stored with it.
                Assert.Equal("B7", stored.Single(t => t.Id == first.Id).BatchNumber);

                DataManager.Me.DeleteThisTransaction(second);
                DataManager.Me.RefreshArticleVisualStatus(article);
                // Deleting the second transaction takes its 2 back off: 5 - 2 = 3 gives
                // CountedWithDiff again.
                Assert.Equal((3.0, VisualStatus.CountedWithDiff), (article.QuantityCounted.Value, article.VisualStatus));

                DataManager.Me.DeleteThisTransaction(first);
                DataManager.Me.RefreshArticleVisualStatus(article);
                // With no transactions left, QuantityCounted is null rather than 0.
                Assert.Null(article.QuantityCounted);
                Assert.Equal(VisualStatus.NotCounted, article.VisualStatus);
                Assert.Empty(DataManager.Me.GetTransactions(false));
            }
        }

        [Fact]
        public void SumInventoryGivesEachArticleItsStatus()
        {
            using (var home = new TestHome())
            {
                // One article per case: counted equal, counted short (1 of 2), uncounted with
                // stock, zero stock, and not stock goods.
                home.MakeBase(TestHome.Article("EQ", 2), TestHome.Article("DIFF", 2), TestHome.Article("TODO", 4),
                    TestHome.Article("EMPTY", 0), TestHome.Article("SERVICE", 9, stockGoods: false));
                DataManager.Me.InitStuff();
                // NEW is added only to AdminArticles in memory and not to the base, and it must
                // get NotExported.
                var outside = new ArticleModel { Number = "NEW", Quantity_in_stock = 1, Stock_goods = true };
                DataManager.Me.AdminArticles = DataManager.Me.AdminArticles.Append(outside).ToArray();
                ArticleModel Get(string number) => DataManager.Me.AdminArticles.Single(a => a.Number == number);
                DataManager.Me.RegisterTransaction(Get("EQ"), 2);
                DataManager.Me.RegisterTransaction(Get("DIFF"), 1);

                DataManager.Me.SumInventory();

                Assert.Equal(VisualStatus.EqualToInStock, Get("EQ").VisualStatus);
                Assert.Equal(VisualStatus.CountedWithDiff, Get("DIFF").VisualStatus);
                Assert.Equal(1.0, Get("DIFF").QuantityCounted);
                Assert.Equal(VisualStatus.ShouldHaveBeenCounted, Get("TODO").VisualStatus);
                // Uncounted articles with zero stock, or that are not stock goods, get NotCounted
                // rather than ShouldHaveBeenCounted.
                Assert.Equal(VisualStatus.NotCounted, Get("EMPTY").VisualStatus);
                Assert.Equal(VisualStatus.NotCounted, Get("SERVICE").VisualStatus);
                Assert.Equal(VisualStatus.NotExported, Get("NEW").VisualStatus);
            }
        }
    }
}
