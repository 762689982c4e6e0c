/*
 * Immutable event data for one scan: the barcode type and the decoded data, both fixed when the
 * arguments are built.
 */
using System;

namespace LORRORO.Xamarin.Barcode
{
    public class ScanReceivedEventArgs : EventArgs
    {
        public ScanReceivedEventArgs(string barcodeType, string data)
        {
            BarcodeType = barcodeType;
            Data = data;
        }

        /// <summary>"EAN128" and "DATAMATRIX" carry GS1 application identifiers.</summary>
        public string BarcodeType { get; }
        public string Data { get; }
    }
}
