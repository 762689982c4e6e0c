/*
 * Starts a ConfigBucketServer for one test and tears it down again. The constructor reserves a
 * loopback port, writes a SQLite base file of the given articles into a folder unique to this
 * instance, starts the server on that port with two users and that base, and sets the process-wide
 * API URL variable. Dispose reverses this: it stops the server, clears the variable and deletes
 * the folder, so sessions must not overlap.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Inventera.DataModels.SQLite;
using Inventera.Models;
using LORRORO.Web;
using Microsoft.AspNetCore.Builder;
using SQLite;

namespace Inventera.Tests
{
    /// <summary>
    /// The Config Bucket stand-in on a free loopback port, offering a base the test makes; the
    /// app's clients are pointed at it.
    /// </summary>
    public class ServerSession : IDisposable
    {
        public const string Email = "anna@example.com";
        public const string Password = "hemligt123";

        private readonly WebApplication _app;

        public string Url { get; }
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "inventera-server-tests", Guid.NewGuid().ToString("N"));

        public ServerSession(params Article[] baseArticles)
        {
            // Port 0 makes the OS pick a free port. The listener is stopped straight away so the
            // server can bind that same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Directory.CreateDirectory(Folder);
            var baseFile = Path.Combine(Folder, "Lagerbas.db3");
            // The connection is disposed before the server starts, so the file is closed and fully
            // written when the server opens it.
            using (var db = new SQLiteConnection(baseFile))
            {
                db.CreateTable<Article>();
                db.InsertAll(baseArticles);
            }
            // Each user is given as colon-separated email, password, first name and last name.
            // Only the first user's credentials are kept in constants.
            _app = ConfigBucketServer.Program.Build(new[] { "--urls", Url, "--user", $"{Email}:{Password}:Anna:Berg", "--user", "bo@example.com:bo:Bo:Ek", "--base", baseFile });
            _app.StartAsync().GetAwaiter().GetResult();
            // This is set only after the server has started, so a client reading the variable
            // never sees a URL that is not yet listening.
            Environment.SetEnvironmentVariable(LORRORORestClient.ApiUrlVariable, Url);
        }

        /// <summary>Keeps the user's sign-in in the app's preferences, as an earlier sign-in does.</summary>
        public static void RememberSignIn()
        {
            AppPreferences.Me.ConfigBucketUserName = Email;
            AppPreferences.Me.ConfigBucketPassword = Password;
            AppPreferences.Me.Save();
        }

        public void Dispose()
        {
            _app.StopAsync().GetAwaiter().GetResult();
            // Clearing the variable stops a later test from reaching this stopped server's port.
            Environment.SetEnvironmentVariable(LORRORORestClient.ApiUrlVariable, null);
            if (Directory.Exists(Folder))
            {
                Directory.Delete(Folder, true);
            }
        }
    }
}
