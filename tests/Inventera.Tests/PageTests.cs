/*
 * UI tests that run the app's pages in a PhoneSession and check the rendered screen text. They
 * also check the stored transactions through DataManager.Me. The sample articles are
 * expression-bodied properties, so each read builds a new Article. A test can change its copy
 * without affecting the others.
 */
using System.Linq;
using Inventera.DataModels.SQLite;
using Inventera.Managers;
using Xunit;

namespace Inventera.Tests
{
    public class PageTests
    {
        /// <summary>
        /// The test that tries to save Milk without a batch number expects a batch-number error and
        /// a best-before (ÅÅMMDD) field, and this article's required-field values are what it
        /// counts on.
        /// </summary>
        static Article Milk => new Article { ArtNo = "2001", Name = "Mjölk", Q_In_Stock = 24, Barcode = "07310865000019", Stock_Goods = true, Batchnumber_required = "A", Bestbefore_required = "F" };
        /// <summary>
        /// The package barcode carries 12 items; the scan tests expect a quantity of 12 for this
        /// article.
        /// </summary>
        static Article Screw => new Article { ArtNo = "1001", Name = "Skruv", Q_In_Stock = 120, Barcode = "7310001000016", Package_barcode = "17310001000013", Items_in_package = 12, Stock_Goods = true };
        /// <summary>
        /// Freight is not stock goods and has nothing in stock, so it gets a different list colour
        /// from an uncounted article with stock.
        /// </summary>
        static Article Freight => new Article { ArtNo = "9001", Name = "Frakt", Q_In_Stock = 0, Stock_Goods = false };

        [Fact]
        public void TheMainMenuShowsCountingOnlyWhileACountIsOngoing()
        {
            // With no base chosen, the counting entries stay hidden; the version line reads the
            // app's assembly version.
            using (var none = new PhoneSession())
            {
                Assert.Contains("Välj inventeringsunderlag", none.Screen);
                Assert.DoesNotContain("Avsluta inventering", none.Screen);
                Assert.Contains("BlippStore", none.Screen);
                Assert.Contains("Version 1.0.0", none.Screen);
            }
            using (var ongoing = new PhoneSession(Screw))
            {
                Assert.Contains("Aktuellt underlag | Lager.db3", ongoing.Screen);
                Assert.Contains("] Inventera", ongoing.Screen);
                Assert.Contains("Avsluta inventering", ongoing.Screen);
            }
        }

        [Fact]
        public void ChoosingABaseDuringACountAsksFirstAndLeadsToTheFinishPage()
        {
            using (var phone = new PhoneSession(Screw))
            {
                // During a count, tapping the current base first asks a question. "no" keeps the
                // main menu; "yes" opens the finish page, not the base list.
                phone.Tap("Aktuellt underlag");
                phone.Do("no");
                Assert.Contains("Avsluta inventering", phone.Screen);
                Assert.DoesNotContain("== Välj underlag ==", phone.Screen);
                phone.Tap("Aktuellt underlag");
                Assert.Contains("== Pågående inventering ==", phone.Screen);
                phone.Do("yes");
                Assert.Contains("== Avsluta inventering ==", phone.Screen);
                Assert.Contains("Ladda upp resultat", phone.Screen);
            }
        }

        [Fact]
        public void TheCountListsArticlesSearchesThemAndShowsTransactions()
        {
            using (var phone = new PhoneSession(Screw, Milk, Freight))
            {
                phone.StartCount();
                Assert.Contains("1001 | Skruv | I lager: 120 | Räknat: (#FFCD5C5C)", phone.Screen);
                Assert.Contains("9001 | Frakt | I lager: 0 | Räknat: (#FF87CEFA)", phone.Screen);

                // The search matches part of the name ("mjö" finds Mjölk) and the start of a
                // barcode ("7310001" finds Skruv only).
                phone.Type("Artikelnummer, benämning", "mjö");
                Assert.Contains("2001 | Mjölk", phone.Screen);
                Assert.DoesNotContain("1001 | Skruv", phone.Screen);
                phone.Type("Artikelnummer, benämning", "7310001");
                Assert.Contains("1001 | Skruv", phone.Screen);
                Assert.DoesNotContain("9001", phone.Screen);

                // A transaction registered straight through DataManager must show up on the
                // Registreringar tab.
                DataManager.Me.RegisterTransaction(DataManager.Me.AdminArticles.Single(a => a.Number == "1001"), 7);
                phone.Tap("Registreringar");
                Assert.Contains("1001 | Skruv | Räknat: 7", phone.Screen);
                Assert.Contains("svep: Ta bort", phone.Screen);
            }
        }

