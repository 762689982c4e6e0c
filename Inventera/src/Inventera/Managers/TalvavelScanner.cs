using System;
using System.Collections.Generic;
using Com.Talvavel.Barcodebase;
using LORRORO.Xamarin.Barcode;
using LORRORO.Xamarin.CrossPlatform;
using Xamarin.Forms;

[assembly: Dependency(typeof(Inventera.Managers.TalvavelScanner))]

namespace Inventera.Managers
{
    /// <summary>
    /// The hardware reader: works through the Talvavel reader service that the platform has bound,
    /// and receives its decodes as the service's callback.
    /// </summary>
    public class TalvavelScanner : IScanner, IReaderCallback
    {
        /// <summary>
        /// AIM symbology identifiers that mark GS1 data, and the barcode types they give.
        /// </summary>
        private static readonly Dictionary<string, string> SymbologyTypes = new Dictionary<string, string>
        {
            { "]C1", "EAN128" },
            { "]d2", "DATAMATRIX" },
        };
        public const string PlainBarcodeType = "BARCODE";

        private IScannerConfig _config;

        public event EventHandler<ScanReceivedEventArgs> ScanReceived;
        public event EventHandler<string> OnStatusChanged;

        public bool IsScannerEnabled { get; private set; }

        private IBarcodeReaderServiceInterface Service => DependencyService.Get<IBarcodeReaderServiceInterface>();

        public bool Availible => Service?.DetectReaderReady() == true;

        public void Enable()
        {
            // The service calls back the callback bound to it.
            DependencyService.RegisterSingleton<IReaderCallback>(this);
            Service.ReaderActive = true;
            Service.SetReaderCallback(true);
            IsScannerEnabled = true;
        }

        public void Disable()
        {
            IsScannerEnabled = false;
            Service.SetReaderCallback(false);
            Service.ReaderActive = false;
        }

        public void Read()
        {
            Service.SetSoftwareTriggerBool(true);
        }

        /// <summary>
        /// The AIM identifier in front of the data, when there is one, gives the type and is
        /// stripped: "]C1010731…" is EAN128 data "010731…".
        /// </summary>
        public void OnDecodeComplete(string p0)
        {
            string data = p0 ?? string.Empty;
            string type = PlainBarcodeType;
            if (data.Length >= 3 && data[0] == ']')
            {
                SymbologyTypes.TryGetValue(data.Substring(0, 3), out type);
                type = type ?? PlainBarcodeType;
                data = data.Substring(3);
            }
            OnScan(new ScanReceivedEventArgs(type, data));
        }

        public void OnScan(ScanReceivedEventArgs a_args)
        {
            if (IsScannerEnabled)
            {
                ScanReceived?.Invoke(this, a_args);
            }
        }

        public void OnStatus(string a_message)
        {
            OnStatusChanged?.Invoke(this, a_message);
        }

        public void SetConfig(IScannerConfig a_config)
        {
            _config = a_config;
        }

        public void Dispose()
        {
        }
    }
}
