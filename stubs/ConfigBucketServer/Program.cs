// Stand-in for the maker's Config Bucket and account servers: a small ASP.NET Core server on
// 127.0.0.1 that serves every call BucketClient and AccountClient make, at their paths and with
// their JSON. It keeps its users (from the command line) and its documents (in memory, and in a
// folder when one is given). A wrong password or a missing or unknown token gets a WebAPIError.
//
//   ConfigBucketServer --urls http://127.0.0.1:5080 --user anna@example.com:hemligt:Anna:Berg
//                      [--base Lagerbas.db3] [--docs folder]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ConfigBucket.DTO;
using LORRORO.Authentication.DTO;
using LORRORO.Helpers;
using LORRORO.Web.DTO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;

namespace ConfigBucketServer
{
    public class Program
    {
        public const string AppId = "se.lorroro.inventera";

        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            var app = builder.Build();
            var store = new Store(Option(args, "--docs"));
            foreach (var user in Options(args, "--user"))
            {
                var parts = user.Split(':');
                store.Accounts[parts[0]] = (parts[1], parts.ElementAtOrDefault(2), parts.ElementAtOrDefault(3));
                store.User(parts[0]);
            }
            var basePath = Option(args, "--base");
            if (basePath != null && store.Accounts.Count > 0 && !store.Documents.Any(d => d.FileType == "InventoryBase"))
            {
                store.Add(new ConfigDocument
                {
                    AppId = AppId,
                    Title = Path.GetFileNameWithoutExtension(basePath),
                    FileName = Path.GetFileName(basePath),
                    FileType = "InventoryBase",
                    Data = File.ReadAllBytes(basePath).EncodeBase64FromBytes(),
                }, store.Accounts.Keys.First());
            }
            Map(app, store);
            return app;
        }

        private static IEnumerable<string> Options(string[] args, string name) =>
            args.Select((a, i) => (a, i)).Where(x => x.a == name && x.i + 1 < args.Length).Select(x => args[x.i + 1]);

        private static string Option(string[] args, string name) => Options(args, name).FirstOrDefault();

        private static void Map(WebApplication app, Store store)
        {
            app.MapPost("/api/v1/Accounts/authenticate", async context =>
            {
                var request = await Read<AuthenticateRequest>(context);
                if (request?.Email == null || !store.Accounts.TryGetValue(request.Email, out var account) || account.Password != request.Password)
                {
                    await Error(context, HttpStatusCode.Unauthorized, "Fel e-postadress eller lösenord.");
                    return;
                }
                var token = Guid.NewGuid().ToString("N");
                store.AccountTokens[token] = request.Email;
                await Write(context, new AuthenticateResponse { Token = token, Account = new Account { Name = account.Name, LastName = account.LastName } });
            });

            app.MapGet("/api/v1/ConfigBucket/signup", async context =>
            {
                if (await Who(context, store.BucketTokens) == null)
                {
                    return;
                }
                string email = context.Request.Query["email"];
                store.User(email);
                await Write(context, "Användaren " + email + " finns.");
            });

            app.MapPost("/api/v1/ConfigBucket/signin", async context =>
            {
                var email = await Who(context, store.AccountTokens);
                var request = await Read<SignInRequest>(context);
                if (email == null)
                {
                    return;
                }
                if (!string.Equals(request?.Email, email, StringComparison.OrdinalIgnoreCase) && store.User(email).Level < 1)
                {
                    await Error(context, HttpStatusCode.Forbidden, "Kontot får inte logga in som " + request?.Email + ".");
                    return;
                }
                var token = Guid.NewGuid().ToString("N");
                store.BucketTokens[token] = store.User(request.Email).Email;
                await Write(context, new SignInResponse { Token = token });
            });

            app.MapGet("/api/v1/ConfigBucket/all", async context =>
            {
                if (await Who(context, store.AccountTokens) != null)
                {
                    await Write(context, store.Users.ToArray());
                }
            });

            app.MapPost("/api/v1/ConfigBucket/changeemail", async context =>
            {
                var email = await Who(context, store.AccountTokens);
                var request = await Read<ChangeEmailRequest>(context);
                if (email == null)
                {
                    return;
                }
                var user = store.Users.FirstOrDefault(u => u.Email == request?.CurrentEmail);
                if (user == null)
                {
                    await Error(context, HttpStatusCode.NotFound, "Användaren " + request?.CurrentEmail + " finns inte.");
                    return;
                }
                user.Email = request.NewEmail;
                store.Documents.Where(d => d.UserName == request.CurrentEmail).ToList().ForEach(d => d.UserName = request.NewEmail);
                store.Save();
                context.Response.StatusCode = (int)HttpStatusCode.NoContent;
            });

            app.MapGet("/api/v1/ConfigBucket", async context =>
            {
                var owner = await Owner(context, store);
                if (owner == null)
                {
                    return;
                }
                var q = context.Request.Query;
                bool Matches(string value, string filter) => string.IsNullOrEmpty(filter) || string.Equals(value, filter, StringComparison.OrdinalIgnoreCase);
                bool includeData = bool.TryParse(q["includedata"], out bool include) && include;
                var docs = store.Documents
                    .Where(d => d.UserName == owner && Matches(d.AppId, q["appid"]) && Matches(d.Title, q["title"]) && Matches(d.Device, q["device"]) && Matches(d.UserName, q["username"]))
                    .Select(d => Copy(d, includeData))
                    .ToArray();
                await Write(context, docs);
            });

            app.MapPost("/api/v1/ConfigBucket", async context =>
            {
                var owner = await Owner(context, store);
                var doc = await Read<ConfigDocument>(context);
                if (owner != null)
                {
                    await Write(context, Copy(store.Add(doc, owner), true));
                }
            });

            app.MapPut("/api/v1/ConfigBucket/{id:long}", async context =>
            {
                var doc = await Read<ConfigDocument>(context);
                var stored = await Owned(context, store);
                if (stored == null)
                {
                    return;
                }
                (stored.Title, stored.FileName, stored.FileType, stored.Device, stored.Tag) = (doc.Title, doc.FileName, doc.FileType, doc.Device, doc.Tag);
                stored.Data = doc.Data ?? stored.Data;
                stored.LastModified = DateTime.UtcNow;
                store.Save();
                await Write(context, Copy(stored, true));
            });

            app.MapDelete("/api/v1/ConfigBucket/{id:long}", async context =>
            {
                var stored = await Owned(context, store);
                if (stored == null)
                {
                    return;
                }
                store.Documents.Remove(stored);
                store.Save();
                context.Response.StatusCode = (int)HttpStatusCode.NoContent;
            });
        }

