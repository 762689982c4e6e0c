// Stand-in for the Talvavel barcode SDK's Java parameter classes (com.talvavel.barcode.*): only the
// classes that the binding's JNI signatures name, compiled into the binding's assembly as a
// binding project would. They carry no settings: the reader service stand-in never reads them.
namespace Com.Talvavel.Barcode
{
    public class DataFormattingRule : Java.Lang.Object { }
    public class DataFormattingRuleV2 : Java.Lang.Object { }
}

namespace Com.Talvavel.Barcode.Decoder
{
    public class Decoders : Java.Lang.Object { }
}

namespace Com.Talvavel.Barcode.Decoderparams
{
    public class AustralianPostal : Java.Lang.Object { }
    public class Aztec : Java.Lang.Object { }
    public class Chinese2Of5 : Java.Lang.Object { }
    public class Cip39 : Java.Lang.Object { }
    public class Codabar : Java.Lang.Object { }
    public class Code11 : Java.Lang.Object { }
    public class Code128 : Java.Lang.Object { }
    public class Code39 : Java.Lang.Object { }
    public class Code93 : Java.Lang.Object { }
    public class Composite : Java.Lang.Object { }
    public class DataMatrix : Java.Lang.Object { }
    public class DotCode : Java.Lang.Object { }
    public class DutchPostal : Java.Lang.Object { }
    public class Ean13 : Java.Lang.Object { }
    public class Ean8 : Java.Lang.Object { }
    public class FrenchPharmacode : Java.Lang.Object { }
    public class GS1128 : Java.Lang.Object { }
    public class GS1DataBar14 : Java.Lang.Object { }
    public class GS1DataBarExpanded : Java.Lang.Object { }
    public class GS1DataBarLimited : Java.Lang.Object { }
    public class Hanxin : Java.Lang.Object { }
    public class ISBT128 : Java.Lang.Object { }
    public class Industrial2Of5 : Java.Lang.Object { }
    public class Interleaved2Of5 : Java.Lang.Object { }
    public class JapanPostal : Java.Lang.Object { }
    public class Korean3Of5 : Java.Lang.Object { }
    public class Laetus : Java.Lang.Object { }
    public class MRZ : Java.Lang.Object { }
    public class Matrix2Of5 : Java.Lang.Object { }
    public class MaxiCode : Java.Lang.Object { }
    public class MicroPDF417 : Java.Lang.Object { }
    public class MicroQR : Java.Lang.Object { }
    public class Msi : Java.Lang.Object { }
    public class NotificationParams : Java.Lang.Object { }
    public class PDF417 : Java.Lang.Object { }
    public class Plessey : Java.Lang.Object { }
    public class QRCode : Java.Lang.Object { }
    public class ReaderOutputConfiguration : Java.Lang.Object { }
    public class ReaderProfile : Java.Lang.Object { }
    public class Telepen : Java.Lang.Object { }
    public class TriopticCode39 : Java.Lang.Object { }
    public class UKPostal : Java.Lang.Object { }
    public class UPUFICSPostal : Java.Lang.Object { }
    public class USPSPostal : Java.Lang.Object { }
    public class USPostal : Java.Lang.Object { }
    public class UccCoupon : Java.Lang.Object { }
    public class UpcA : Java.Lang.Object { }
    public class UpcE : Java.Lang.Object { }
    public class UpcE1 : Java.Lang.Object { }
    public class UserPreference : Java.Lang.Object { }
}
