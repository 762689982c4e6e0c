/*
 * Backs the page that finishes a stock take. It keeps a title, a busy flag and a result file name
 * built from the title and the moment the view model was created. The UploadResult command only
 * raises DoUploadResult, which the page handles.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;

namespace Inventera.ViewModels
{
    public class FinishStockTakePageViewModel : INotifyPropertyChanged
    {
        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    FirePropertyChanged();
                    // The timestamp is fixed at construction, so only the title part changes. For
                    // example, title "Shelf A" gives "<yyyyMMdd_HHmmss> Shelf A.invres".
                    _filename = timestamp.ToString("yyyyMMdd_HHmmss") + " " + _title + ".invres";
                    FirePropertyChanged("FileName");
                }
            }
        }

        private bool _working;
        public bool IsWorking
        {
            get { return _working; }
            set
            {
                if (_working != value)
                {
                    _working = value;
                    FirePropertyChanged();
                }
            }
        }

        private DateTime timestamp;
        private string _filename;
        public string FileName
        {
            get { return _filename; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler DoUploadResult;

        public ICommand UploadResult { get; set; }


        public FinishStockTakePageViewModel()
        {
            timestamp = DateTime.Now;
            // _title starts null, so assigning an empty string passes the change check and builds
            // the first FileName. That is why timestamp must be set first.
            Title = string.Empty;

            UploadResult = new Command(() => {
                DoUploadResult?.Invoke(this, new EventArgs());
            });
        }


        private void FirePropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
