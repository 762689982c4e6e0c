/*
 * Round-trip tests for stored settings: app preferences, mail templates, SMTP settings and FTP
 * settings. Each test saves through the model, reads the file or reloads it, and compares the
 * values. Every test wraps its work in a TestHome, so files land in a fresh folder and none is
 * left from an earlier test.
 */
using System.Collections.Generic;
using System.IO;
using Inventera.Managers;
using Inventera.Models;
using Lorroro.Ftp;
using LORRORO.Mail;
using Xunit;

namespace Inventera.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void AppPreferencesKeepThePasswordEncryptedOnDiskAndPlainInMemory()
        {
            using (var home = new TestHome())
            {
                AppPreferences.Me.ConfigBucketUserName = "anna@example.com";
                AppPreferences.Me.ConfigBucketPassword = "hemligt-123";
                // The same in-memory instance is checked after Save, so saving must not replace
                // the plain password with its stored form.
                AppPreferences.Me.Save();

                Assert.Equal("hemligt-123", AppPreferences.Me.ConfigBucketPassword);
                var onDisk = File.ReadAllText(Path.Combine(DataManager.Me.GetAppFile(AppFiles.PreferencesFolder), "AppPreferences.config"));
                Assert.Contains("anna@example.com", onDisk);
                Assert.DoesNotContain("hemligt-123", onDisk);

                // Load reads the file again, so the password must be turned back into plain text
                // on the way in.
                var loaded = AppPreferences.Load();
                Assert.Equal("anna@example.com", loaded.ConfigBucketUserName);
                Assert.Equal("hemligt-123", loaded.ConfigBucketPassword);
            }
        }

        [Fact]
        public void AMailTemplateKeepsItsLineBreaksAndFillsInItsTags()
        {
            using (var home = new TestHome())
            {
                var file = Path.Combine(home.Folder, "mall.xml");
                // The plain text holds a real CRLF and also a literal backslash followed by n. The
                // round trip must keep the first as a break and must not turn the second into one.
                new MailTemplate { Subject = "Order [nr]", BodyPlainText = "Hej [namn]!\r\nC:\\temp\\n är en mapp.", BodyHtml = "<p>[namn]</p>\n" }.Save(file);

                var template = MailTemplate.Load(file);
                Assert.Equal("Hej [namn]!\r\nC:\\temp\\n är en mapp.", template.BodyPlainText);
                Assert.Equal("<p>[namn]</p>\n", template.BodyHtml);

                var mail = new MailModel();
                // Tags in square brackets are replaced from the dictionary by name, so "Order
                // [nr]" with nr = 42 becomes "Order 42".
                template.ApplyTo(mail, new Dictionary<string, string> { { "nr", "42" }, { "namn", "Anna" } });
                Assert.Equal("Order 42", mail.Subject);
                Assert.Equal("Hej Anna!\r\nC:\\temp\\n är en mapp.", mail.Body_PlainText);
                Assert.Equal("<p>Anna</p>\n", mail.Body_Html);
            }
        }

        [Fact]
        public void SmtpAndFtpSettingsAreSavedAndLoaded()
        {
            using (var home = new TestHome())
            {
                var smtpFile = Path.Combine(home.Folder, "smtp.xml");
                // Save returns the settings object, so the same instance can be checked for its
                // plain password.
                var smtp = new SMTPSettings { Host = "smtp.example.com", Port = 587, UserName = "post", Password = "pw!", UseSSL = true }.Save(smtpFile);
                Assert.Equal("pw!", smtp.Password);
                Assert.DoesNotContain("pw!", File.ReadAllText(smtpFile));
                var loadedSmtp = SMTPSettings.Load(smtpFile);
                Assert.Equal(("smtp.example.com", 587, "post", "pw!", true), (loadedSmtp.Host, loadedSmtp.Port, loadedSmtp.UserName, loadedSmtp.Password, loadedSmtp.UseSSL));

                var ftpFile = Path.Combine(home.Folder, "ftp.xml");
                // Port is null here, so the round trip must keep a missing port as null rather
                // than 0.
                new FtpSettings { Host = "ftp.example.com", Port = null, Passive = true, UserName = "u", Password = "p", RootFolder = "/in" }.Save(ftpFile);
                var loadedFtp = FtpSettings.Load(ftpFile);
                Assert.Equal(("ftp.example.com", (int?)null, true, "u", "p", "/in"), (loadedFtp.Host, loadedFtp.Port, loadedFtp.Passive, loadedFtp.UserName, loadedFtp.Password, loadedFtp.RootFolder));
                // Assert.Throws matches the exact type, so loading a missing file must throw
                // System.Exception itself and not a subclass.
                Assert.Throws<System.Exception>(() => FtpSettings.Load(Path.Combine(home.Folder, "saknas.xml")));
            }
        }
    }
}
