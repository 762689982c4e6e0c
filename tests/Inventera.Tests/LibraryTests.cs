/*
 * Checks helpers from the LORRORO library against known inputs and outputs. The first test covers
 * AES encryption, DataRow readers, string and date extensions, WebAPIException, and the calculator
 * arithmetic. The second routes NLog output into LogCenterTarget and checks that LogCenter raises
 * its warn and error events. It then restores the static state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using LORRORO;
using LORRORO.Helpers;
using LORRORO.Logging;
using LORRORO.Web;
using LORRORO.Web.DTO;
using LORRORO.Xamarin.Views;
using NLog;
using Xunit;

namespace Inventera.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void TheLibraryHelpersDoTheirWork()
        {
            var cipher = Crypto.EncryptStringAES("lösen", "nyckel");
            Assert.NotEqual("lösen", cipher);
            Assert.Equal("lösen", Crypto.DecryptStringAES(cipher, "nyckel"));
            // Text that starts with PlainTextMarker comes back without the marker, and no key is
            // given.
            Assert.Equal("klartext", Crypto.DecryptStringAES(Crypto.PlainTextMarker + "klartext"));

            var table = new DataTable();
            table.Columns.Add("Qty");
            table.Columns.Add("Name");
            var row = table.Rows.Add("12", DBNull.Value);
            // Column names match case-insensitively ("qty", "QTY"). A DBNull value reads as "". A
            // missing column read with false gives 0.0.
            Assert.Equal((12, "", true, 0.0), (row.AsNullableInt("qty").Value, row.AsString("Name"), row.Exists("QTY"), row.AsDouble("Missing", false)));
            var prefixed = new DataTable();
            prefixed.Columns.Add("err_Title");
            var fromRow = new WebAPIError();
            // The "err_" prefix maps the column err_Title onto the Title property.
            fromRow.GetPropsFromDataRow(prefixed.Rows.Add("Saknas"), "err_");
            Assert.Equal("Saknas", fromRow.Title);

            Assert.True(((double?)null).Differs(1.0));
            Assert.False("a".Differs("a"));
            // "23-05-17" with dashes gives 17 May 2023. Too few digits, or month 13, gives null.
            Assert.Equal(new DateTime(2023, 5, 17), "23-05-17".FromYYMMDD());
            Assert.Null("2305".FromYYMMDD());
            Assert.Null("231340".FromYYMMDD());
            Assert.Equal(System.Drawing.Color.FromArgb(255, 0, 0), "#ff0000".ToColor());
            Assert.Equal("åäö", "åäö".EncodeBase64().DecodeBase64());
            // The value is URL-encoded: the space becomes + and & becomes %26.
            Assert.Equal("q=a+b%26c", "a b&c".AsQueryString("q"));
            // A whitespace-only value leaves the string unchanged.
            Assert.Equal("x=1", "x=1".AddIfNotWhiteSpace("y", " "));

            var error = WebAPIException.CreateNew(7, "Fel", HttpStatusCode.NotFound);
            Assert.Equal(("Fel", (int?)7, (HttpStatusCode?)HttpStatusCode.NotFound), (error.Message, error.ToWebAPIError().ErrorCode, error.Status));
            var invalid = new WebAPIException("Ogiltig", new WebAPIError { Errors = { ["Email"] = "saknas" } });
            Assert.Equal("saknas", invalid.ToWebAPIError().Errors["Email"]);

            // "÷" divides 5 by 2 to give 2.5; an unknown operator returns the first operand, 5.
            Assert.Equal(2.5, CalculatorPageViewModel.Calculate(5, 2, "÷"));
            Assert.Equal(5, CalculatorPageViewModel.Calculate(5, 2, "?"));
        }

        [Fact]
        public void TheLogCenterRaisesTheEventOfEachLevel()
        {
            // Every logger writes to LogCenterTarget, which is what turns log calls into LogCenter
            // events.
            LogManager.Setup().LoadConfiguration(b => b.ForLogger().WriteTo(new LogCenterTarget()));
            var seen = new List<string>();
            EventHandler<string> onWarn = (s, m) => seen.Add("warn:" + m), onError = (s, m) => seen.Add("error:" + m);
            LogCenter.OnWarn += onWarn;
            LogCenter.OnError += onError;
            try
            {
                // The format arguments are applied before the event fires, so the handler receives
                // "lågt lager 3".
                LogCenter.Logger.Warn("lågt lager {0}", 3);
                LogCenter.Logger.Error("trasig fil");
            }
            finally
            {
                // LogCenter's events and LogManager.Configuration are static, so both are reset
                // even when a log call throws. This keeps them from reaching other tests.
                LogCenter.OnWarn -= onWarn;
                LogCenter.OnError -= onError;
                LogManager.Configuration = null;
            }
            Assert.Equal(new[] { "warn:lågt lager 3", "error:trasig fil" }, seen);
        }
    }
}
