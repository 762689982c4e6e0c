// Stand-in for the Talvavel reader service on the handheld (the device): code for the members the
// app's scanner calls; any other member throws NotSupportedException naming itself. A scan reaches
// the callback bound to the service only while the reader is active and its callback is on.
using System;
using System.Reflection;
using Com.Talvavel.Barcodebase;
using Xamarin.Forms;

namespace PhoneHost
{
    public class TalvavelReaderService : DispatchProxy
    {
        public bool ReaderActive { get; private set; }
        public bool CallbackOn { get; private set; }
        public int Triggers { get; private set; }

        public static IBarcodeReaderServiceInterface Create() => Create<IBarcodeReaderServiceInterface, TalvavelReaderService>();

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            switch (targetMethod.Name)
            {
                case "DetectReaderReady":
                    return true;
                case "get_ReaderActive":
                    return ReaderActive;
                case "set_ReaderActive":
                    ReaderActive = (bool)args[0];
                    return null;
                case "SetReaderCallback":
                    CallbackOn = (bool)args[0];
                    return null;
                case "get_ReaderCallbackState":
                    return CallbackOn;
                case "SetSoftwareTriggerBool":
                    Triggers += (bool)args[0] ? 1 : 0;
                    return null;
                case "Dispose":
                    return null;
                default:
                    throw new NotSupportedException($"The reader stand-in does not do {targetMethod.Name}.");
            }
        }

        /// <summary>
        /// The reader read data: false when the reader is off and nothing is delivered.
        /// </summary>
        public bool Scan(string data)
        {
            var callback = ReaderActive && CallbackOn ? DependencyService.Get<IReaderCallback>() : null;
            callback?.OnDecodeComplete(data);
            return callback != null;
        }
    }
}
