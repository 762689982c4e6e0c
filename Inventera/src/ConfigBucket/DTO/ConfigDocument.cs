/*
 * Represents one stored document as exchanged in JSON, with the file content carried as text in
 * Data, which the file helpers treat as Base64. The setters of AppId, Title, FileName, FileType,
 * LastModified, Device, UserName and Tag compare the new value with the backing field and raise
 * PropertyChanged only when it differs. Id and Data are plain auto-properties and never raise the
 * event, so replacing the content leaves listeners unaware.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace ConfigBucket.DTO
{
    public class ConfigDocument : INotifyPropertyChanged
    {

        /// <summary>
        /// Backing fields for the notifying properties start null, so assigning null to a fresh
        /// instance raises nothing.
        /// </summary>
        string _appid;
        string _title;
        string _filename;
        string _filetype;        
        DateTime? _lastmodified;
        string _device;
        string _username;
        string _tag;


        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("appId")]
        public string AppId { 
            get => _appid;
            set {
                // String != compares contents, so assigning an equal string from another instance
                // raises no event.
                if (value != _appid)
                {
                    _appid = value;
                    FirePropertyChanged();
                }
            }
        }

        [JsonProperty("title")]
        public string Title { 
            get => _title;
            set {
                if (value != _title)
                {
                    _title = value;
                    FirePropertyChanged();
                }
            } 
        }

        [JsonProperty("fileName")]
        public string FileName { 
            get => _filename;
            set {
                if (value != _filename)
                {
                    _filename = value;
                    FirePropertyChanged();
                }
            }
        }

        [JsonProperty("fileType")]
        public string FileType { 
            get => _filetype;
            set 
            {
                if (value != _filetype)
                {
                    _filetype = value;
                    FirePropertyChanged();
                }
            }
        }

        /// <summary>
        /// No backing field and no change check here, unlike the neighbouring properties.
        /// </summary>
        [JsonProperty("data")]
        
        public string Data { get; set; }

        [JsonProperty("lastModified")]
        public DateTime? LastModified
        {
            get => _lastmodified;
            set
            {
                // Nullable comparison: null against null counts as equal, while a date against
                // null differs, so clearing a set date raises the event.
                if (value != _lastmodified)
                {
                    _lastmodified = value;
                    FirePropertyChanged();
                }
            }
        }

        [JsonProperty("device")]
        public string Device { get => _device;
            set {
                if (value != _device)
                {
                    _device = value;
                    FirePropertyChanged();
                }
            }
        }

        [JsonProperty("userName")]
        public string UserName { get => _username;
            set {
                if (value !=_username)
                {
                    _username = value;
                    FirePropertyChanged();
                }
                }
                }

        [JsonProperty("tag")]
        public string Tag { get => _tag;
            set {
                if (value !=  _tag)
                {
                    _tag = value;
                    FirePropertyChanged();
                }
            } }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the calling setter's property name, for example
        /// "Title" from the Title setter; the null-conditional call skips raising when no handler
        /// is attached.
        /// </summary>
        private void FirePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
