/*
 * Barcode scanner contract: scans arrive through ScanReceived and status text through
 * OnStatusChanged, alongside read, enable, disable and configuration calls.
 */
using System;
using LORRORO.Xamarin.Barcode;

namespace LORRORO.Xamarin.CrossPlatform
{
	//Description: barcode scanner interface
	public interface IScanner
	{
		event EventHandler<ScanReceivedEventArgs> ScanReceived;
		event EventHandler<string> OnStatusChanged;
		bool IsScannerEnabled { get; }
		bool Availible { get; }

		void Read();
		void Enable();
		void Disable();
		void OnScan(ScanReceivedEventArgs a_args);
		void OnStatus(string a_message);
		void SetConfig(IScannerConfig a_config);

	}
}