        [Fact]
        public void AReaderScanOpensTheArticleOrShowsNoMatchOrCountsOneAtOnce()
        {
            var nut = new Article { ArtNo = "1002", Name = "Mutter", Pallet_barcode = "27310001000010" };
            var screw = Screw;
            // Nut and Skruv share one pallet barcode, so a scan of it must list both instead of
            // opening one or reporting no match.
            screw.Pallet_barcode = nut.Pallet_barcode;
            using (var phone = new PhoneSession(screw, Milk, Freight, nut))
            {
                phone.StartCount();
                phone.Do("scan 27310001000010");
                Assert.Contains("1002 | Mutter", phone.Screen);
                Assert.Contains("1001 | Skruv", phone.Screen);
                Assert.DoesNotContain("Ingen artikel hittades", phone.Screen);
                // The package barcode opens Skruv's details. They show the item barcode and put
                // the focus on a quantity of 12.
                phone.Do("scan 17310001000013");
                Assert.Contains("Streckkod: 7310001000016", phone.Screen);
                Assert.Contains(": \"12\" <fokus>", phone.Screen);
                phone.Tap("Tillbaka till listan");

                // An unknown code shows the message and also announces it to the screen reader.
                phone.Do("scan 0000000");
                Assert.Contains("Ingen artikel hittades", phone.Screen);
                Assert.Contains("(skärmläsaren: Ingen träff)", phone.Screen);

                // With "count one automatically" on, a scan stores the count at once: one
                // transaction, counted 12.
                phone.Tap("Räkna automatiskt en");
                phone.Do("scan 7310001000016");
                Assert.Contains("1001 | Skruv | I lager: 120 | Räknat: 12", phone.Screen);
                Assert.Single(DataManager.Me.GetTransactions(true));
            }
        }

        [Fact]
        public void ARegisteredCountIsStoredAndARequiredFieldBlocksSaving()
        {
            using (var phone = new PhoneSession(Screw, Milk))
            {
                phone.StartCount();
                phone.Tap("2001 | Mjölk");
                phone.Tap("Öka antal");
                phone.Tap("Öka antal");
                phone.Tap("Minska antal");
                // The quantity starts at 1, and the taps give 1 + 1 + 1 - 1 = 2.
                Assert.Contains(": \"2\"", phone.Screen);
                Assert.Contains("ÅÅMMDD", phone.Screen);
                Assert.DoesNotContain("Serienummer", phone.Screen);

                // Saving without a batch number is refused and nothing is stored.
                phone.Tap("Spara registrering");
                Assert.Contains("Batchnummer måste anges för den här artikeln.", phone.Screen);
                phone.Do("ok");
                Assert.Empty(DataManager.Me.GetTransactions(true));

                phone.Tap("Visa miniräknare");
                // The keys give 1.5 × 4 = 6, then + 6 = 12, and OK puts 12 in the quantity. The
                // decimal key is labelled with the current culture's separator, so it is read from
                // there.
                foreach (var key in new[] { "1", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, "5", "×", "4", "=", "+", "6", "=", "OK" })
                {
                    phone.Tap($"<{key}>");
                }
                Assert.Contains(": \"12\"", phone.Screen);
                phone.Type("Batchnummer", "L9");
                phone.Type("ÅÅMMDD", "261231");
                // No save tap follows, yet both the list line and the stored transaction must show
                // the registration with 12, L9 and 31 Dec 2026.
                Assert.Contains("2001 | Mjölk | I lager: 24 | Räknat: 12 (#FFFFFF00)", phone.Screen);

                var stored = DataManager.Me.GetTransactions(true).Single();
                Assert.Equal((12.0, "L9", new System.DateTime(2026, 12, 31)), (stored.Quantity, stored.BatchNumber, stored.BestBefore.Value));
            }
        }

