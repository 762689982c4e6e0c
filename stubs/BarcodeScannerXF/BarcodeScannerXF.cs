// Stand-in for BarcodeScanner.XF (GoogleVisionBarCodeScanner), which no registry here serves: the
// camera view and the static Methods the app calls, keeping the scanning and torch state. The phone
// host plays the camera: it calls TriggerOnDetected on the visible view while scanning is on.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace GoogleVisionBarCodeScanner
{
    public class BarcodeResult
    {
        public BarcodeResult(string displayValue)
        {
            DisplayValue = displayValue;
        }

        public string DisplayValue { get; }
    }

    public class OnDetectedEventArg : EventArgs
    {
        public List<BarcodeResult> BarcodeResults { get; set; }
    }

    public class CameraView : View
    {
        public static readonly BindableProperty DefaultTorchOnProperty = BindableProperty.Create(nameof(DefaultTorchOn), typeof(bool), typeof(CameraView), false);
        public static readonly BindableProperty VibrationOnDetectedProperty = BindableProperty.Create(nameof(VibrationOnDetected), typeof(bool), typeof(CameraView), true);
        public static readonly BindableProperty AutoStartScanningProperty = BindableProperty.Create(nameof(AutoStartScanning), typeof(bool), typeof(CameraView), true);
        public static readonly BindableProperty RequestedFPSProperty = BindableProperty.Create(nameof(RequestedFPS), typeof(float?), typeof(CameraView), null);
        public static readonly BindableProperty ScanIntervalProperty = BindableProperty.Create(nameof(ScanInterval), typeof(int), typeof(CameraView), 500);

        public bool DefaultTorchOn { get => (bool)GetValue(DefaultTorchOnProperty); set => SetValue(DefaultTorchOnProperty, value); }
        public bool VibrationOnDetected { get => (bool)GetValue(VibrationOnDetectedProperty); set => SetValue(VibrationOnDetectedProperty, value); }
        public bool AutoStartScanning { get => (bool)GetValue(AutoStartScanningProperty); set => SetValue(AutoStartScanningProperty, value); }
        public float? RequestedFPS { get => (float?)GetValue(RequestedFPSProperty); set => SetValue(RequestedFPSProperty, value); }
        public int ScanInterval { get => (int)GetValue(ScanIntervalProperty); set => SetValue(ScanIntervalProperty, value); }

        public event EventHandler<OnDetectedEventArg> OnDetected;

        /// <summary>The camera saw these codes; they are reported only while scanning is on.</summary>
        public void TriggerOnDetected(List<BarcodeResult> results)
        {
            if (Methods.IsScanning)
            {
                OnDetected?.Invoke(this, new OnDetectedEventArg { BarcodeResults = results });
            }
        }
    }

    public static class Methods
    {
        static bool _torch;

        public static bool IsScanning { get; private set; }

        /// <summary>The stand-in phone has granted the camera permission.</summary>
        public static Task<bool> AskForRequiredPermission() => Task.FromResult(true);

        public static void SetIsScanning(bool isScanning) => IsScanning = isScanning;

        public static bool IsTorchOn() => _torch;

        public static void ToggleFlashlight() => _torch = !_torch;
    }
}
