/*
 * Holds FTP connection settings (host, optional port, credentials, passive, SSL and keep-alive
 * flags, temp and root folders) as bindable properties and stores them as XML. Each setter raises
 * PropertyChanged only when the new value differs from the stored one, so listeners are not told
 * about assignments that change nothing. Load and Save use XmlSerializer over the public
 * read/write properties, so a saved instance can be read back later.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace Lorroro.Ftp
{
    public class FtpSettings: INotifyPropertyChanged
    {
		private string _host;
		public string Host
		{
			get { return _host; }
			set 
			{ 
				if (_host != value)
				{
					_host = value;
					FirePropertyChanged("Host");
				}
			}
		}

		/// <summary>
		/// Nullable, so leaving the port unset stays distinct from an explicit 0.
		/// </summary>
		private int? _port;
		public int? Port
		{
			get { return _port; }
			set 
			{ 
				if (_port != value)
				{
					_port = value;
					FirePropertyChanged("Port");
				}
			}
		}

		private bool _passive;
		public bool Passive
		{
			get { return _passive; }
			set
			{
				if (_passive != value)
				{
					_passive = value;
					FirePropertyChanged("Passive");
				}
			}
		}

		private string _pw;
		public string Password
		{
			get { return _pw; }
			set 
			{ 
				if (_pw != value)
				{
					_pw = value;
					FirePropertyChanged("Password");
				}
			}
		}

		private string _username;
		public string UserName
		{
			get { return _username; }
			set 
			{ 
				if(_username!= value)
				{
					_username = value;
					FirePropertyChanged("UserName");
				}
			}
		}

		private bool _usessl;
		public bool UseSSL
		{
			get { return _usessl; }
			set 
			{ 
				if (_usessl != value)
				{
					_usessl = value;
					FirePropertyChanged("UseSSL");
				}
			}
        }

		private bool _keepalive;
		public bool KeepAlive
		{
			get { return _keepalive; }
			set
			{
				if (_keepalive != value)
				{
					_keepalive = value;
					FirePropertyChanged("KeepAlive");
				}
			}
		}


		private string _tempfolder;
		public string TempFolder
        {
			get { return _tempfolder; }
			set 
			{
				if (_tempfolder != value)
				{
					_tempfolder = value;
					FirePropertyChanged("TempFolder");
				}
			}
        }

		private string _rootfolder;
		public string RootFolder
		{
			get { return _rootfolder; }
			set 
			{
				if (_rootfolder != value)
				{
					_rootfolder = value;
					FirePropertyChanged("RootFolder");
				}
			}
		}


		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Each setter passes its property name explicitly, which takes the place of the
		/// CallerMemberName default. The null check skips raising the event when there are no
		/// subscribers.
		/// </summary>
		private void FirePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#region serialize/deserialize

		/// <summary>
		/// Throws an Exception naming the file when it does not exist. Otherwise it returns a new
		/// instance built from the XML, not the current one, and rethrows any read or parse
		/// exception to the caller.
		/// </summary>
		public static FtpSettings Load(string fileName)
		{
			try
			{
				if (File.Exists(fileName) == false)
				{
					throw new Exception("Filen \"" + fileName + "\" finns inte.");
				}
				FtpSettings ret = null;
				XmlSerializer sr = new XmlSerializer(typeof(FtpSettings));
				using (TextReader tr = new StreamReader(fileName))
				{
					try
					{
						ret = (FtpSettings)sr.Deserialize(tr);
					}
					finally
					{
						tr.Close();
					}
				}

				return ret;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// Deletes any existing file at the path and then writes this instance's public properties
		/// as XML. It returns the same instance so calls can be chained, and rethrows any I/O or
		/// serialization exception.
		/// </summary>
		public FtpSettings Save(string fileName)
		{
			try
			{
				FileInfo f = new FileInfo(fileName);
				if (f.Exists)
				{
					f.Delete();
				}
				XmlSerializer sr = new XmlSerializer(typeof(FtpSettings));
				using (TextWriter tw = new StreamWriter(fileName))
				{
					try
					{
						sr.Serialize(tw, this);
					}
					finally
					{
						tw.Close();
					}
				}

				return this;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