        [Fact]
        public void AGs1ScanFillsTheFieldsItsAIsAreMappedTo()
        {
            using (var phone = new PhoneSession(Screw, Milk))
            {
                phone.StartCount();
                // A GS1-128 scan (]C1). AI 01 carries Milk's GTIN, AI 10 the batch L123, and after
                // the <GS> separator AI 17 the date 261231.
                phone.Do("scan ]C1010731086500001910L123<GS>17261231");
                Assert.Contains("Mjölk", phone.Screen);
                Assert.Contains("Batchnummer: \"L123\"", phone.Screen);
                Assert.Contains("ÅÅMMDD: \"261231\"", phone.Screen);
                phone.Tap("Tillbaka till listan");

                // A GS1 DataMatrix scan (]d2) with AI 01 and then AI 10 fills the batch field.
                phone.Do("scan ]d20107310865000019<GS>10B2");
                Assert.Contains("Batchnummer: \"B2\"", phone.Screen);
            }
            using (var phone = new PhoneSession(Milk))
            {
                using (var db = new SQLiteController(DataManager.Me.ClientDb3))
                {
                    // An AIConfiguration is stored in the client database ahead of StartCount and
                    // maps only AI 01 and AI 15. With it, AI 15 fills the best-before field, and
                    // AI 10 must leave the batch field empty.
                    db.Db.Insert(new ConfigFile { FileName = "AIConfiguration.config", Data = "<AIConfiguration><Mappings><AIMapping AI=\"01\" Property=\"Bar_code\" /><AIMapping AI=\"15\" Property=\"Best_before\" /></Mappings></AIConfiguration>" });
                }
                phone.StartCount();
                phone.Do("scan ]C1010731086500001910L123<GS>15270101");
                phone.Shows("ÅÅMMDD: \"270101\"");
                phone.Shows("Batchnummer: \"\"");
            }
        }

        [Fact]
        public void TheCameraScansIntoTheSamePathAsTheReader()
        {
            using (var phone = new PhoneSession(Screw))
            {
                phone.StartCount();
                phone.Tap("Skanna med kameran");
                Assert.Contains("(kamera: skannar, ficklampa av)", phone.Screen);
                phone.Tap("Tänd eller släck ficklampan");
                Assert.Contains("ficklampa på", phone.Screen);
                // A camera scan must land on the same details view as a reader scan, with 12
                // focused.
                phone.Do("camera 7310001000016");
                Assert.Contains("Streckkod: 7310001000016", phone.Screen);
                phone.Shows(": \"12\" <fokus>");
            }
        }

        [Fact]
        public void DeletingATransactionAsksAndTakesItsCountBack()
        {
            using (var phone = new PhoneSession(Screw))
            {
                phone.StartCount();
                phone.Tap("Räkna automatiskt en");
                phone.Do("scan 7310001000016");
                phone.Tap("Registreringar");
                // The delete asks first; after "yes" the transaction is gone, and Skruv is back to
                // the uncounted colour on the article list.
                phone.Tap("svep: Ta bort");
                Assert.Contains("Vill du ta bort den här registreringen?", phone.Screen);
                phone.Do("yes");
                Assert.DoesNotContain("Räknat: 12", phone.Screen);
                Assert.Empty(DataManager.Me.GetTransactions(true));
                phone.Tap("Artiklar");
                Assert.Contains("1001 | Skruv | I lager: 120 | Räknat: (#FF87CEFA)", phone.Screen);
            }
        }

        [Fact]
        public void AScanWhileTheDetailsAreOpenFillsTheFocusedField()
        {
            using (var phone = new PhoneSession(Milk))
            {
                phone.StartCount();
                phone.Do("scan 07310865000019");
                // Entering the quantity moves the focus to the batch field. The next scan fills
                // that field and moves the focus on to best-before.
                phone.Type(": \"1\"", "3");
                Assert.Contains("Batchnummer: \"\" <fokus>", phone.Screen);
                phone.Do("scan L77");
                Assert.Contains("Batchnummer: \"L77\"", phone.Screen);
                Assert.Contains("ÅÅMMDD: \"\" <fokus>", phone.Screen);
            }
        }

        [Fact]
        public void TheBlippStoreSellsPickedArticles()
        {
            using (var phone = new PhoneSession(Screw, Milk))
            {
                phone.Tap("BlippStore");
                phone.Tap("Börja shoppa");
                phone.Tap("Lägg till");
                phone.Tap("1001 | Skruv");
                phone.Tap("Lägg till");
                phone.Tap("1001 | Skruv");
                phone.Tap("Lägg till");
                phone.Tap("2001 | Mjölk");
                // Two picks of Skruv make one line with quantity 2. None of the test articles sets
                // a price, and the line expects 0.00.
                Assert.Contains("1001 | Skruv | 2 | 0.00 | 0.00", phone.Screen);
                Assert.Contains("2001 | Mjölk | 1", phone.Screen);
                phone.Tap("Till kassan");
                Assert.Contains("== Kassan ==", phone.Screen);
                phone.Tap("Fakturera mig");
                Assert.Contains("Nu är allt klart!", phone.Screen);
                phone.Tap("Lämna butiken");
                Assert.Contains("== Inventera ==", phone.Screen);
            }
        }
    }
}