        private static ConfigDocument Copy(ConfigDocument d, bool includeData) => new ConfigDocument
        {
            Id = d.Id, AppId = d.AppId, Title = d.Title, FileName = d.FileName, FileType = d.FileType, LastModified = d.LastModified,
            Device = d.Device, UserName = d.UserName, Tag = d.Tag, Data = includeData ? d.Data : null,
        };

        /// <summary>
        /// The e-mail behind the bearer token, or null after an error answer.
        /// </summary>
        private static async Task<string> Who(HttpContext context, Dictionary<string, string> tokens)
        {
            string header = context.Request.Headers.Authorization;
            var token = header?.StartsWith("Bearer ") == true ? header.Substring(7) : null;
            if (token != null && tokens.TryGetValue(token, out string email))
            {
                return email;
            }
            await Error(context, HttpStatusCode.Unauthorized, token == null ? "Inloggning krävs." : "Okänd eller utgången token.");
            return null;
        }

        /// <summary>
        /// Whose documents a call works on: the signed-in user, or the user named by "email" when
        /// an administrator acts on behalf of them.
        /// </summary>
        private static async Task<string> Owner(HttpContext context, Store store)
        {
            var email = await Who(context, store.BucketTokens);
            string onBehalfOf = context.Request.Query["email"];
            if (email == null || string.IsNullOrEmpty(onBehalfOf) || onBehalfOf == email)
            {
                return email;
            }
            if (store.User(email).Level < 1)
            {
                await Error(context, HttpStatusCode.Forbidden, "Bara en administratör får arbeta för " + onBehalfOf + ".");
                return null;
            }
            return onBehalfOf;
        }

        /// <summary>
        /// The owner's document that the route's id names, or null after an error answer.
        /// </summary>
        private static async Task<ConfigDocument> Owned(HttpContext context, Store store)
        {
            var owner = await Owner(context, store);
            if (owner == null)
            {
                return null;
            }
            var stored = store.Documents.FirstOrDefault(d => d.Id.ToString() == (string)context.Request.RouteValues["id"] && d.UserName == owner);
            if (stored == null)
            {
                await Error(context, HttpStatusCode.NotFound, "Dokumentet finns inte.");
            }
            return stored;
        }

        private static async Task<T> Read<T>(HttpContext context)
        {
            using (var reader = new StreamReader(context.Request.Body))
            {
                return JsonConvert.DeserializeObject<T>(await reader.ReadToEndAsync());
            }
        }

        private static async Task Write(HttpContext context, object value)
        {
            context.Response.ContentType = "application/json";
            await context.Response.WriteAsync(JsonConvert.SerializeObject(value));
        }

        private static async Task Error(HttpContext context, HttpStatusCode status, string title)
        {
            context.Response.StatusCode = (int)status;
            await Write(context, new WebAPIError(null, title, status) { TraceId = context.TraceIdentifier });
        }
    }

    /// <summary>
    /// Accounts, bucket users, tokens and documents. The documents are written to the folder after
    /// each change when one is given.
    /// </summary>
    public class Store
    {
        private readonly string _folder;

        public Dictionary<string, (string Password, string Name, string LastName)> Accounts { get; } = new Dictionary<string, (string, string, string)>();
        public Dictionary<string, string> AccountTokens { get; } = new Dictionary<string, string>();
        public Dictionary<string, string> BucketTokens { get; } = new Dictionary<string, string>();
        public List<BucketUser> Users { get; } = new List<BucketUser>();
        public List<ConfigDocument> Documents { get; } = new List<ConfigDocument>();

        private string DocumentsFile => Path.Combine(_folder, "documents.json");

        public Store(string folder)
        {
            _folder = folder;
            if (_folder != null && File.Exists(DocumentsFile))
            {
                Documents.AddRange(JsonConvert.DeserializeObject<List<ConfigDocument>>(File.ReadAllText(DocumentsFile)));
            }
        }

        /// <summary>
        /// The bucket user of the e-mail, made on first use; the first one is the administrator.
        /// </summary>
        public BucketUser User(string email)
        {
            var user = Users.FirstOrDefault(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));
            if (user == null)
            {
                user = new BucketUser { Guid = Guid.NewGuid(), Email = email, Level = Users.Count == 0 ? 1 : 0, DocsFolder = email };
                Users.Add(user);
            }
            return user;
        }

        public ConfigDocument Add(ConfigDocument doc, string owner)
        {
            doc.Id = Documents.Count == 0 ? 1 : Documents.Max(d => d.Id) + 1;
            doc.UserName = owner;
            doc.LastModified = DateTime.UtcNow;
            Documents.Add(doc);
            Save();
            return doc;
        }

        public void Save()
        {
            if (_folder != null)
            {
                Directory.CreateDirectory(_folder);
                File.WriteAllText(DocumentsFile, JsonConvert.SerializeObject(Documents, Formatting.Indented));
            }
        }
    }
}
