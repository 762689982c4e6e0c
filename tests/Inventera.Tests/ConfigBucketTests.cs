/*
 * End-to-end tests that drive the app through a PhoneSession against a ServerSession. They cover
 * signing in to Config Bucket, choosing an inventory base, and finishing a count with an upload,
 * along with the failure path of each. Their checks read both the screen and the saved preferences
 * and data files. The last test calls BucketClient directly, covering each call in turn. Where a
 * test needs a server failure, it disposes the server ahead of the tap, and the next request is
 * expected to end in an error dialog.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using ConfigBucket.DTO;
using ConfigBucketClient.DTO;
using ConfigBucketClient.Helpers;
using ConfigBucketClient.ServiceManagers;
using Inventera.Managers;
using Inventera.Models;
using LORRORO.Web;
using Xunit;

namespace Inventera.Tests
{
    public class ConfigBucketTests
    {
        [Fact]
        public void ChoosingABaseSignsInListsAndReplacesTheLocalDatabase()
        {
            // The server holds a base with article 5001 and 7 in stock, which the count list must
            // show at the end.
            using (var server = new ServerSession(TestHome.Article("5001", 7, "555")))
            using (var phone = new PhoneSession())
            {
                phone.Tap("Välj inventeringsunderlag");
                phone.Shows("Logga in på Config Bucket");
                phone.Type("E-postadress", ServerSession.Email);
                // A wrong password goes first so the error dialog is checked; "ok" must lead back
                // to the login form, and the "(...)" text must no longer be on the screen.
                phone.Type("Lösenord", "fel");
                phone.Tap("Logga in");
                phone.Shows("Fel e-postadress eller lösenord.");
                phone.Do("ok");
                phone.Shows("Logga in på Config Bucket");
                Assert.DoesNotContain("(...)", phone.Screen);

                phone.Type("Lösenord", ServerSession.Password);
                phone.Tap("Logga in");
                phone.Shows("Lagerbas | Lagerbas.db3");
                phone.Tap("Lagerbas | Lagerbas.db3");
                phone.Shows("Aktuellt underlag | Lagerbas.db3");
                // The tuple is evaluated left to right, so AppPreferences.Me is read after Load
                // has run. Both the chosen file and the signed-in email must be saved.
                Assert.Equal(("Lagerbas.db3", ServerSession.Email), (AppPreferences.Load().InventoryBaseFile, AppPreferences.Me.ConfigBucketUserName));

                // The article can only come from the downloaded Lagerbas.db3, so seeing it proves
                // the local database was replaced.
                phone.StartCount();
                phone.Shows("5001 | Artikel 5001 | I lager: 7");
            }
        }

        [Fact]
        public void CancellingTheLoginClosesIt()
        {
            using (var server = new ServerSession())
            using (var phone = new PhoneSession())
            {
                phone.Tap("Välj inventeringsunderlag");
                phone.Tap("Avbryt");
                Assert.DoesNotContain("Logga in på Config Bucket", phone.Screen);
                phone.Shows("== Välj underlag ==");
                // Cancelling must leave the base list on screen without the "uppdaterar..." text.
                Assert.DoesNotContain("uppdaterar...", phone.Screen);
            }
        }

        [Fact]
        public void AFailedDownloadIsShownAndTheListStays()
        {
            using (var server = new ServerSession())
            using (var phone = new PhoneSession())
            {
                // With the sign-in remembered, no login form appears, so the next tap goes
                // straight to the base list; the list is loaded while the server is still up.
                ServerSession.RememberSignIn();
                phone.Tap("Välj inventeringsunderlag");
                // The server stops after the list is shown, so only the download of the chosen
                // base fails.
                server.Dispose();
                phone.Tap("Lagerbas | Lagerbas.db3");
                phone.Shows("== Error ==");
                phone.Do("ok");
                phone.Shows("Lagerbas | Lagerbas.db3");
            }
        }

        [Fact]
        public void FinishingUploadsTheLocalDatabaseAndEndsTheCount()
        {
            // A phone session started with articles has a count under way on Lager.db3, which is
            // what "Avsluta inventering" needs.
            using (var server = new ServerSession())
            using (var phone = new PhoneSession(TestHome.Article("1001", 3)))
            {
                ServerSession.RememberSignIn();
                phone.Tap("Avsluta inventering");
                phone.Type("Ange en rubrik", "Vecka 50");
                phone.Tap("Ladda upp resultat");
                phone.Shows("Välj inventeringsunderlag");
                // The "?? \"\"" lets the check pass whether the finished count leaves the base
                // file null or empty.
                Assert.Equal("", AppPreferences.Load().InventoryBaseFile ?? "");

                // Exactly one document of type InventoryResult must exist in the account after the
                // upload.
                var result = Documents(server, ServerSession.Email).Single(d => d.FileType == "InventoryResult");
                // Only the end of the name is fixed: the typed title "Vecka 50" follows a space
                // and comes before the .invres extension.
                Assert.EndsWith(" Vecka 50.invres", result.FileName);
                // The upload must be the local database file byte for byte, sent as base64 in
                // Data.
                Assert.Equal(File.ReadAllBytes(DataManager.Me.ClientDb3), System.Convert.FromBase64String(result.Data));
            }
        }

        [Fact]
        public void AFailedUploadKeepsTheCountOngoing()
        {
            using (var server = new ServerSession())
            using (var phone = new PhoneSession(TestHome.Article("1001", 3)))
            {
                // The server is down before the count is finished, so the upload fails while the
                // count stays on Lager.db3, as the last two checks expect.
                server.Dispose();
                ServerSession.RememberSignIn();
                phone.Tap("Avsluta inventering");
                phone.Tap("Ladda upp resultat");
                phone.Tap("Avbryt");
                phone.Shows("Uppladdningen misslyckades");
                phone.Do("ok");
                phone.Shows("Aktuellt underlag | Lager.db3");
                Assert.Equal("Lager.db3", AppPreferences.Load().InventoryBaseFile);
            }
        }

        /// <summary>
        /// Signs in to the account, then as the email, and lists every document with its data. Each
        /// call blocks on its task because the calling tests are synchronous.
        /// </summary>
        private static ConfigDocument[] Documents(ServerSession server, string email)
        {
            var client = new BucketClient { UserName = email, Password = ServerSession.Password };
            client.SignInToAccount().GetAwaiter().GetResult();
            client.SignIn(email).GetAwaiter().GetResult();
            return client.GetDocuments(new DocumentFilterParams { IncludeData = true }).GetAwaiter().GetResult();
        }

        [Fact]
        public async Task TheBucketClientDoesEachCall()
        {
            using (var home = new TestHome())
            using (var server = new ServerSession(TestHome.Article("1", 1)))
            {
                // The calls run in order, and each later step relies on the state the earlier ones
                // left on the server.
                var client = new BucketClient { UserName = ServerSession.Email, Password = ServerSession.Password };
                var account = await client.SignInToAccount();
                Assert.Equal("Anna", account.Account.Name);
                await client.SignIn(ServerSession.Email);
                await client.SignUp("cecilia@example.com");
                // The server starts with two users; the sign-up adds the third at the end of the
                // list.
                Assert.Equal(new[] { "anna@example.com", "bo@example.com", "cecilia@example.com" }, (await client.GetAllBucketUsers()).Select(u => u.Email));
                await client.ChangeEmailAsync(new ChangeEmailRequest { CurrentEmail = "cecilia@example.com", NewEmail = "cissi@example.com" });
                Assert.Contains("cissi@example.com", (await client.GetAllBucketUsers()).Select(u => u.Email));
                await client.SignIn(ServerSession.Email);

                var listed = await client.GetDocuments(new DocumentFilterParams { AppId = "se.lorroro.inventera" });
                // Without IncludeData the listing leaves Data null, and the session's base must be
                // the only document for this AppId.
                Assert.Null(listed.Single().Data);

                // Round trip of a small file: LoadFile reads it into a document, which is created,
                // renamed, fetched by its new title with data, and saved back.
                var file = Path.Combine(home.Folder, "noter.txt");
                File.WriteAllText(file, "rad 1\nrad 2");
                var doc = new ConfigDocument { AppId = "test", Title = "Noter", FileType = "Text" };
                doc.LoadFile(file);
                var created = await client.CreateDocument(doc);
                created.Title = "Noter 2";
                await client.UpdateDocument(created);
                var fetched = (await client.GetDocuments(new DocumentFilterParams { Title = "Noter 2", IncludeData = true })).Single();
                fetched.SaveFileTo(Path.Combine(home.Folder, "ut"));
                // The file is written under its original name noter.txt in the target folder, so
                // the document keeps the file name from LoadFile.
                Assert.Equal("rad 1\nrad 2", File.ReadAllText(Path.Combine(home.Folder, "ut", "noter.txt")));

                // Acting on behalf of the second user, that user's list starts empty, and a
                // document created and then deleted there leaves it empty again.
                client.OnBehalfOf = "bo@example.com";
                Assert.Empty(await client.GetDocuments(null));
                await client.DeleteDocument(await client.CreateDocument(doc));
                Assert.Empty(await client.GetDocuments(null));
                client.OnBehalfOf = null;
                await client.DeleteDocument(fetched);
                Assert.Empty(await client.GetDocuments(new DocumentFilterParams { AppId = "test" }));

                // A client with no credentials must fail with a WebAPIException whose Status is
                // Unauthorized.
                var error = await Assert.ThrowsAsync<WebAPIException>(() => new BucketClient().GetDocuments(null));
                Assert.Equal(System.Net.HttpStatusCode.Unauthorized, error.Status);
            }
        }
    }
}
