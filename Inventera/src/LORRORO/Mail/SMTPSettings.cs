/*
 * Holds an SMTP server address, optional port, credentials, SSL flag and sender identity, raising
 * PropertyChanged as they change, and turns them into a configured SmtpClient on request. Load and
 * Save persist the object with XmlSerializer and keep the password AES-encrypted on disk but plain
 * in memory. Load decrypts it after deserializing. Save encrypts the property in place,
 * serializes, then decrypts it back. The first five setters raise PropertyChanged only when the
 * value really changes, while SenderName and SenderAddress raise it on every assignment.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace LORRORO.Mail
{
    /// <summary>
    /// Tjänar som en template för skicka meddelanden via SMTP.
    /// </summary>
    public class SMTPSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// The equality check suppresses the event when the same host is assigned again.
        /// </summary>
        public string Host
        {
            get { return _host; }
            set
            {
                if (_host != value)
                {
                    _host = value;
                    FirePropertyChanged();
                }
            }
        }

        private string _host;

        /// <summary>
        /// Null means no port was configured, in which case GetSmtpClient leaves the SmtpClient
        /// default in place.
        /// </summary>
        public int? Port
        {
            get { return _port; }
            set
            {
                if (_port != value)
                {
                    _port = value;
                    FirePropertyChanged();
                }
            }
        }

        private int? _port;

        public string Password
        {
            get { return _pw; }
            set
            {
                if (_pw != value)
                {
                    _pw = value;
                    FirePropertyChanged();
                }
            }
        }

        private string _pw;


        public string UserName
        {
            get { return _username; }
            set
            {
                if (_username != value)
                {
                    this._username = value;
                    FirePropertyChanged();
                }
            }
        }

        private string _username;


        public bool UseSSL
        {
            get { return _usessl; }
            set
            {
                if (_usessl != value)
                {
                    this._usessl = value;
                    FirePropertyChanged();
                }
            }
        }
        private bool _usessl = false;

        public string SenderName
        {
            get { return _sendername; }
            set
            {
                this._sendername = value;
                FirePropertyChanged();
            }
        }
        private string _sendername;

        public string SenderAddress
        {
            get { return _senderaddress; }
            set
            {
                this._senderaddress = value;
                FirePropertyChanged();
            }
        }

        private string _senderaddress;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skapar upp ett SmtpClient-objekt, taget efter denna konfiguration.
        /// Glöm inte att själv LÖGGA OM objektet med .Dispose()... ska du så...
        /// </summary>
        /// <returns></returns>
        public SmtpClient GetSmtpClient()
        {
            // Each call builds a new client from the current property values, so later edits to
            // this object do not affect clients already returned.
            SmtpClient client = new SmtpClient(this.Host);

            // The port is assigned only when one is set; otherwise the client keeps the default
            // port from its constructor.
            if (this.Port.HasValue)
            {
                client.Port = this.Port.Value;
            }

            client.EnableSsl = this.UseSSL;

            // Credentials are assigned on every call, even when UserName and Password are null or
            // empty.
            client.Credentials = new System.Net.NetworkCredential(this.UserName, this.Password);

            return client;
        }

        #region help stuff
        /// <summary>
        /// Laddar in denna typen från fil
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static SMTPSettings Load(string fileName)
        {
            SMTPSettings model;
            // A missing file raises a plain Exception naming the path before any reading starts.
            if (!File.Exists(fileName))
                throw new Exception($"Filen \"{fileName}\" finns inte.");

            var serializer = new XmlSerializer(typeof(SMTPSettings));

            using (TextReader textReader = new StreamReader(fileName))
            {
                try
                {
                    model = (SMTPSettings)serializer.Deserialize(textReader);
                    //dekryptera lösen, om det finns
                    if (!string.IsNullOrWhiteSpace(model.Password))
                        model.Password = Crypto.DecryptStringAES(model.Password, "<SECRET_KEY>", true);
                }
                finally
                {
                    // Close runs in finally in addition to the disposal done by the surrounding
                    // using block.
                    textReader.Close();
                }
            }
            return model;
        }


        /// <summary>
        /// Sparar instansen i angiven prefs-sökväg.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public SMTPSettings Save(string fileName)
        {
            // Any existing file at the path is deleted before the new content is written.
            FileInfo fi = new FileInfo(fileName);
            if (fi.Exists)
                fi.Delete();


            var serializer = new XmlSerializer(typeof(SMTPSettings));

            using (TextWriter textWriter = new StreamWriter(fileName))
            {
                try
                {
                    //Kryptera lösen
                    this.Password = Crypto.EncryptStringAES(this.Password, "<SECRET_KEY>", true);

                    serializer.Serialize(textWriter, this);

                    // Decrypting right after serializing returns the property to plain text, so
                    // callers keep working with the readable password.
                    this.Password = Crypto.DecryptStringAES(this.Password, "<SECRET_KEY>", true);//återställ intern representation
                }
                finally
                {
                    textWriter.Close();
                }
            }
            // Returning the same instance lets callers chain calls after saving.
            return this;
        }

        #endregion help stuff




        /// <summary>
        /// CallerMemberName supplies the name of the property whose setter made the call.
        /// </summary>
        private void FirePropertyChanged([CallerMemberName]string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
