using System;
namespace LORRORO.Web
{
    public class WebAPIUserAgent
    {
        public string OperatingSystem { get; set; }
        public string DeviceTypeName { get; set; } // WindowsDesktopDeviceType
        public string DeviceName { get; set; }
        public string DeviceUid { get; set; } // some hash of the device UID

        /// <summary>
        /// Expects "type &amp; OS &amp; uid" separated by '&amp;'; missing parts stay null and
        /// parts after the third are ignored.
        /// </summary>
        public WebAPIUserAgent(string userAgent = null)
        {
            if (!string.IsNullOrWhiteSpace(userAgent))
            {
                var components = userAgent.Split('&');
                if (components.Length >= 1) DeviceTypeName = components[0].Trim();
                if (components.Length >= 2) OperatingSystem = components[1].Trim();
                if (components.Length >= 3) DeviceUid = components[2].Trim();
            }
        }

        public override string ToString() => ToString(false);
        /// <summary>
        /// Changes the delimiter between the devicen type name and the OS depending on the context
        /// </summary>
        /// <param name="forDisplay">If true will use the device name for the displa, false it will use the device UIDs</param>
        public string ToString(bool forDisplay)
        {
               string delimiter = forDisplay ? "/" : "&";
               string device = forDisplay ? DeviceName : DeviceUid;

               // Spaces surround the delimiter, so ToString(false) returns "A & B & C", and
               // parsing that back trims each part to give the same values.
               return $"{DeviceTypeName} {delimiter} {OperatingSystem} {delimiter} {device}";
        }
    }
}
