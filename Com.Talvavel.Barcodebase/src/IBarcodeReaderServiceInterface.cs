/*
 * Declares the C# view of a Java barcode reader service interface, so managed code can hold any
 * Java object that implements it and call it through JNI. Each property accessor and each method
 * carries a Register attribute with the Java method name, its JNI type signature and a connector
 * that names a static handler method on the invoker type. The name and the signature together
 * select the Java method, so both must match the Java side exactly. Most members form families per
 * parameter type: Read and Write, each in a plain form, a _Profile form taking the parameter
 * object and then a ReaderProfile, and a _Profile_V2 form taking the ReaderProfile first. The
 * remaining members cover profiles, data formatting rules, versions, reader state, and members
 * named for video, pictures and firmware. The interface declares no fields, so it holds no state
 * of its own.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Com.Talvavel.Barcode.Decoderparams;
using Com.Talvavel.Barcode.Decoder;
using Com.Talvavel.Barcode;
using System.Collections.Generic;

namespace Com.Talvavel.Barcodebase
{
    /// <summary>
    /// Binds this interface to the Java interface
    /// com/talvavel/barcodebase/IBarcodeReaderServiceInterface. The third argument names the invoker
    /// type that wraps Java instances of it. Calls from managed code reach the Java implementation
    /// through that invoker, so the type name must match it exactly.
    /// </summary>
    [Register("com/talvavel/barcodebase/IBarcodeReaderServiceInterface", "", "Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker")]
    public interface IBarcodeReaderServiceInterface : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        /// <summary>
        /// Read-only. Only a getter is registered, so implementations have no setter to bind and
        /// callers cannot assign it. The Java side exposes the value as a method named
        /// GetLastError, not as a field.
        /// </summary>
        string LastError
        {
            // The signature ()Ljava/lang/String; means no arguments and a java.lang.String result,
            // which surfaces here as a C# string. The connector is built as Get + Java name +
            // Handler, giving GetGetLastErrorHandler. It names the static method on the invoker
            // type, in the assembly named after the comma, that supplies the native callback when
            // Java calls into a managed implementation.
            [Register("GetLastError", "()Ljava/lang/String;", "GetGetLastErrorHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
            get;
        }

        /// <summary>
        /// Getter-only, although a member named SetPresentationModeUerInterface exists further
        /// down. That member takes a bool and a string, and a C# property setter can carry only one
        /// value. For that reason the two are bound as a property and a separate method rather than
        /// as one get/set pair.
        /// </summary>
        bool PresentationModeUerInterface
        {
            // ()Z means no arguments and a Java boolean result, which maps to C# bool. The name is
            // used exactly as the Java method spells it. JNI finds methods by exact name and
            // signature, so altering the spelling on either side makes the lookup fail at run
            // time.
            [Register("GetPresentationModeUerInterface", "()Z", "GetGetPresentationModeUerInterfaceHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
            get;
        }

        /// <summary>
        /// Exposes a generic list of ReaderProfile wrappers. The element type is stated only on the
        /// managed side; the Java signature below carries a raw java.util.List.
        /// </summary>
        IList<ReaderProfile> ProfileList
        {
            // ()Ljava/util/List; has no element type, because JNI signatures erase Java generics.
            // A wrong element type in the C# declaration is therefore not checked by this
            // signature.
            [Register("GetProfileList", "()Ljava/util/List;", "GetGetProfileListHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
            get;
        }

        /// <summary>
        /// The only property here with both accessors. The getter and the setter map to two
        /// separate Java methods, GetReaderActive and SetReaderActive, and that pairing is what
        /// lets C# present them as one property.
        /// </summary>
        bool ReaderActive
        {
            // ()Z takes no arguments and returns a Java boolean. The per-profile form of this read
            // is GetReaderActive_Profile, which takes a ReaderProfile argument instead.
            [Register("GetReaderActive", "()Z", "GetGetReaderActiveHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
            get;

            // (Z)V takes one boolean and returns nothing. The connector appends _Z, the mangled
            // form of that boolean parameter, so GetSetReaderActive_ZHandler differs from the
            // getter's handler in both its prefix and its suffix. An assignment such as
            // ReaderActive = true runs this accessor with true.
            [Register("SetReaderActive", "(Z)V", "GetSetReaderActive_ZHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
            set;
        }

        /// <summary>
        /// Getter-only. The similarly named SetReaderCallback(bool) does not follow the Get/Set
        /// naming of this property, so the two are bound as a property and a separate method.
        /// </summary>
        bool ReaderCallbackState
        {
            // ()Z takes no arguments and returns a boolean. The connector
            // GetGetReaderCallbackStateHandler follows the same Get + Java name + Handler rule as
            // the other getters.
            [Register("GetReaderCallbackState", "()Z", "GetGetReaderCallbackStateHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
            get;
        }

        /// <summary>
        /// Returned as a plain int. No enum or constants for its values are declared in this
        /// interface, so the meaning of each number is not carried by the type here.
        /// </summary>
        int ScannerType
        {
            [Register("GetScannerType", "()I", "GetGetScannerTypeHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
            get;
        }

        /// <summary>
        /// Read-only string with no arguments. No format for the text is fixed by this declaration.
        /// </summary>
        string ScannerVersion
        {
            // ()Ljava/lang/String; is the same signature shape as the LastError and ServiceVersion
            // getters; only the Java name GetScannerVersion selects this one.
            [Register("GetScannerVersion", "()Ljava/lang/String;", "GetGetScannerVersionHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
            get;
        }

        /// <summary>
        /// Read-only string, and the only member here whose name refers to the service rather than
        /// the scanner.
        /// </summary>
        string ServiceVersion
        {
            // No arguments and a java.lang.String result. The handler name
            // GetGetServiceVersionHandler follows the same getter rule.
            [Register("GetServiceVersion", "()Ljava/lang/String;", "GetGetServiceVersionHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
            get;
        }

        /// <summary>
        /// Takes the profile first and the rule second, unlike the Read/Write _Profile members,
        /// where the profile comes last. DataFormattingRule belongs to com/talvavel/barcode rather
        /// than decoderparams, which is why the Com.Talvavel.Barcode namespace is imported. The int
        /// result is not given a meaning by this declaration.
        /// </summary>
        [Register("AddDataFormattingRule_Profile", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/DataFormattingRule;)I", "GetAddDataFormattingRule_Profile_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_DataFormattingRule_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int AddDataFormattingRule_Profile(ReaderProfile p0, DataFormattingRule p1);

        /// <summary>
        /// Same shape as AddDataFormattingRule_Profile, but with DataFormattingRuleV2. The two are
        /// separate Java methods with distinct signatures, so a rule of one type cannot be passed
        /// to the other member; the compiler rejects it.
        /// </summary>
        [Register("AddDataFormattingRule_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/DataFormattingRuleV2;)I", "GetAddDataFormattingRule_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_DataFormattingRuleV2_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int AddDataFormattingRule_Profile_V2(ReaderProfile p0, DataFormattingRuleV2 p1);

        /// <summary>
        /// ()V takes no arguments and returns nothing, so no outcome comes back from this call.
        /// Because it takes no profile argument, which profile it acts on is decided entirely on
        /// the Java side.
        /// </summary>
        [Register("ApplyProfile", "()V", "GetApplyProfileHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        void ApplyProfile();

        /// <summary>
        /// Both parameters have the same type, so swapped arguments compile without complaint. p0
        /// maps to the first ReaderProfile in the signature and p1 to the second.
        /// </summary>
        [Register("CopyProfile", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetCopyProfile_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int CopyProfile(ReaderProfile p0, ReaderProfile p1);

        /// <summary>
        /// (Ljava/lang/String;Ljava/lang/String;Z)Z takes two strings and a boolean and returns a
        /// boolean. CreateProfileEx returns an int instead, so callers that use both must check
        /// their results differently. The two string parameters share a type and can be swapped
        /// without a compile error.
        /// </summary>
        [Register("CreateProfile", "(Ljava/lang/String;Ljava/lang/String;Z)Z", "GetCreateProfile_Ljava_lang_String_Ljava_lang_String_ZHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        bool CreateProfile(string p0, string p1, bool p2);

        /// <summary>
        /// Takes a whole ReaderProfile object rather than strings and returns an int. Since p0
        /// wraps a Java object, the Java method works on that same object, and any change it makes
        /// to it is visible through p0 afterwards.
        /// </summary>
        [Register("CreateProfileEx", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetCreateProfileEx_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int CreateProfileEx(ReaderProfile p0);

        /// <summary>
        /// ()Z takes no arguments and returns a boolean. It has no profile-taking form.
        /// </summary>
        [Register("DetectReaderReady", "()Z", "GetDetectReaderReadyHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        bool DetectReaderReady();

        [Register("EnableVideoMode", "(ZZZII)I", "GetEnableVideoMode_ZZZIIHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int EnableVideoMode(bool p0, bool p1, bool p2, int p3, int p4);

        [Register("FirmwareUpdate", "(Ljava/lang/String;ZZ)I", "GetFirmwareUpdate_Ljava_lang_String_ZZHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int FirmwareUpdate(string p0, bool p1, bool p2);

        /// <summary>
        /// The declared return type is a list of DataFormattingRule, but the signature's return
        /// type is a raw java.util.List. The element type therefore rests only on this C#
        /// declaration.
        /// </summary>
        [Register("GetDataFormattingRuleList_Profile", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;)Ljava/util/List;", "GetGetDataFormattingRuleList_Profile_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        IList<DataFormattingRule> GetDataFormattingRuleList_Profile(ReaderProfile p0);

        /// <summary>
        /// Has exactly the same JNI signature as GetDataFormattingRuleList_Profile, so only the
        /// Java method name tells them apart and must stay exact. In C#, the results are
        /// distinguished by the DataFormattingRuleV2 element type.
        /// </summary>
        [Register("GetDataFormattingRuleList_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;)Ljava/util/List;", "GetGetDataFormattingRuleList_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        IList<DataFormattingRuleV2> GetDataFormattingRuleList_Profile_V2(ReaderProfile p0);

        /// <summary>
        /// Per-profile counterpart of the ReaderActive getter: (ReaderProfile)Z. Its setting
        /// partner, SetReaderActive_Profile, takes the bool first and the profile second.
        /// </summary>
        [Register("GetReaderActive_Profile", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;)Z", "GetGetReaderActive_Profile_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        bool GetReaderActive_Profile(ReaderProfile p0);

        [Register("GetSystemInformation", "(ILjava/lang/String;)Ljava/lang/String;", "GetGetSystemInformation_ILjava_lang_String_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        string GetSystemInformation(int p0, string p1);

        [Register("GetVideoFrame", "([B)I", "GetGetVideoFrame_arrayBHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int GetVideoFrame(byte[] p0);

        [Register("ReadAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I", "GetReadAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadAustralianPostal(AustralianPostal p0);

        /// <summary>
        /// Parameter object first, ReaderProfile second, exactly as the signature lists them. The
        /// connector mangles both class names in that order, with each slash and each closing
        /// semicolon turned into an underscore.
        /// </summary>
        [Register("ReadAustralianPostal_Profile", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadAustralianPostal_Profile_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadAustralianPostal_Profile(AustralianPostal p0, ReaderProfile p1);

        /// <summary>
        /// The same two types as ReadAustralianPostal_Profile, in the opposite order. Because the
        /// types differ, passing the arguments in _Profile order here fails to compile instead of
        /// reaching Java swapped.
        /// </summary>
        [Register("ReadAustralianPostal_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I", "GetReadAustralianPostal_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadAustralianPostal_Profile_V2(ReaderProfile p0, AustralianPostal p1);

        /// <summary>
        /// One Aztec object in, an int out. The signature matches WriteAztec's except for the Java
        /// method name, so that name string alone decides which Java method runs.
        /// </summary>
        [Register("ReadAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I", "GetReadAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadAztec(Aztec p0);

        /// <summary>
        /// Aztec then ReaderProfile. The connector is GetReadAztec_Profile_ followed by both
        /// mangled class names and Handler, and it must match a static method on the invoker type
        /// exactly.
        /// </summary>
        [Register("ReadAztec_Profile", "(Lcom/talvavel/barcode/decoderparams/Aztec;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadAztec_Profile_Lcom_talvavel_barcode_decoderparams_Aztec_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadAztec_Profile(Aztec p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Aztec, the reverse of ReadAztec_Profile. The connector lists the
        /// mangled class names in that reversed order as well.
        /// </summary>
        [Register("ReadAztec_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Aztec;)I", "GetReadAztec_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Aztec_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadAztec_Profile_V2(ReaderProfile p0, Aztec p1);

        /// <summary>
        /// Digits in a Java class name pass through unchanged into both the signature and the
        /// connector, which ends in _Chinese2Of5_Handler here.
        /// </summary>
        [Register("ReadChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I", "GetReadChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadChinese2Of5(Chinese2Of5 p0);

        /// <summary>
        /// The profile comes second here; ReadChinese2Of5_Profile_V2 below takes it first.
        /// </summary>
        [Register("ReadChinese2Of5_Profile", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadChinese2Of5_Profile_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadChinese2Of5_Profile(Chinese2Of5 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile first, matching the order of the two class references in the signature.
        /// </summary>
        [Register("ReadChinese2Of5_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I", "GetReadChinese2Of5_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadChinese2Of5_Profile_V2(ReaderProfile p0, Chinese2Of5 p1);

        /// <summary>
        /// One Cip39 object in, an int out. It sorts before Codabar because members here follow the
        /// ordinal order of their Java names, and i precedes o.
        /// </summary>
        [Register("ReadCip39", "(Lcom/talvavel/barcode/decoderparams/Cip39;)I", "GetReadCip39_Lcom_talvavel_barcode_decoderparams_Cip39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCip39(Cip39 p0);

        /// <summary>
        /// Cip39 first and the profile second; the signature lists the decoderparams package path
        /// in full for both classes.
        /// </summary>
        [Register("ReadCip39_Profile", "(Lcom/talvavel/barcode/decoderparams/Cip39;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadCip39_Profile_Lcom_talvavel_barcode_decoderparams_Cip39_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCip39_Profile(Cip39 p0, ReaderProfile p1);

        /// <summary>
        /// The profile-first form of ReadCip39_Profile; only the argument order and the Java name
        /// differ.
        /// </summary>
        [Register("ReadCip39_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Cip39;)I", "GetReadCip39_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Cip39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCip39_Profile_V2(ReaderProfile p0, Cip39 p1);

        /// <summary>
        /// Takes a Codabar object and returns an int. The same Java object is shared with p0 during
        /// the call.
        /// </summary>
        [Register("ReadCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I", "GetReadCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCodabar(Codabar p0);

        /// <summary>
        /// Codabar then ReaderProfile, in the same order as the signature.
        /// </summary>
        [Register("ReadCodabar_Profile", "(Lcom/talvavel/barcode/decoderparams/Codabar;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadCodabar_Profile_Lcom_talvavel_barcode_decoderparams_Codabar_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCodabar_Profile(Codabar p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Codabar. Swapped arguments do not compile because the types differ.
        /// </summary>
        [Register("ReadCodabar_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Codabar;)I", "GetReadCodabar_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Codabar_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCodabar_Profile_V2(ReaderProfile p0, Codabar p1);

        /// <summary>
        /// Single Code11 argument. In the connector, the class name becomes
        /// _Lcom_talvavel_barcode_decoderparams_Code11_.
        /// </summary>
        [Register("ReadCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I", "GetReadCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCode11(Code11 p0);

        /// <summary>
        /// Code11 first and the profile second; the int result is the only value returned.
        /// </summary>
        [Register("ReadCode11_Profile", "(Lcom/talvavel/barcode/decoderparams/Code11;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadCode11_Profile_Lcom_talvavel_barcode_decoderparams_Code11_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCode11_Profile(Code11 p0, ReaderProfile p1);

        /// <summary>
        /// The profile leads here, the reverse of ReadCode11_Profile.
        /// </summary>
        [Register("ReadCode11_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Code11;)I", "GetReadCode11_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Code11_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCode11_Profile_V2(ReaderProfile p0, Code11 p1);

        /// <summary>
        /// One Code128 object in, an int out. Code128 has four Read forms, one more than most types
        /// here.
        /// </summary>
        [Register("ReadCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I", "GetReadCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCode128(Code128 p0);

        /// <summary>
        /// Code128 then ReaderProfile, in signature order.
        /// </summary>
        [Register("ReadCode128_Profile", "(Lcom/talvavel/barcode/decoderparams/Code128;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadCode128_Profile_Lcom_talvavel_barcode_decoderparams_Code128_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCode128_Profile(Code128 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Code128; this is also the argument tail of ReadCode128_Profile_V3.
        /// </summary>
        [Register("ReadCode128_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Code128;)I", "GetReadCode128_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Code128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCode128_Profile_V2(ReaderProfile p0, Code128 p1);

        [Register("ReadCode128_Profile_V3", "(Ljava/lang/String;Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Code128;)I", "GetReadCode128_Profile_V3_Ljava_lang_String_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Code128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCode128_Profile_V3(string p0, ReaderProfile p1, Code128 p2);

        /// <summary>
        /// Sorts after the Code128 members because, in ordinal order, the character 1 precedes 3.
        /// Takes one Code39 object.
        /// </summary>
        [Register("ReadCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I", "GetReadCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCode39(Code39 p0);

        /// <summary>
        /// Code39 then ReaderProfile.
        /// </summary>
        [Register("ReadCode39_Profile", "(Lcom/talvavel/barcode/decoderparams/Code39;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadCode39_Profile_Lcom_talvavel_barcode_decoderparams_Code39_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCode39_Profile(Code39 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Code39, the reverse of ReadCode39_Profile.
        /// </summary>
        [Register("ReadCode39_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Code39;)I", "GetReadCode39_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Code39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCode39_Profile_V2(ReaderProfile p0, Code39 p1);

        /// <summary>
        /// One Code93 object in, an int out. The connector is GetReadCode93_ + mangled class +
        /// Handler.
        /// </summary>
        [Register("ReadCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I", "GetReadCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCode93(Code93 p0);

        /// <summary>
        /// Code93 first and the profile second, as in the signature.
        /// </summary>
        [Register("ReadCode93_Profile", "(Lcom/talvavel/barcode/decoderparams/Code93;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadCode93_Profile_Lcom_talvavel_barcode_decoderparams_Code93_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCode93_Profile(Code93 p0, ReaderProfile p1);

        /// <summary>
        /// Profile-first form; a swapped call does not compile, since the types differ.
        /// </summary>
        [Register("ReadCode93_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Code93;)I", "GetReadCode93_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Code93_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadCode93_Profile_V2(ReaderProfile p0, Code93 p1);

        /// <summary>
        /// Takes a Composite object. Its signature matches WriteComposite's except for the name.
        /// </summary>
        [Register("ReadComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I", "GetReadComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadComposite(Composite p0);

        /// <summary>
        /// Composite then ReaderProfile.
        /// </summary>
        [Register("ReadComposite_Profile", "(Lcom/talvavel/barcode/decoderparams/Composite;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadComposite_Profile_Lcom_talvavel_barcode_decoderparams_Composite_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadComposite_Profile(Composite p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Composite.
        /// </summary>
        [Register("ReadComposite_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Composite;)I", "GetReadComposite_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Composite_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadComposite_Profile_V2(ReaderProfile p0, Composite p1);

        /// <summary>
        /// One DataMatrix object in, an int out. The Java object behind p0 is the one the Java
        /// method sees.
        /// </summary>
        [Register("ReadDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I", "GetReadDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadDataMatrix(DataMatrix p0);

        /// <summary>
        /// DataMatrix then ReaderProfile, in signature order.
        /// </summary>
        [Register("ReadDataMatrix_Profile", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadDataMatrix_Profile_Lcom_talvavel_barcode_decoderparams_DataMatrix_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadDataMatrix_Profile(DataMatrix p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then DataMatrix; the connector lists the mangled names in the same order.
        /// </summary>
        [Register("ReadDataMatrix_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/DataMatrix;)I", "GetReadDataMatrix_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadDataMatrix_Profile_V2(ReaderProfile p0, DataMatrix p1);

        /// <summary>
        /// This takes Decoders from the decoder namespace, not a decoderparams type. Its signature
        /// therefore refers to com/talvavel/barcode/decoder/Decoders.
        /// </summary>
        [Register("ReadDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I", "GetReadDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadDecodersSettings(Decoders p0);

        /// <summary>
        /// Decoders first and ReaderProfile second. The connector mangles the full package path, so
        /// it contains com_talvavel_barcode_decoder_Decoders rather than a decoderparams path.
        /// </summary>
        [Register("ReadDecodersSettings_Profile", "(Lcom/talvavel/barcode/decoder/Decoders;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadDecodersSettings_Profile_Lcom_talvavel_barcode_decoder_Decoders_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadDecodersSettings_Profile(Decoders p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile from decoderparams first, Decoders from decoder second. The two parameters
        /// come from different Java packages, and the signature spells out each package in full.
        /// </summary>
        [Register("ReadDecodersSettings_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoder/Decoders;)I", "GetReadDecodersSettings_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoder_Decoders_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadDecodersSettings_Profile_V2(ReaderProfile p0, Decoders p1);

        /// <summary>
        /// DotCode has no _Profile form on either the Read or the Write side; its only
        /// profile-taking members are the _Profile_V2 forms, which put the profile first.
        /// </summary>
        [Register("ReadDotCode", "(Lcom/talvavel/barcode/decoderparams/DotCode;)I", "GetReadDotCode_Lcom_talvavel_barcode_decoderparams_DotCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadDotCode(DotCode p0);

        /// <summary>
        /// ReaderProfile then DotCode. This is the sole profile-taking Read member for DotCode.
        /// </summary>
        [Register("ReadDotCode_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/DotCode;)I", "GetReadDotCode_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_DotCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadDotCode_Profile_V2(ReaderProfile p0, DotCode p1);

        /// <summary>
        /// One DutchPostal object in, an int out.
        /// </summary>
        [Register("ReadDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I", "GetReadDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadDutchPostal(DutchPostal p0);

        /// <summary>
        /// DutchPostal then ReaderProfile, in signature order.
        /// </summary>
        [Register("ReadDutchPostal_Profile", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadDutchPostal_Profile_Lcom_talvavel_barcode_decoderparams_DutchPostal_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadDutchPostal_Profile(DutchPostal p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then DutchPostal, the reverse of ReadDutchPostal_Profile.
        /// </summary>
        [Register("ReadDutchPostal_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/DutchPostal;)I", "GetReadDutchPostal_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadDutchPostal_Profile_V2(ReaderProfile p0, DutchPostal p1);

        /// <summary>
        /// One Ean13 object. It sorts before Ean8 because ordinal comparison compares the
        /// characters 1 and 8, not the numbers' values.
        /// </summary>
        [Register("ReadEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I", "GetReadEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadEan13(Ean13 p0);

        /// <summary>
        /// Ean13 first and the profile second.
        /// </summary>
        [Register("ReadEan13_Profile", "(Lcom/talvavel/barcode/decoderparams/Ean13;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadEan13_Profile_Lcom_talvavel_barcode_decoderparams_Ean13_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadEan13_Profile(Ean13 p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and Ean13 second.
        /// </summary>
        [Register("ReadEan13_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Ean13;)I", "GetReadEan13_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Ean13_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadEan13_Profile_V2(ReaderProfile p0, Ean13 p1);

        /// <summary>
        /// One Ean8 object in, an int out. It is listed after all three Ean13 members by the same
        /// ordinal rule.
        /// </summary>
        [Register("ReadEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I", "GetReadEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadEan8(Ean8 p0);

        /// <summary>
        /// Ean8 then ReaderProfile, in the order the signature gives.
        /// </summary>
        [Register("ReadEan8_Profile", "(Lcom/talvavel/barcode/decoderparams/Ean8;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadEan8_Profile_Lcom_talvavel_barcode_decoderparams_Ean8_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadEan8_Profile(Ean8 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Ean8.
        /// </summary>
        [Register("ReadEan8_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Ean8;)I", "GetReadEan8_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Ean8_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadEan8_Profile_V2(ReaderProfile p0, Ean8 p1);

        /// <summary>
        /// Takes a FrenchPharmacode object. The Java class name appears unchanged in both the
        /// signature and the connector.
        /// </summary>
        [Register("ReadFrenchPharmacode", "(Lcom/talvavel/barcode/decoderparams/FrenchPharmacode;)I", "GetReadFrenchPharmacode_Lcom_talvavel_barcode_decoderparams_FrenchPharmacode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadFrenchPharmacode(FrenchPharmacode p0);

        /// <summary>
        /// FrenchPharmacode first and the profile second.
        /// </summary>
        [Register("ReadFrenchPharmacode_Profile", "(Lcom/talvavel/barcode/decoderparams/FrenchPharmacode;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadFrenchPharmacode_Profile_Lcom_talvavel_barcode_decoderparams_FrenchPharmacode_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadFrenchPharmacode_Profile(FrenchPharmacode p0, ReaderProfile p1);

        /// <summary>
        /// The profile first; swapping the arguments fails to compile.
        /// </summary>
        [Register("ReadFrenchPharmacode_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/FrenchPharmacode;)I", "GetReadFrenchPharmacode_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_FrenchPharmacode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadFrenchPharmacode_Profile_V2(ReaderProfile p0, FrenchPharmacode p1);

        /// <summary>
        /// One GS1128 object. The capitals and digits of GS1128 are kept as written in both the
        /// signature and the connector.
        /// </summary>
        [Register("ReadGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I", "GetReadGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadGS1128(GS1128 p0);

        /// <summary>
        /// GS1128 then ReaderProfile.
        /// </summary>
        [Register("ReadGS1128_Profile", "(Lcom/talvavel/barcode/decoderparams/GS1128;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadGS1128_Profile_Lcom_talvavel_barcode_decoderparams_GS1128_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadGS1128_Profile(GS1128 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then GS1128.
        /// </summary>
        [Register("ReadGS1128_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/GS1128;)I", "GetReadGS1128_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_GS1128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadGS1128_Profile_V2(ReaderProfile p0, GS1128 p1);

        /// <summary>
        /// Takes a GS1DataBar14 object and returns an int. It is the first of three GS1DataBar
        /// families, which sort as 14, Expanded, Limited because digits precede letters in ordinal
        /// order.
        /// </summary>
        [Register("ReadGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I", "GetReadGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadGS1DataBar14(GS1DataBar14 p0);

        /// <summary>
        /// GS1DataBar14 then ReaderProfile.
        /// </summary>
        [Register("ReadGS1DataBar14_Profile", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadGS1DataBar14_Profile_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadGS1DataBar14_Profile(GS1DataBar14 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then GS1DataBar14.
        /// </summary>
        [Register("ReadGS1DataBar14_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I", "GetReadGS1DataBar14_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadGS1DataBar14_Profile_V2(ReaderProfile p0, GS1DataBar14 p1);

        /// <summary>
        /// One GS1DataBarExpanded object in, an int out.
        /// </summary>
        [Register("ReadGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I", "GetReadGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadGS1DataBarExpanded(GS1DataBarExpanded p0);

        /// <summary>
        /// GS1DataBarExpanded first and the profile second, in signature order.
        /// </summary>
        [Register("ReadGS1DataBarExpanded_Profile", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadGS1DataBarExpanded_Profile_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadGS1DataBarExpanded_Profile(GS1DataBarExpanded p0, ReaderProfile p1);

        /// <summary>
        /// The profile first, the reverse of ReadGS1DataBarExpanded_Profile.
        /// </summary>
        [Register("ReadGS1DataBarExpanded_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I", "GetReadGS1DataBarExpanded_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadGS1DataBarExpanded_Profile_V2(ReaderProfile p0, GS1DataBarExpanded p1);

        /// <summary>
        /// Takes a GS1DataBarLimited object. p0 and the Java method share one underlying Java
        /// object.
        /// </summary>
        [Register("ReadGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I", "GetReadGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadGS1DataBarLimited(GS1DataBarLimited p0);

        /// <summary>
        /// GS1DataBarLimited then ReaderProfile.
        /// </summary>
        [Register("ReadGS1DataBarLimited_Profile", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadGS1DataBarLimited_Profile_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadGS1DataBarLimited_Profile(GS1DataBarLimited p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then GS1DataBarLimited.
        /// </summary>
        [Register("ReadGS1DataBarLimited_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I", "GetReadGS1DataBarLimited_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadGS1DataBarLimited_Profile_V2(ReaderProfile p0, GS1DataBarLimited p1);

        /// <summary>
        /// One Hanxin object in, an int out.
        /// </summary>
        [Register("ReadHanxin", "(Lcom/talvavel/barcode/decoderparams/Hanxin;)I", "GetReadHanxin_Lcom_talvavel_barcode_decoderparams_Hanxin_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadHanxin(Hanxin p0);

        /// <summary>
        /// Hanxin then ReaderProfile.
        /// </summary>
        [Register("ReadHanxin_Profile", "(Lcom/talvavel/barcode/decoderparams/Hanxin;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadHanxin_Profile_Lcom_talvavel_barcode_decoderparams_Hanxin_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadHanxin_Profile(Hanxin p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Hanxin; the connector lists the profile's mangled name first.
        /// </summary>
        [Register("ReadHanxin_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Hanxin;)I", "GetReadHanxin_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Hanxin_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadHanxin_Profile_V2(ReaderProfile p0, Hanxin p1);

        /// <summary>
        /// One ISBT128 object. It sorts before Industrial2Of5 because uppercase S precedes
        /// lowercase n in ordinal order.
        /// </summary>
        [Register("ReadISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)I", "GetReadISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadISBT128(ISBT128 p0);

        /// <summary>
        /// ISBT128 first and the profile second.
        /// </summary>
        [Register("ReadISBT128_Profile", "(Lcom/talvavel/barcode/decoderparams/ISBT128;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadISBT128_Profile_Lcom_talvavel_barcode_decoderparams_ISBT128_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadISBT128_Profile(ISBT128 p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and ISBT128 second.
        /// </summary>
        [Register("ReadISBT128_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/ISBT128;)I", "GetReadISBT128_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadISBT128_Profile_V2(ReaderProfile p0, ISBT128 p1);

        /// <summary>
        /// Takes an Industrial2Of5 object and returns an int.
        /// </summary>
        [Register("ReadIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I", "GetReadIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadIndustrial2Of5(Industrial2Of5 p0);

        /// <summary>
        /// Industrial2Of5 then ReaderProfile, in signature order.
        /// </summary>
        [Register("ReadIndustrial2Of5_Profile", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadIndustrial2Of5_Profile_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadIndustrial2Of5_Profile(Industrial2Of5 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Industrial2Of5.
        /// </summary>
        [Register("ReadIndustrial2Of5_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I", "GetReadIndustrial2Of5_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadIndustrial2Of5_Profile_V2(ReaderProfile p0, Industrial2Of5 p1);

        /// <summary>
        /// One Interleaved2Of5 object. Its signature differs from ReadIndustrial2Of5 only in the
        /// class name.
        /// </summary>
        [Register("ReadInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I", "GetReadInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadInterleaved2Of5(Interleaved2Of5 p0);

        /// <summary>
        /// Interleaved2Of5 then ReaderProfile.
        /// </summary>
        [Register("ReadInterleaved2Of5_Profile", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadInterleaved2Of5_Profile_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadInterleaved2Of5_Profile(Interleaved2Of5 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Interleaved2Of5.
        /// </summary>
        [Register("ReadInterleaved2Of5_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I", "GetReadInterleaved2Of5_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadInterleaved2Of5_Profile_V2(ReaderProfile p0, Interleaved2Of5 p1);

        /// <summary>
        /// One JapanPostal object in, an int out.
        /// </summary>
        [Register("ReadJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I", "GetReadJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadJapanPostal(JapanPostal p0);

        /// <summary>
        /// JapanPostal first and the profile second.
        /// </summary>
        [Register("ReadJapanPostal_Profile", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadJapanPostal_Profile_Lcom_talvavel_barcode_decoderparams_JapanPostal_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadJapanPostal_Profile(JapanPostal p0, ReaderProfile p1);

        /// <summary>
        /// The profile first; the types differ, so a swapped call fails to compile.
        /// </summary>
        [Register("ReadJapanPostal_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/JapanPostal;)I", "GetReadJapanPostal_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadJapanPostal_Profile_V2(ReaderProfile p0, JapanPostal p1);

        /// <summary>
        /// Takes a Korean3Of5 object. Its digits pass into the connector unchanged, as
        /// _Korean3Of5_.
        /// </summary>
        [Register("ReadKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I", "GetReadKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadKorean3Of5(Korean3Of5 p0);

        /// <summary>
        /// Korean3Of5 then ReaderProfile.
        /// </summary>
        [Register("ReadKorean3Of5_Profile", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadKorean3Of5_Profile_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadKorean3Of5_Profile(Korean3Of5 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Korean3Of5.
        /// </summary>
        [Register("ReadKorean3Of5_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I", "GetReadKorean3Of5_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadKorean3Of5_Profile_V2(ReaderProfile p0, Korean3Of5 p1);

        /// <summary>
        /// One Laetus object in, an int out.
        /// </summary>
        [Register("ReadLaetus", "(Lcom/talvavel/barcode/decoderparams/Laetus;)I", "GetReadLaetus_Lcom_talvavel_barcode_decoderparams_Laetus_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadLaetus(Laetus p0);

        /// <summary>
        /// Laetus then ReaderProfile, in signature order.
        /// </summary>
        [Register("ReadLaetus_Profile", "(Lcom/talvavel/barcode/decoderparams/Laetus;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadLaetus_Profile_Lcom_talvavel_barcode_decoderparams_Laetus_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadLaetus_Profile(Laetus p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Laetus.
        /// </summary>
        [Register("ReadLaetus_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Laetus;)I", "GetReadLaetus_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Laetus_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadLaetus_Profile_V2(ReaderProfile p0, Laetus p1);

        /// <summary>
        /// One MRZ object. MRZ sorts before Matrix2Of5 because uppercase R precedes lowercase a in
        /// ordinal order.
        /// </summary>
        [Register("ReadMRZ", "(Lcom/talvavel/barcode/decoderparams/MRZ;)I", "GetReadMRZ_Lcom_talvavel_barcode_decoderparams_MRZ_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMRZ(MRZ p0);

        /// <summary>
        /// MRZ first and the profile second.
        /// </summary>
        [Register("ReadMRZ_Profile", "(Lcom/talvavel/barcode/decoderparams/MRZ;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadMRZ_Profile_Lcom_talvavel_barcode_decoderparams_MRZ_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMRZ_Profile(MRZ p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and MRZ second.
        /// </summary>
        [Register("ReadMRZ_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/MRZ;)I", "GetReadMRZ_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_MRZ_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMRZ_Profile_V2(ReaderProfile p0, MRZ p1);

        /// <summary>
        /// Takes a Matrix2Of5 object and returns an int.
        /// </summary>
        [Register("ReadMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I", "GetReadMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMatrix2Of5(Matrix2Of5 p0);

        /// <summary>
        /// Matrix2Of5 then ReaderProfile.
        /// </summary>
        [Register("ReadMatrix2Of5_Profile", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadMatrix2Of5_Profile_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMatrix2Of5_Profile(Matrix2Of5 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Matrix2Of5.
        /// </summary>
        [Register("ReadMatrix2Of5_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I", "GetReadMatrix2Of5_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMatrix2Of5_Profile_V2(ReaderProfile p0, Matrix2Of5 p1);

        /// <summary>
        /// One MaxiCode object in, an int out.
        /// </summary>
        [Register("ReadMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I", "GetReadMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMaxiCode(MaxiCode p0);

        /// <summary>
        /// MaxiCode then ReaderProfile.
        /// </summary>
        [Register("ReadMaxiCode_Profile", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadMaxiCode_Profile_Lcom_talvavel_barcode_decoderparams_MaxiCode_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMaxiCode_Profile(MaxiCode p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then MaxiCode, the reverse of ReadMaxiCode_Profile.
        /// </summary>
        [Register("ReadMaxiCode_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/MaxiCode;)I", "GetReadMaxiCode_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMaxiCode_Profile_V2(ReaderProfile p0, MaxiCode p1);

        /// <summary>
        /// One MicroPDF417 object. The name keeps its capitals and digits in both the signature and
        /// the connector.
        /// </summary>
        [Register("ReadMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I", "GetReadMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMicroPDF417(MicroPDF417 p0);

        /// <summary>
        /// MicroPDF417 first and the profile second.
        /// </summary>
        [Register("ReadMicroPDF417_Profile", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadMicroPDF417_Profile_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMicroPDF417_Profile(MicroPDF417 p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and MicroPDF417 second.
        /// </summary>
        [Register("ReadMicroPDF417_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I", "GetReadMicroPDF417_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMicroPDF417_Profile_V2(ReaderProfile p0, MicroPDF417 p1);

        /// <summary>
        /// Takes a MicroQR object and returns an int.
        /// </summary>
        [Register("ReadMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)I", "GetReadMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMicroQR(MicroQR p0);

        /// <summary>
        /// MicroQR then ReaderProfile.
        /// </summary>
        [Register("ReadMicroQR_Profile", "(Lcom/talvavel/barcode/decoderparams/MicroQR;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadMicroQR_Profile_Lcom_talvavel_barcode_decoderparams_MicroQR_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMicroQR_Profile(MicroQR p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then MicroQR.
        /// </summary>
        [Register("ReadMicroQR_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/MicroQR;)I", "GetReadMicroQR_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMicroQR_Profile_V2(ReaderProfile p0, MicroQR p1);

        /// <summary>
        /// One Msi object in, an int out.
        /// </summary>
        [Register("ReadMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)I", "GetReadMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMsi(Msi p0);

        /// <summary>
        /// Msi then ReaderProfile, in signature order.
        /// </summary>
        [Register("ReadMsi_Profile", "(Lcom/talvavel/barcode/decoderparams/Msi;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadMsi_Profile_Lcom_talvavel_barcode_decoderparams_Msi_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMsi_Profile(Msi p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Msi.
        /// </summary>
        [Register("ReadMsi_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Msi;)I", "GetReadMsi_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Msi_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadMsi_Profile_V2(ReaderProfile p0, Msi p1);

        /// <summary>
        /// Takes a NotificationParams object. The member name says Settings while the Java class is
        /// NotificationParams, so the signature and the connector contain NotificationParams.
        /// </summary>
        [Register("ReadNotificationSettings", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)I", "GetReadNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadNotificationSettings(NotificationParams p0);

        /// <summary>
        /// NotificationParams first and the profile second.
        /// </summary>
        [Register("ReadNotificationSettings_Profile", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadNotificationSettings_Profile_Lcom_talvavel_barcode_decoderparams_NotificationParams_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadNotificationSettings_Profile(NotificationParams p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and NotificationParams second; the connector follows the same order.
        /// </summary>
        [Register("ReadNotificationSettings_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/NotificationParams;)I", "GetReadNotificationSettings_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadNotificationSettings_Profile_V2(ReaderProfile p0, NotificationParams p1);

        /// <summary>
        /// Takes a ReaderOutputConfiguration object. The member name says OutputSettings, but the
        /// signature names the Java class ReaderOutputConfiguration.
        /// </summary>
        [Register("ReadOutputSettings", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I", "GetReadOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadOutputSettings(ReaderOutputConfiguration p0);

        /// <summary>
        /// ReaderOutputConfiguration then ReaderProfile. Both classes come from the decoderparams
        /// package.
        /// </summary>
        [Register("ReadOutputSettings_Profile", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadOutputSettings_Profile_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadOutputSettings_Profile(ReaderOutputConfiguration p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then ReaderOutputConfiguration. Both type names start with Reader, so
        /// check the order against the signature when editing.
        /// </summary>
        [Register("ReadOutputSettings_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I", "GetReadOutputSettings_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadOutputSettings_Profile_V2(ReaderProfile p0, ReaderOutputConfiguration p1);

        /// <summary>
        /// One PDF417 object in, an int out.
        /// </summary>
        [Register("ReadPDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)I", "GetReadPDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadPDF417(PDF417 p0);

        /// <summary>
        /// PDF417 then ReaderProfile.
        /// </summary>
        [Register("ReadPDF417_Profile", "(Lcom/talvavel/barcode/decoderparams/PDF417;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadPDF417_Profile_Lcom_talvavel_barcode_decoderparams_PDF417_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadPDF417_Profile(PDF417 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then PDF417.
        /// </summary>
        [Register("ReadPDF417_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/PDF417;)I", "GetReadPDF417_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_PDF417_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadPDF417_Profile_V2(ReaderProfile p0, PDF417 p1);

        /// <summary>
        /// Takes a Plessey object. The Java method sees the same object that p0 wraps.
        /// </summary>
        [Register("ReadPlessey", "(Lcom/talvavel/barcode/decoderparams/Plessey;)I", "GetReadPlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadPlessey(Plessey p0);

        /// <summary>
        /// Plessey first and the profile second.
        /// </summary>
        [Register("ReadPlessey_Profile", "(Lcom/talvavel/barcode/decoderparams/Plessey;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadPlessey_Profile_Lcom_talvavel_barcode_decoderparams_Plessey_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadPlessey_Profile(Plessey p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and Plessey second.
        /// </summary>
        [Register("ReadPlessey_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Plessey;)I", "GetReadPlessey_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Plessey_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadPlessey_Profile_V2(ReaderProfile p0, Plessey p1);

        /// <summary>
        /// One QRCode object in, an int out.
        /// </summary>
        [Register("ReadQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)I", "GetReadQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadQRCode(QRCode p0);

        /// <summary>
        /// QRCode then ReaderProfile, in signature order.
        /// </summary>
        [Register("ReadQRCode_Profile", "(Lcom/talvavel/barcode/decoderparams/QRCode;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadQRCode_Profile_Lcom_talvavel_barcode_decoderparams_QRCode_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadQRCode_Profile(QRCode p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then QRCode.
        /// </summary>
        [Register("ReadQRCode_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/QRCode;)I", "GetReadQRCode_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_QRCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadQRCode_Profile_V2(ReaderProfile p0, QRCode p1);

        /// <summary>
        /// Takes a Telepen object and returns an int.
        /// </summary>
        [Register("ReadTelepen", "(Lcom/talvavel/barcode/decoderparams/Telepen;)I", "GetReadTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadTelepen(Telepen p0);

        /// <summary>
        /// Telepen then ReaderProfile.
        /// </summary>
        [Register("ReadTelepen_Profile", "(Lcom/talvavel/barcode/decoderparams/Telepen;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadTelepen_Profile_Lcom_talvavel_barcode_decoderparams_Telepen_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadTelepen_Profile(Telepen p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Telepen.
        /// </summary>
        [Register("ReadTelepen_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Telepen;)I", "GetReadTelepen_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Telepen_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadTelepen_Profile_V2(ReaderProfile p0, Telepen p1);

        /// <summary>
        /// One TriopticCode39 object. It sorts after Telepen because e precedes r.
        /// </summary>
        [Register("ReadTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I", "GetReadTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadTriopticCode39(TriopticCode39 p0);

        /// <summary>
        /// TriopticCode39 first and the profile second.
        /// </summary>
        [Register("ReadTriopticCode39_Profile", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadTriopticCode39_Profile_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadTriopticCode39_Profile(TriopticCode39 p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and TriopticCode39 second.
        /// </summary>
        [Register("ReadTriopticCode39_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I", "GetReadTriopticCode39_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadTriopticCode39_Profile_V2(ReaderProfile p0, TriopticCode39 p1);

        /// <summary>
        /// One UKPostal object in, an int out. It is the first of the U-prefixed families, which
        /// sort by uppercase before lowercase letters.
        /// </summary>
        [Register("ReadUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)I", "GetReadUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUKPostal(UKPostal p0);

        /// <summary>
        /// UKPostal then ReaderProfile.
        /// </summary>
        [Register("ReadUKPostal_Profile", "(Lcom/talvavel/barcode/decoderparams/UKPostal;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadUKPostal_Profile_Lcom_talvavel_barcode_decoderparams_UKPostal_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUKPostal_Profile(UKPostal p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then UKPostal.
        /// </summary>
        [Register("ReadUKPostal_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/UKPostal;)I", "GetReadUKPostal_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUKPostal_Profile_V2(ReaderProfile p0, UKPostal p1);

        /// <summary>
        /// Takes a UPUFICSPostal object. The all-capital name sorts before USPSPostal because P
        /// precedes S.
        /// </summary>
        [Register("ReadUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I", "GetReadUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUPUFICSPostal(UPUFICSPostal p0);

        /// <summary>
        /// UPUFICSPostal first and the profile second.
        /// </summary>
        [Register("ReadUPUFICSPostal_Profile", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadUPUFICSPostal_Profile_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUPUFICSPostal_Profile(UPUFICSPostal p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and UPUFICSPostal second.
        /// </summary>
        [Register("ReadUPUFICSPostal_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I", "GetReadUPUFICSPostal_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUPUFICSPostal_Profile_V2(ReaderProfile p0, UPUFICSPostal p1);

        /// <summary>
        /// One USPSPostal object. It sorts before USPostal because, after the shared USP, uppercase
        /// S precedes lowercase o.
        /// </summary>
        [Register("ReadUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I", "GetReadUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUSPSPostal(USPSPostal p0);

        /// <summary>
        /// USPSPostal then ReaderProfile.
        /// </summary>
        [Register("ReadUSPSPostal_Profile", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadUSPSPostal_Profile_Lcom_talvavel_barcode_decoderparams_USPSPostal_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUSPSPostal_Profile(USPSPostal p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then USPSPostal.
        /// </summary>
        [Register("ReadUSPSPostal_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/USPSPostal;)I", "GetReadUSPSPostal_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUSPSPostal_Profile_V2(ReaderProfile p0, USPSPostal p1);

        /// <summary>
        /// One USPostal object in, an int out. The class name differs from USPSPostal by one
        /// letter, so check the type when calling.
        /// </summary>
        [Register("ReadUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I", "GetReadUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUSPostal(USPostal p0);

        /// <summary>
        /// USPostal then ReaderProfile.
        /// </summary>
        [Register("ReadUSPostal_Profile", "(Lcom/talvavel/barcode/decoderparams/USPostal;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadUSPostal_Profile_Lcom_talvavel_barcode_decoderparams_USPostal_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUSPostal_Profile(USPostal p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then USPostal.
        /// </summary>
        [Register("ReadUSPostal_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/USPostal;)I", "GetReadUSPostal_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_USPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUSPostal_Profile_V2(ReaderProfile p0, USPostal p1);

        /// <summary>
        /// Takes a UccCoupon object. It follows all the US members because lowercase c comes after
        /// the uppercase letters.
        /// </summary>
        [Register("ReadUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I", "GetReadUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUccCoupon(UccCoupon p0);

        /// <summary>
        /// UccCoupon first and the profile second.
        /// </summary>
        [Register("ReadUccCoupon_Profile", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadUccCoupon_Profile_Lcom_talvavel_barcode_decoderparams_UccCoupon_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUccCoupon_Profile(UccCoupon p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and UccCoupon second.
        /// </summary>
        [Register("ReadUccCoupon_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/UccCoupon;)I", "GetReadUccCoupon_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUccCoupon_Profile_V2(ReaderProfile p0, UccCoupon p1);

        /// <summary>
        /// One UpcA object in, an int out.
        /// </summary>
        [Register("ReadUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I", "GetReadUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUpcA(UpcA p0);

        /// <summary>
        /// UpcA then ReaderProfile.
        /// </summary>
        [Register("ReadUpcA_Profile", "(Lcom/talvavel/barcode/decoderparams/UpcA;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadUpcA_Profile_Lcom_talvavel_barcode_decoderparams_UpcA_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUpcA_Profile(UpcA p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then UpcA.
        /// </summary>
        [Register("ReadUpcA_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/UpcA;)I", "GetReadUpcA_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_UpcA_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUpcA_Profile_V2(ReaderProfile p0, UpcA p1);

        /// <summary>
        /// Takes a UpcE object. The two UpcE profile forms appear only after all UpcE1 members,
        /// because of the ordinal order explained at ReadUpcE1.
        /// </summary>
        [Register("ReadUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)I", "GetReadUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUpcE(UpcE p0);

        /// <summary>
        /// Listed between ReadUpcE and ReadUpcE_Profile: in ordinal order the character 1 precedes
        /// the underscore, so every UpcE1 member comes before the remaining UpcE ones. Takes one
        /// UpcE1 object.
        /// </summary>
        [Register("ReadUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)I", "GetReadUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUpcE1(UpcE1 p0);

        /// <summary>
        /// UpcE1 then ReaderProfile.
        /// </summary>
        [Register("ReadUpcE1_Profile", "(Lcom/talvavel/barcode/decoderparams/UpcE1;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadUpcE1_Profile_Lcom_talvavel_barcode_decoderparams_UpcE1_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUpcE1_Profile(UpcE1 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then UpcE1.
        /// </summary>
        [Register("ReadUpcE1_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/UpcE1;)I", "GetReadUpcE1_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUpcE1_Profile_V2(ReaderProfile p0, UpcE1 p1);

        /// <summary>
        /// UpcE then ReaderProfile, in signature order.
        /// </summary>
        [Register("ReadUpcE_Profile", "(Lcom/talvavel/barcode/decoderparams/UpcE;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadUpcE_Profile_Lcom_talvavel_barcode_decoderparams_UpcE_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUpcE_Profile(UpcE p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then UpcE, the reverse of ReadUpcE_Profile.
        /// </summary>
        [Register("ReadUpcE_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/UpcE;)I", "GetReadUpcE_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_UpcE_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUpcE_Profile_V2(ReaderProfile p0, UpcE p1);

        /// <summary>
        /// Takes a UserPreference object. The member name adds Settings, but the signature names
        /// the Java class UserPreference.
        /// </summary>
        [Register("ReadUserPreferenceSettings", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)I", "GetReadUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUserPreferenceSettings(UserPreference p0);

        /// <summary>
        /// UserPreference first and the profile second.
        /// </summary>
        [Register("ReadUserPreferenceSettings_Profile", "(Lcom/talvavel/barcode/decoderparams/UserPreference;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetReadUserPreferenceSettings_Profile_Lcom_talvavel_barcode_decoderparams_UserPreference_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUserPreferenceSettings_Profile(UserPreference p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and UserPreference second; it is the last of the Read members.
        /// </summary>
        [Register("ReadUserPreferenceSettings_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/UserPreference;)I", "GetReadUserPreferenceSettings_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ReadUserPreferenceSettings_Profile_V2(ReaderProfile p0, UserPreference p1);

        /// <summary>
        /// (ReaderProfile, String)I: the rule is identified by a string here, while the Add and
        /// Update members take a whole rule object.
        /// </summary>
        [Register("RemoveDataFormattingRule_Profile", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Ljava/lang/String;)I", "GetRemoveDataFormattingRule_Profile_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Ljava_lang_String_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int RemoveDataFormattingRule_Profile(ReaderProfile p0, string p1);

        /// <summary>
        /// Identical signature to RemoveDataFormattingRule_Profile, so only the Java name separates
        /// the two and must stay exact.
        /// </summary>
        [Register("RemoveDataFormattingRule_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Ljava/lang/String;)I", "GetRemoveDataFormattingRule_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Ljava_lang_String_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int RemoveDataFormattingRule_Profile_V2(ReaderProfile p0, string p1);

        [Register("RemoveProfile", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetRemoveProfile_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int RemoveProfile(ReaderProfile p0);

        [Register("ResetToDefault", "()I", "GetResetToDefaultHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ResetToDefault();

        /// <summary>
        /// Takes a ReaderProfile and returns an int. The connector appends the mangled profile type
        /// to the plain name.
        /// </summary>
        [Register("ResetToDefault_Profile", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetResetToDefault_Profile_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ResetToDefault_Profile(ReaderProfile p0);

        /// <summary>
        /// The Register name keeps this exact spelling. JNI lookup matches names character for
        /// character, so it must equal the Java method's name.
        /// </summary>
        [Register("ResetToPorfileDefault", "()I", "GetResetToPorfileDefaultHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int ResetToPorfileDefault();

        /// <summary>
        /// (Ljava/lang/String;Ljava/lang/String;)V takes two strings and returns nothing. Both
        /// arguments have the same type, so swapping them compiles.
        /// </summary>
        [Register("SetCallerInformation", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetCallerInformation_Ljava_lang_String_Ljava_lang_String_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        void SetCallerInformation(string p0, string p1);

        /// <summary>
        /// (ZLjava/lang/String;)V takes a boolean first and a string second. It shares its name
        /// stem with the getter-only PresentationModeUerInterface property but is bound as a
        /// separate method.
        /// </summary>
        [Register("SetPresentationModeUerInterface", "(ZLjava/lang/String;)V", "GetSetPresentationModeUerInterface_ZLjava_lang_String_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        void SetPresentationModeUerInterface(bool p0, string p1);

        /// <summary>
        /// Boolean first, profile second. The connector joins Z directly to the mangled class:
        /// _ZLcom_talvavel_barcode_decoderparams_ReaderProfile_.
        /// </summary>
        [Register("SetReaderActive_Profile", "(ZLcom/talvavel/barcode/decoderparams/ReaderProfile;)V", "GetSetReaderActive_Profile_ZLcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        void SetReaderActive_Profile(bool p0, ReaderProfile p1);

        /// <summary>
        /// (Z)V takes one boolean and returns nothing. The ReaderCallbackState getter shares this
        /// stem only partly, so the two are not bound as a property pair.
        /// </summary>
        [Register("SetReaderCallback", "(Z)V", "GetSetReaderCallback_ZHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        void SetReaderCallback(bool p0);

        /// <summary>
        /// (Z)V takes one boolean and returns nothing. Its connector, like the other single-boolean
        /// setters, ends in _ZHandler.
        /// </summary>
        [Register("SetSoftwareTriggerBool", "(Z)V", "GetSetSoftwareTriggerBool_ZHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        void SetSoftwareTriggerBool(bool p0);

        [Register("TakePicture", "(Ljava/lang/String;ZZ)I", "GetTakePicture_Ljava_lang_String_ZZHandler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int TakePicture(string p0, bool p1, bool p2);

        /// <summary>
        /// Profile first, rule second, like AddDataFormattingRule_Profile. The rule class again
        /// comes from com/talvavel/barcode.
        /// </summary>
        [Register("UpdateDataFormattingRule_Profile", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/DataFormattingRule;)I", "GetUpdateDataFormattingRule_Profile_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_DataFormattingRule_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int UpdateDataFormattingRule_Profile(ReaderProfile p0, DataFormattingRule p1);

        /// <summary>
        /// The DataFormattingRuleV2 form of UpdateDataFormattingRule_Profile. It is a separate Java
        /// method with its own signature.
        /// </summary>
        [Register("UpdateDataFormattingRule_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/DataFormattingRuleV2;)I", "GetUpdateDataFormattingRule_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_DataFormattingRuleV2_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int UpdateDataFormattingRule_Profile_V2(ReaderProfile p0, DataFormattingRuleV2 p1);

        /// <summary>
        /// Takes one ReaderProfile and returns an int. Its signature shape matches RemoveProfile
        /// and CreateProfileEx; only the name differs.
        /// </summary>
        [Register("UpdateProfile", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetUpdateProfile_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int UpdateProfile(ReaderProfile p0);

        /// <summary>
        /// First of the Write families. Its signature is identical to ReadAustralianPostal's apart
        /// from the Java name, so the name string is the only thing routing the call to this
        /// method.
        /// </summary>
        [Register("WriteAustralianPostal", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I", "GetWriteAustralianPostal_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteAustralianPostal(AustralianPostal p0);

        /// <summary>
        /// AustralianPostal then ReaderProfile, mirroring ReadAustralianPostal_Profile.
        /// </summary>
        [Register("WriteAustralianPostal_Profile", "(Lcom/talvavel/barcode/decoderparams/AustralianPostal;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteAustralianPostal_Profile_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteAustralianPostal_Profile(AustralianPostal p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then AustralianPostal.
        /// </summary>
        [Register("WriteAustralianPostal_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/AustralianPostal;)I", "GetWriteAustralianPostal_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_AustralianPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteAustralianPostal_Profile_V2(ReaderProfile p0, AustralianPostal p1);

        /// <summary>
        /// One Aztec object in, an int out. The Write families follow the same ordinal ordering as
        /// the Read ones.
        /// </summary>
        [Register("WriteAztec", "(Lcom/talvavel/barcode/decoderparams/Aztec;)I", "GetWriteAztec_Lcom_talvavel_barcode_decoderparams_Aztec_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteAztec(Aztec p0);

        /// <summary>
        /// Aztec then ReaderProfile.
        /// </summary>
        [Register("WriteAztec_Profile", "(Lcom/talvavel/barcode/decoderparams/Aztec;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteAztec_Profile_Lcom_talvavel_barcode_decoderparams_Aztec_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteAztec_Profile(Aztec p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Aztec.
        /// </summary>
        [Register("WriteAztec_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Aztec;)I", "GetWriteAztec_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Aztec_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteAztec_Profile_V2(ReaderProfile p0, Aztec p1);

        /// <summary>
        /// Takes a Chinese2Of5 object. p0 wraps the same Java object the Java method receives.
        /// </summary>
        [Register("WriteChinese2Of5", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I", "GetWriteChinese2Of5_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteChinese2Of5(Chinese2Of5 p0);

        /// <summary>
        /// Chinese2Of5 first and the profile second.
        /// </summary>
        [Register("WriteChinese2Of5_Profile", "(Lcom/talvavel/barcode/decoderparams/Chinese2Of5;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteChinese2Of5_Profile_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteChinese2Of5_Profile(Chinese2Of5 p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and Chinese2Of5 second.
        /// </summary>
        [Register("WriteChinese2Of5_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Chinese2Of5;)I", "GetWriteChinese2Of5_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Chinese2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteChinese2Of5_Profile_V2(ReaderProfile p0, Chinese2Of5 p1);

        /// <summary>
        /// One Cip39 object in, an int out.
        /// </summary>
        [Register("WriteCip39", "(Lcom/talvavel/barcode/decoderparams/Cip39;)I", "GetWriteCip39_Lcom_talvavel_barcode_decoderparams_Cip39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCip39(Cip39 p0);

        /// <summary>
        /// Cip39 then ReaderProfile.
        /// </summary>
        [Register("WriteCip39_Profile", "(Lcom/talvavel/barcode/decoderparams/Cip39;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteCip39_Profile_Lcom_talvavel_barcode_decoderparams_Cip39_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCip39_Profile(Cip39 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Cip39.
        /// </summary>
        [Register("WriteCip39_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Cip39;)I", "GetWriteCip39_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Cip39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCip39_Profile_V2(ReaderProfile p0, Cip39 p1);

        /// <summary>
        /// Takes a Codabar object; the connector is GetWriteCodabar_ + mangled class + Handler.
        /// </summary>
        [Register("WriteCodabar", "(Lcom/talvavel/barcode/decoderparams/Codabar;)I", "GetWriteCodabar_Lcom_talvavel_barcode_decoderparams_Codabar_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCodabar(Codabar p0);

        /// <summary>
        /// Codabar first and the profile second.
        /// </summary>
        [Register("WriteCodabar_Profile", "(Lcom/talvavel/barcode/decoderparams/Codabar;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteCodabar_Profile_Lcom_talvavel_barcode_decoderparams_Codabar_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCodabar_Profile(Codabar p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and Codabar second.
        /// </summary>
        [Register("WriteCodabar_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Codabar;)I", "GetWriteCodabar_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Codabar_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCodabar_Profile_V2(ReaderProfile p0, Codabar p1);

        /// <summary>
        /// One Code11 object in, an int out.
        /// </summary>
        [Register("WriteCode11", "(Lcom/talvavel/barcode/decoderparams/Code11;)I", "GetWriteCode11_Lcom_talvavel_barcode_decoderparams_Code11_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCode11(Code11 p0);

        /// <summary>
        /// Code11 then ReaderProfile.
        /// </summary>
        [Register("WriteCode11_Profile", "(Lcom/talvavel/barcode/decoderparams/Code11;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteCode11_Profile_Lcom_talvavel_barcode_decoderparams_Code11_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCode11_Profile(Code11 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Code11.
        /// </summary>
        [Register("WriteCode11_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Code11;)I", "GetWriteCode11_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Code11_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCode11_Profile_V2(ReaderProfile p0, Code11 p1);

        /// <summary>
        /// Takes a Code128 object. Like the Read side, Code128 has four Write forms.
        /// </summary>
        [Register("WriteCode128", "(Lcom/talvavel/barcode/decoderparams/Code128;)I", "GetWriteCode128_Lcom_talvavel_barcode_decoderparams_Code128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCode128(Code128 p0);

        /// <summary>
        /// Code128 then ReaderProfile.
        /// </summary>
        [Register("WriteCode128_Profile", "(Lcom/talvavel/barcode/decoderparams/Code128;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteCode128_Profile_Lcom_talvavel_barcode_decoderparams_Code128_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCode128_Profile(Code128 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Code128.
        /// </summary>
        [Register("WriteCode128_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Code128;)I", "GetWriteCode128_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Code128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCode128_Profile_V2(ReaderProfile p0, Code128 p1);

        /// <summary>
        /// A string, then a ReaderProfile, then a Code128, in the order the signature gives. It
        /// mirrors ReadCode128_Profile_V3 and has no counterpart for any other type.
        /// </summary>
        [Register("WriteCode128_Profile_V3", "(Ljava/lang/String;Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Code128;)I", "GetWriteCode128_Profile_V3_Ljava_lang_String_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Code128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCode128_Profile_V3(string p0, ReaderProfile p1, Code128 p2);

        /// <summary>
        /// One Code39 object in, an int out.
        /// </summary>
        [Register("WriteCode39", "(Lcom/talvavel/barcode/decoderparams/Code39;)I", "GetWriteCode39_Lcom_talvavel_barcode_decoderparams_Code39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCode39(Code39 p0);

        /// <summary>
        /// Code39 then ReaderProfile.
        /// </summary>
        [Register("WriteCode39_Profile", "(Lcom/talvavel/barcode/decoderparams/Code39;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteCode39_Profile_Lcom_talvavel_barcode_decoderparams_Code39_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCode39_Profile(Code39 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Code39.
        /// </summary>
        [Register("WriteCode39_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Code39;)I", "GetWriteCode39_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Code39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCode39_Profile_V2(ReaderProfile p0, Code39 p1);

        /// <summary>
        /// Takes a Code93 object and returns an int.
        /// </summary>
        [Register("WriteCode93", "(Lcom/talvavel/barcode/decoderparams/Code93;)I", "GetWriteCode93_Lcom_talvavel_barcode_decoderparams_Code93_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCode93(Code93 p0);

        /// <summary>
        /// Code93 first and the profile second.
        /// </summary>
        [Register("WriteCode93_Profile", "(Lcom/talvavel/barcode/decoderparams/Code93;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteCode93_Profile_Lcom_talvavel_barcode_decoderparams_Code93_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCode93_Profile(Code93 p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and Code93 second.
        /// </summary>
        [Register("WriteCode93_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Code93;)I", "GetWriteCode93_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Code93_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteCode93_Profile_V2(ReaderProfile p0, Code93 p1);

        /// <summary>
        /// One Composite object in, an int out.
        /// </summary>
        [Register("WriteComposite", "(Lcom/talvavel/barcode/decoderparams/Composite;)I", "GetWriteComposite_Lcom_talvavel_barcode_decoderparams_Composite_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteComposite(Composite p0);

        /// <summary>
        /// Composite then ReaderProfile.
        /// </summary>
        [Register("WriteComposite_Profile", "(Lcom/talvavel/barcode/decoderparams/Composite;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteComposite_Profile_Lcom_talvavel_barcode_decoderparams_Composite_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteComposite_Profile(Composite p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Composite.
        /// </summary>
        [Register("WriteComposite_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Composite;)I", "GetWriteComposite_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Composite_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteComposite_Profile_V2(ReaderProfile p0, Composite p1);

        /// <summary>
        /// Takes a DataMatrix object. Its signature mirrors ReadDataMatrix.
        /// </summary>
        [Register("WriteDataMatrix", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;)I", "GetWriteDataMatrix_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteDataMatrix(DataMatrix p0);

        /// <summary>
        /// DataMatrix then ReaderProfile.
        /// </summary>
        [Register("WriteDataMatrix_Profile", "(Lcom/talvavel/barcode/decoderparams/DataMatrix;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteDataMatrix_Profile_Lcom_talvavel_barcode_decoderparams_DataMatrix_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteDataMatrix_Profile(DataMatrix p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then DataMatrix.
        /// </summary>
        [Register("WriteDataMatrix_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/DataMatrix;)I", "GetWriteDataMatrix_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_DataMatrix_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteDataMatrix_Profile_V2(ReaderProfile p0, DataMatrix p1);

        /// <summary>
        /// Takes a Decoders object from the decoder package and returns an int. The signature and
        /// the connector both carry com/talvavel/barcode/decoder/Decoders.
        /// </summary>
        [Register("WriteDecodersSettings", "(Lcom/talvavel/barcode/decoder/Decoders;)I", "GetWriteDecodersSettings_Lcom_talvavel_barcode_decoder_Decoders_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteDecodersSettings(Decoders p0);

        /// <summary>
        /// Decoders first and the profile second. The two parameters come from different Java
        /// packages.
        /// </summary>
        [Register("WriteDecodersSettings_Profile", "(Lcom/talvavel/barcode/decoder/Decoders;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteDecodersSettings_Profile_Lcom_talvavel_barcode_decoder_Decoders_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteDecodersSettings_Profile(Decoders p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile first and Decoders second; the connector mangles both package paths in
        /// that order.
        /// </summary>
        [Register("WriteDecodersSettings_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoder/Decoders;)I", "GetWriteDecodersSettings_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoder_Decoders_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteDecodersSettings_Profile_V2(ReaderProfile p0, Decoders p1);

        /// <summary>
        /// One DotCode object in, an int out. As on the Read side, no WriteDotCode_Profile exists.
        /// </summary>
        [Register("WriteDotCode", "(Lcom/talvavel/barcode/decoderparams/DotCode;)I", "GetWriteDotCode_Lcom_talvavel_barcode_decoderparams_DotCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteDotCode(DotCode p0);

        /// <summary>
        /// ReaderProfile then DotCode. This is the only profile-taking Write member for DotCode.
        /// </summary>
        [Register("WriteDotCode_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/DotCode;)I", "GetWriteDotCode_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_DotCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteDotCode_Profile_V2(ReaderProfile p0, DotCode p1);

        /// <summary>
        /// Takes a DutchPostal object and returns an int.
        /// </summary>
        [Register("WriteDutchPostal", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;)I", "GetWriteDutchPostal_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteDutchPostal(DutchPostal p0);

        /// <summary>
        /// DutchPostal then ReaderProfile.
        /// </summary>
        [Register("WriteDutchPostal_Profile", "(Lcom/talvavel/barcode/decoderparams/DutchPostal;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteDutchPostal_Profile_Lcom_talvavel_barcode_decoderparams_DutchPostal_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteDutchPostal_Profile(DutchPostal p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then DutchPostal.
        /// </summary>
        [Register("WriteDutchPostal_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/DutchPostal;)I", "GetWriteDutchPostal_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_DutchPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteDutchPostal_Profile_V2(ReaderProfile p0, DutchPostal p1);

        /// <summary>
        /// One Ean13 object. It sorts before Ean8 for the same ordinal reason as on the Read side.
        /// </summary>
        [Register("WriteEan13", "(Lcom/talvavel/barcode/decoderparams/Ean13;)I", "GetWriteEan13_Lcom_talvavel_barcode_decoderparams_Ean13_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteEan13(Ean13 p0);

        /// <summary>
        /// Ean13 first and the profile second.
        /// </summary>
        [Register("WriteEan13_Profile", "(Lcom/talvavel/barcode/decoderparams/Ean13;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteEan13_Profile_Lcom_talvavel_barcode_decoderparams_Ean13_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteEan13_Profile(Ean13 p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and Ean13 second.
        /// </summary>
        [Register("WriteEan13_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Ean13;)I", "GetWriteEan13_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Ean13_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteEan13_Profile_V2(ReaderProfile p0, Ean13 p1);

        /// <summary>
        /// One Ean8 object in, an int out.
        /// </summary>
        [Register("WriteEan8", "(Lcom/talvavel/barcode/decoderparams/Ean8;)I", "GetWriteEan8_Lcom_talvavel_barcode_decoderparams_Ean8_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteEan8(Ean8 p0);

        /// <summary>
        /// Ean8 then ReaderProfile.
        /// </summary>
        [Register("WriteEan8_Profile", "(Lcom/talvavel/barcode/decoderparams/Ean8;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteEan8_Profile_Lcom_talvavel_barcode_decoderparams_Ean8_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteEan8_Profile(Ean8 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Ean8.
        /// </summary>
        [Register("WriteEan8_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Ean8;)I", "GetWriteEan8_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Ean8_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteEan8_Profile_V2(ReaderProfile p0, Ean8 p1);

        /// <summary>
        /// Takes a FrenchPharmacode object and returns an int.
        /// </summary>
        [Register("WriteFrenchPharmacode", "(Lcom/talvavel/barcode/decoderparams/FrenchPharmacode;)I", "GetWriteFrenchPharmacode_Lcom_talvavel_barcode_decoderparams_FrenchPharmacode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteFrenchPharmacode(FrenchPharmacode p0);

        /// <summary>
        /// FrenchPharmacode then ReaderProfile.
        /// </summary>
        [Register("WriteFrenchPharmacode_Profile", "(Lcom/talvavel/barcode/decoderparams/FrenchPharmacode;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteFrenchPharmacode_Profile_Lcom_talvavel_barcode_decoderparams_FrenchPharmacode_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteFrenchPharmacode_Profile(FrenchPharmacode p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then FrenchPharmacode.
        /// </summary>
        [Register("WriteFrenchPharmacode_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/FrenchPharmacode;)I", "GetWriteFrenchPharmacode_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_FrenchPharmacode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteFrenchPharmacode_Profile_V2(ReaderProfile p0, FrenchPharmacode p1);

        /// <summary>
        /// One GS1128 object in, an int out.
        /// </summary>
        [Register("WriteGS1128", "(Lcom/talvavel/barcode/decoderparams/GS1128;)I", "GetWriteGS1128_Lcom_talvavel_barcode_decoderparams_GS1128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteGS1128(GS1128 p0);

        /// <summary>
        /// GS1128 first and the profile second.
        /// </summary>
        [Register("WriteGS1128_Profile", "(Lcom/talvavel/barcode/decoderparams/GS1128;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteGS1128_Profile_Lcom_talvavel_barcode_decoderparams_GS1128_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteGS1128_Profile(GS1128 p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and GS1128 second.
        /// </summary>
        [Register("WriteGS1128_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/GS1128;)I", "GetWriteGS1128_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_GS1128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteGS1128_Profile_V2(ReaderProfile p0, GS1128 p1);

        /// <summary>
        /// Takes a GS1DataBar14 object, the first of the three GS1DataBar Write families.
        /// </summary>
        [Register("WriteGS1DataBar14", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I", "GetWriteGS1DataBar14_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteGS1DataBar14(GS1DataBar14 p0);

        /// <summary>
        /// GS1DataBar14 then ReaderProfile.
        /// </summary>
        [Register("WriteGS1DataBar14_Profile", "(Lcom/talvavel/barcode/decoderparams/GS1DataBar14;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteGS1DataBar14_Profile_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteGS1DataBar14_Profile(GS1DataBar14 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then GS1DataBar14.
        /// </summary>
        [Register("WriteGS1DataBar14_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/GS1DataBar14;)I", "GetWriteGS1DataBar14_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_GS1DataBar14_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteGS1DataBar14_Profile_V2(ReaderProfile p0, GS1DataBar14 p1);

        /// <summary>
        /// One GS1DataBarExpanded object in, an int out.
        /// </summary>
        [Register("WriteGS1DataBarExpanded", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I", "GetWriteGS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteGS1DataBarExpanded(GS1DataBarExpanded p0);

        /// <summary>
        /// GS1DataBarExpanded then ReaderProfile.
        /// </summary>
        [Register("WriteGS1DataBarExpanded_Profile", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteGS1DataBarExpanded_Profile_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteGS1DataBarExpanded_Profile(GS1DataBarExpanded p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then GS1DataBarExpanded.
        /// </summary>
        [Register("WriteGS1DataBarExpanded_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/GS1DataBarExpanded;)I", "GetWriteGS1DataBarExpanded_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_GS1DataBarExpanded_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteGS1DataBarExpanded_Profile_V2(ReaderProfile p0, GS1DataBarExpanded p1);

        /// <summary>
        /// Takes a GS1DataBarLimited object and returns an int.
        /// </summary>
        [Register("WriteGS1DataBarLimited", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I", "GetWriteGS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteGS1DataBarLimited(GS1DataBarLimited p0);

        /// <summary>
        /// GS1DataBarLimited first and the profile second.
        /// </summary>
        [Register("WriteGS1DataBarLimited_Profile", "(Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteGS1DataBarLimited_Profile_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteGS1DataBarLimited_Profile(GS1DataBarLimited p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and GS1DataBarLimited second.
        /// </summary>
        [Register("WriteGS1DataBarLimited_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/GS1DataBarLimited;)I", "GetWriteGS1DataBarLimited_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_GS1DataBarLimited_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteGS1DataBarLimited_Profile_V2(ReaderProfile p0, GS1DataBarLimited p1);

        /// <summary>
        /// One Hanxin object in, an int out.
        /// </summary>
        [Register("WriteHanxin", "(Lcom/talvavel/barcode/decoderparams/Hanxin;)I", "GetWriteHanxin_Lcom_talvavel_barcode_decoderparams_Hanxin_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteHanxin(Hanxin p0);

        /// <summary>
        /// Hanxin then ReaderProfile.
        /// </summary>
        [Register("WriteHanxin_Profile", "(Lcom/talvavel/barcode/decoderparams/Hanxin;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteHanxin_Profile_Lcom_talvavel_barcode_decoderparams_Hanxin_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteHanxin_Profile(Hanxin p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Hanxin.
        /// </summary>
        [Register("WriteHanxin_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Hanxin;)I", "GetWriteHanxin_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Hanxin_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteHanxin_Profile_V2(ReaderProfile p0, Hanxin p1);

        /// <summary>
        /// Takes an ISBT128 object. It sorts before Industrial2Of5 as on the Read side.
        /// </summary>
        [Register("WriteISBT128", "(Lcom/talvavel/barcode/decoderparams/ISBT128;)I", "GetWriteISBT128_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteISBT128(ISBT128 p0);

        /// <summary>
        /// ISBT128 then ReaderProfile.
        /// </summary>
        [Register("WriteISBT128_Profile", "(Lcom/talvavel/barcode/decoderparams/ISBT128;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteISBT128_Profile_Lcom_talvavel_barcode_decoderparams_ISBT128_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteISBT128_Profile(ISBT128 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then ISBT128.
        /// </summary>
        [Register("WriteISBT128_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/ISBT128;)I", "GetWriteISBT128_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_ISBT128_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteISBT128_Profile_V2(ReaderProfile p0, ISBT128 p1);

        /// <summary>
        /// One Industrial2Of5 object in, an int out.
        /// </summary>
        [Register("WriteIndustrial2Of5", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I", "GetWriteIndustrial2Of5_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteIndustrial2Of5(Industrial2Of5 p0);

        /// <summary>
        /// Industrial2Of5 first and the profile second.
        /// </summary>
        [Register("WriteIndustrial2Of5_Profile", "(Lcom/talvavel/barcode/decoderparams/Industrial2Of5;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteIndustrial2Of5_Profile_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteIndustrial2Of5_Profile(Industrial2Of5 p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and Industrial2Of5 second.
        /// </summary>
        [Register("WriteIndustrial2Of5_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Industrial2Of5;)I", "GetWriteIndustrial2Of5_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Industrial2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteIndustrial2Of5_Profile_V2(ReaderProfile p0, Industrial2Of5 p1);

        /// <summary>
        /// Takes an Interleaved2Of5 object and returns an int.
        /// </summary>
        [Register("WriteInterleaved2Of5", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I", "GetWriteInterleaved2Of5_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteInterleaved2Of5(Interleaved2Of5 p0);

        /// <summary>
        /// Interleaved2Of5 then ReaderProfile.
        /// </summary>
        [Register("WriteInterleaved2Of5_Profile", "(Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteInterleaved2Of5_Profile_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteInterleaved2Of5_Profile(Interleaved2Of5 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Interleaved2Of5.
        /// </summary>
        [Register("WriteInterleaved2Of5_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Interleaved2Of5;)I", "GetWriteInterleaved2Of5_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Interleaved2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteInterleaved2Of5_Profile_V2(ReaderProfile p0, Interleaved2Of5 p1);

        /// <summary>
        /// One JapanPostal object in, an int out.
        /// </summary>
        [Register("WriteJapanPostal", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;)I", "GetWriteJapanPostal_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteJapanPostal(JapanPostal p0);

        /// <summary>
        /// JapanPostal then ReaderProfile.
        /// </summary>
        [Register("WriteJapanPostal_Profile", "(Lcom/talvavel/barcode/decoderparams/JapanPostal;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteJapanPostal_Profile_Lcom_talvavel_barcode_decoderparams_JapanPostal_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteJapanPostal_Profile(JapanPostal p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then JapanPostal.
        /// </summary>
        [Register("WriteJapanPostal_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/JapanPostal;)I", "GetWriteJapanPostal_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_JapanPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteJapanPostal_Profile_V2(ReaderProfile p0, JapanPostal p1);

        /// <summary>
        /// Takes a Korean3Of5 object; its digits appear unchanged in the connector.
        /// </summary>
        [Register("WriteKorean3Of5", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I", "GetWriteKorean3Of5_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteKorean3Of5(Korean3Of5 p0);

        /// <summary>
        /// Korean3Of5 first and the profile second.
        /// </summary>
        [Register("WriteKorean3Of5_Profile", "(Lcom/talvavel/barcode/decoderparams/Korean3Of5;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteKorean3Of5_Profile_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteKorean3Of5_Profile(Korean3Of5 p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and Korean3Of5 second.
        /// </summary>
        [Register("WriteKorean3Of5_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Korean3Of5;)I", "GetWriteKorean3Of5_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Korean3Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteKorean3Of5_Profile_V2(ReaderProfile p0, Korean3Of5 p1);

        /// <summary>
        /// One Laetus object in, an int out.
        /// </summary>
        [Register("WriteLaetus", "(Lcom/talvavel/barcode/decoderparams/Laetus;)I", "GetWriteLaetus_Lcom_talvavel_barcode_decoderparams_Laetus_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteLaetus(Laetus p0);

        /// <summary>
        /// Laetus then ReaderProfile.
        /// </summary>
        [Register("WriteLaetus_Profile", "(Lcom/talvavel/barcode/decoderparams/Laetus;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteLaetus_Profile_Lcom_talvavel_barcode_decoderparams_Laetus_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteLaetus_Profile(Laetus p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Laetus.
        /// </summary>
        [Register("WriteLaetus_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Laetus;)I", "GetWriteLaetus_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Laetus_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteLaetus_Profile_V2(ReaderProfile p0, Laetus p1);

        /// <summary>
        /// Takes an MRZ object. It precedes Matrix2Of5 by ordinal order.
        /// </summary>
        [Register("WriteMRZ", "(Lcom/talvavel/barcode/decoderparams/MRZ;)I", "GetWriteMRZ_Lcom_talvavel_barcode_decoderparams_MRZ_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMRZ(MRZ p0);

        /// <summary>
        /// MRZ then ReaderProfile.
        /// </summary>
        [Register("WriteMRZ_Profile", "(Lcom/talvavel/barcode/decoderparams/MRZ;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteMRZ_Profile_Lcom_talvavel_barcode_decoderparams_MRZ_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMRZ_Profile(MRZ p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then MRZ.
        /// </summary>
        [Register("WriteMRZ_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/MRZ;)I", "GetWriteMRZ_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_MRZ_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMRZ_Profile_V2(ReaderProfile p0, MRZ p1);

        /// <summary>
        /// One Matrix2Of5 object in, an int out.
        /// </summary>
        [Register("WriteMatrix2Of5", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I", "GetWriteMatrix2Of5_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMatrix2Of5(Matrix2Of5 p0);

        /// <summary>
        /// Matrix2Of5 first and the profile second.
        /// </summary>
        [Register("WriteMatrix2Of5_Profile", "(Lcom/talvavel/barcode/decoderparams/Matrix2Of5;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteMatrix2Of5_Profile_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMatrix2Of5_Profile(Matrix2Of5 p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and Matrix2Of5 second.
        /// </summary>
        [Register("WriteMatrix2Of5_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Matrix2Of5;)I", "GetWriteMatrix2Of5_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Matrix2Of5_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMatrix2Of5_Profile_V2(ReaderProfile p0, Matrix2Of5 p1);

        /// <summary>
        /// Takes a MaxiCode object and returns an int.
        /// </summary>
        [Register("WriteMaxiCode", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;)I", "GetWriteMaxiCode_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMaxiCode(MaxiCode p0);

        /// <summary>
        /// MaxiCode then ReaderProfile.
        /// </summary>
        [Register("WriteMaxiCode_Profile", "(Lcom/talvavel/barcode/decoderparams/MaxiCode;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteMaxiCode_Profile_Lcom_talvavel_barcode_decoderparams_MaxiCode_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMaxiCode_Profile(MaxiCode p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then MaxiCode.
        /// </summary>
        [Register("WriteMaxiCode_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/MaxiCode;)I", "GetWriteMaxiCode_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_MaxiCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMaxiCode_Profile_V2(ReaderProfile p0, MaxiCode p1);

        /// <summary>
        /// One MicroPDF417 object in, an int out.
        /// </summary>
        [Register("WriteMicroPDF417", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I", "GetWriteMicroPDF417_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMicroPDF417(MicroPDF417 p0);

        /// <summary>
        /// MicroPDF417 then ReaderProfile.
        /// </summary>
        [Register("WriteMicroPDF417_Profile", "(Lcom/talvavel/barcode/decoderparams/MicroPDF417;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteMicroPDF417_Profile_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMicroPDF417_Profile(MicroPDF417 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then MicroPDF417.
        /// </summary>
        [Register("WriteMicroPDF417_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/MicroPDF417;)I", "GetWriteMicroPDF417_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_MicroPDF417_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMicroPDF417_Profile_V2(ReaderProfile p0, MicroPDF417 p1);

        /// <summary>
        /// Takes a MicroQR object and returns an int.
        /// </summary>
        [Register("WriteMicroQR", "(Lcom/talvavel/barcode/decoderparams/MicroQR;)I", "GetWriteMicroQR_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMicroQR(MicroQR p0);

        /// <summary>
        /// MicroQR first and the profile second.
        /// </summary>
        [Register("WriteMicroQR_Profile", "(Lcom/talvavel/barcode/decoderparams/MicroQR;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteMicroQR_Profile_Lcom_talvavel_barcode_decoderparams_MicroQR_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMicroQR_Profile(MicroQR p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and MicroQR second.
        /// </summary>
        [Register("WriteMicroQR_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/MicroQR;)I", "GetWriteMicroQR_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_MicroQR_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMicroQR_Profile_V2(ReaderProfile p0, MicroQR p1);

        /// <summary>
        /// One Msi object in, an int out.
        /// </summary>
        [Register("WriteMsi", "(Lcom/talvavel/barcode/decoderparams/Msi;)I", "GetWriteMsi_Lcom_talvavel_barcode_decoderparams_Msi_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMsi(Msi p0);

        /// <summary>
        /// Msi then ReaderProfile.
        /// </summary>
        [Register("WriteMsi_Profile", "(Lcom/talvavel/barcode/decoderparams/Msi;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteMsi_Profile_Lcom_talvavel_barcode_decoderparams_Msi_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMsi_Profile(Msi p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Msi.
        /// </summary>
        [Register("WriteMsi_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Msi;)I", "GetWriteMsi_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Msi_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteMsi_Profile_V2(ReaderProfile p0, Msi p1);

        /// <summary>
        /// Takes a NotificationParams object, the same class that ReadNotificationSettings uses,
        /// despite the Settings in the member name.
        /// </summary>
        [Register("WriteNotificationSettings", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;)I", "GetWriteNotificationSettings_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteNotificationSettings(NotificationParams p0);

        /// <summary>
        /// NotificationParams then ReaderProfile.
        /// </summary>
        [Register("WriteNotificationSettings_Profile", "(Lcom/talvavel/barcode/decoderparams/NotificationParams;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteNotificationSettings_Profile_Lcom_talvavel_barcode_decoderparams_NotificationParams_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteNotificationSettings_Profile(NotificationParams p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then NotificationParams.
        /// </summary>
        [Register("WriteNotificationSettings_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/NotificationParams;)I", "GetWriteNotificationSettings_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_NotificationParams_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteNotificationSettings_Profile_V2(ReaderProfile p0, NotificationParams p1);

        /// <summary>
        /// Takes a ReaderOutputConfiguration object and returns an int. The member name and the
        /// Java class name differ, as on the Read side.
        /// </summary>
        [Register("WriteOutputSettings", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I", "GetWriteOutputSettings_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteOutputSettings(ReaderOutputConfiguration p0);

        /// <summary>
        /// ReaderOutputConfiguration first and the profile second.
        /// </summary>
        [Register("WriteOutputSettings_Profile", "(Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteOutputSettings_Profile_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteOutputSettings_Profile(ReaderOutputConfiguration p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and ReaderOutputConfiguration second. Both type names begin with
        /// Reader, so match the order against the signature.
        /// </summary>
        [Register("WriteOutputSettings_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/ReaderOutputConfiguration;)I", "GetWriteOutputSettings_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_ReaderOutputConfiguration_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteOutputSettings_Profile_V2(ReaderProfile p0, ReaderOutputConfiguration p1);

        /// <summary>
        /// One PDF417 object in, an int out.
        /// </summary>
        [Register("WritePDF417", "(Lcom/talvavel/barcode/decoderparams/PDF417;)I", "GetWritePDF417_Lcom_talvavel_barcode_decoderparams_PDF417_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WritePDF417(PDF417 p0);

        /// <summary>
        /// PDF417 then ReaderProfile.
        /// </summary>
        [Register("WritePDF417_Profile", "(Lcom/talvavel/barcode/decoderparams/PDF417;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWritePDF417_Profile_Lcom_talvavel_barcode_decoderparams_PDF417_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WritePDF417_Profile(PDF417 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then PDF417.
        /// </summary>
        [Register("WritePDF417_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/PDF417;)I", "GetWritePDF417_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_PDF417_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WritePDF417_Profile_V2(ReaderProfile p0, PDF417 p1);

        /// <summary>
        /// Takes a Plessey object and returns an int.
        /// </summary>
        [Register("WritePlessey", "(Lcom/talvavel/barcode/decoderparams/Plessey;)I", "GetWritePlessey_Lcom_talvavel_barcode_decoderparams_Plessey_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WritePlessey(Plessey p0);

        /// <summary>
        /// Plessey then ReaderProfile.
        /// </summary>
        [Register("WritePlessey_Profile", "(Lcom/talvavel/barcode/decoderparams/Plessey;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWritePlessey_Profile_Lcom_talvavel_barcode_decoderparams_Plessey_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WritePlessey_Profile(Plessey p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Plessey.
        /// </summary>
        [Register("WritePlessey_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Plessey;)I", "GetWritePlessey_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Plessey_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WritePlessey_Profile_V2(ReaderProfile p0, Plessey p1);

        /// <summary>
        /// One QRCode object in, an int out.
        /// </summary>
        [Register("WriteQRCode", "(Lcom/talvavel/barcode/decoderparams/QRCode;)I", "GetWriteQRCode_Lcom_talvavel_barcode_decoderparams_QRCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteQRCode(QRCode p0);

        /// <summary>
        /// QRCode first and the profile second.
        /// </summary>
        [Register("WriteQRCode_Profile", "(Lcom/talvavel/barcode/decoderparams/QRCode;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteQRCode_Profile_Lcom_talvavel_barcode_decoderparams_QRCode_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteQRCode_Profile(QRCode p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and QRCode second.
        /// </summary>
        [Register("WriteQRCode_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/QRCode;)I", "GetWriteQRCode_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_QRCode_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteQRCode_Profile_V2(ReaderProfile p0, QRCode p1);

        /// <summary>
        /// Takes a Telepen object and returns an int.
        /// </summary>
        [Register("WriteTelepen", "(Lcom/talvavel/barcode/decoderparams/Telepen;)I", "GetWriteTelepen_Lcom_talvavel_barcode_decoderparams_Telepen_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteTelepen(Telepen p0);

        /// <summary>
        /// Telepen then ReaderProfile.
        /// </summary>
        [Register("WriteTelepen_Profile", "(Lcom/talvavel/barcode/decoderparams/Telepen;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteTelepen_Profile_Lcom_talvavel_barcode_decoderparams_Telepen_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteTelepen_Profile(Telepen p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then Telepen.
        /// </summary>
        [Register("WriteTelepen_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/Telepen;)I", "GetWriteTelepen_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_Telepen_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteTelepen_Profile_V2(ReaderProfile p0, Telepen p1);

        /// <summary>
        /// One TriopticCode39 object in, an int out.
        /// </summary>
        [Register("WriteTriopticCode39", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I", "GetWriteTriopticCode39_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteTriopticCode39(TriopticCode39 p0);

        /// <summary>
        /// TriopticCode39 then ReaderProfile.
        /// </summary>
        [Register("WriteTriopticCode39_Profile", "(Lcom/talvavel/barcode/decoderparams/TriopticCode39;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteTriopticCode39_Profile_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteTriopticCode39_Profile(TriopticCode39 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then TriopticCode39.
        /// </summary>
        [Register("WriteTriopticCode39_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/TriopticCode39;)I", "GetWriteTriopticCode39_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_TriopticCode39_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteTriopticCode39_Profile_V2(ReaderProfile p0, TriopticCode39 p1);

        /// <summary>
        /// Takes a UKPostal object, the first of the U-prefixed Write families.
        /// </summary>
        [Register("WriteUKPostal", "(Lcom/talvavel/barcode/decoderparams/UKPostal;)I", "GetWriteUKPostal_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUKPostal(UKPostal p0);

        /// <summary>
        /// UKPostal first and the profile second.
        /// </summary>
        [Register("WriteUKPostal_Profile", "(Lcom/talvavel/barcode/decoderparams/UKPostal;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteUKPostal_Profile_Lcom_talvavel_barcode_decoderparams_UKPostal_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUKPostal_Profile(UKPostal p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and UKPostal second.
        /// </summary>
        [Register("WriteUKPostal_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/UKPostal;)I", "GetWriteUKPostal_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_UKPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUKPostal_Profile_V2(ReaderProfile p0, UKPostal p1);

        /// <summary>
        /// One UPUFICSPostal object in, an int out.
        /// </summary>
        [Register("WriteUPUFICSPostal", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I", "GetWriteUPUFICSPostal_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUPUFICSPostal(UPUFICSPostal p0);

        /// <summary>
        /// UPUFICSPostal then ReaderProfile.
        /// </summary>
        [Register("WriteUPUFICSPostal_Profile", "(Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteUPUFICSPostal_Profile_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUPUFICSPostal_Profile(UPUFICSPostal p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then UPUFICSPostal.
        /// </summary>
        [Register("WriteUPUFICSPostal_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/UPUFICSPostal;)I", "GetWriteUPUFICSPostal_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_UPUFICSPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUPUFICSPostal_Profile_V2(ReaderProfile p0, UPUFICSPostal p1);

        /// <summary>
        /// Takes a USPSPostal object. It is listed before USPostal for the same ordinal reason as
        /// on the Read side.
        /// </summary>
        [Register("WriteUSPSPostal", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;)I", "GetWriteUSPSPostal_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUSPSPostal(USPSPostal p0);

        /// <summary>
        /// USPSPostal then ReaderProfile.
        /// </summary>
        [Register("WriteUSPSPostal_Profile", "(Lcom/talvavel/barcode/decoderparams/USPSPostal;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteUSPSPostal_Profile_Lcom_talvavel_barcode_decoderparams_USPSPostal_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUSPSPostal_Profile(USPSPostal p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then USPSPostal.
        /// </summary>
        [Register("WriteUSPSPostal_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/USPSPostal;)I", "GetWriteUSPSPostal_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_USPSPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUSPSPostal_Profile_V2(ReaderProfile p0, USPSPostal p1);

        /// <summary>
        /// One USPostal object in, an int out. Do not confuse it with the similarly named
        /// USPSPostal.
        /// </summary>
        [Register("WriteUSPostal", "(Lcom/talvavel/barcode/decoderparams/USPostal;)I", "GetWriteUSPostal_Lcom_talvavel_barcode_decoderparams_USPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUSPostal(USPostal p0);

        /// <summary>
        /// USPostal first and the profile second.
        /// </summary>
        [Register("WriteUSPostal_Profile", "(Lcom/talvavel/barcode/decoderparams/USPostal;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteUSPostal_Profile_Lcom_talvavel_barcode_decoderparams_USPostal_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUSPostal_Profile(USPostal p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and USPostal second.
        /// </summary>
        [Register("WriteUSPostal_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/USPostal;)I", "GetWriteUSPostal_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_USPostal_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUSPostal_Profile_V2(ReaderProfile p0, USPostal p1);

        /// <summary>
        /// Takes a UccCoupon object and returns an int.
        /// </summary>
        [Register("WriteUccCoupon", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;)I", "GetWriteUccCoupon_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUccCoupon(UccCoupon p0);

        /// <summary>
        /// UccCoupon then ReaderProfile.
        /// </summary>
        [Register("WriteUccCoupon_Profile", "(Lcom/talvavel/barcode/decoderparams/UccCoupon;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteUccCoupon_Profile_Lcom_talvavel_barcode_decoderparams_UccCoupon_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUccCoupon_Profile(UccCoupon p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then UccCoupon.
        /// </summary>
        [Register("WriteUccCoupon_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/UccCoupon;)I", "GetWriteUccCoupon_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_UccCoupon_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUccCoupon_Profile_V2(ReaderProfile p0, UccCoupon p1);

        /// <summary>
        /// One UpcA object in, an int out.
        /// </summary>
        [Register("WriteUpcA", "(Lcom/talvavel/barcode/decoderparams/UpcA;)I", "GetWriteUpcA_Lcom_talvavel_barcode_decoderparams_UpcA_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUpcA(UpcA p0);

        /// <summary>
        /// UpcA then ReaderProfile.
        /// </summary>
        [Register("WriteUpcA_Profile", "(Lcom/talvavel/barcode/decoderparams/UpcA;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteUpcA_Profile_Lcom_talvavel_barcode_decoderparams_UpcA_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUpcA_Profile(UpcA p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then UpcA.
        /// </summary>
        [Register("WriteUpcA_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/UpcA;)I", "GetWriteUpcA_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_UpcA_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUpcA_Profile_V2(ReaderProfile p0, UpcA p1);

        /// <summary>
        /// Takes a UpcE object. Its two profile forms come after all the UpcE1 members.
        /// </summary>
        [Register("WriteUpcE", "(Lcom/talvavel/barcode/decoderparams/UpcE;)I", "GetWriteUpcE_Lcom_talvavel_barcode_decoderparams_UpcE_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUpcE(UpcE p0);

        /// <summary>
        /// Placed between WriteUpcE and WriteUpcE_Profile because the character 1 precedes the
        /// underscore in ordinal order. Takes one UpcE1 object.
        /// </summary>
        [Register("WriteUpcE1", "(Lcom/talvavel/barcode/decoderparams/UpcE1;)I", "GetWriteUpcE1_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUpcE1(UpcE1 p0);

        /// <summary>
        /// UpcE1 then ReaderProfile.
        /// </summary>
        [Register("WriteUpcE1_Profile", "(Lcom/talvavel/barcode/decoderparams/UpcE1;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteUpcE1_Profile_Lcom_talvavel_barcode_decoderparams_UpcE1_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUpcE1_Profile(UpcE1 p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then UpcE1.
        /// </summary>
        [Register("WriteUpcE1_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/UpcE1;)I", "GetWriteUpcE1_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_UpcE1_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUpcE1_Profile_V2(ReaderProfile p0, UpcE1 p1);

        /// <summary>
        /// UpcE then ReaderProfile, in signature order.
        /// </summary>
        [Register("WriteUpcE_Profile", "(Lcom/talvavel/barcode/decoderparams/UpcE;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteUpcE_Profile_Lcom_talvavel_barcode_decoderparams_UpcE_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUpcE_Profile(UpcE p0, ReaderProfile p1);

        /// <summary>
        /// ReaderProfile then UpcE, the reverse of WriteUpcE_Profile.
        /// </summary>
        [Register("WriteUpcE_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/UpcE;)I", "GetWriteUpcE_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_UpcE_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUpcE_Profile_V2(ReaderProfile p0, UpcE p1);

        /// <summary>
        /// Takes a UserPreference object and returns an int, mirroring ReadUserPreferenceSettings.
        /// </summary>
        [Register("WriteUserPreferenceSettings", "(Lcom/talvavel/barcode/decoderparams/UserPreference;)I", "GetWriteUserPreferenceSettings_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUserPreferenceSettings(UserPreference p0);

        /// <summary>
        /// UserPreference first and the profile second.
        /// </summary>
        [Register("WriteUserPreferenceSettings_Profile", "(Lcom/talvavel/barcode/decoderparams/UserPreference;Lcom/talvavel/barcode/decoderparams/ReaderProfile;)I", "GetWriteUserPreferenceSettings_Profile_Lcom_talvavel_barcode_decoderparams_UserPreference_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUserPreferenceSettings_Profile(UserPreference p0, ReaderProfile p1);

        /// <summary>
        /// The profile first and UserPreference second; it is the last member of the interface.
        /// </summary>
        [Register("WriteUserPreferenceSettings_Profile_V2", "(Lcom/talvavel/barcode/decoderparams/ReaderProfile;Lcom/talvavel/barcode/decoderparams/UserPreference;)I", "GetWriteUserPreferenceSettings_Profile_V2_Lcom_talvavel_barcode_decoderparams_ReaderProfile_Lcom_talvavel_barcode_decoderparams_UserPreference_Handler:Com.Talvavel.Barcodebase.IBarcodeReaderServiceInterfaceInvoker, BarcodeAPI_V1_1_51")]
        int WriteUserPreferenceSettings_Profile_V2(ReaderProfile p0, UserPreference p1);
    }
}
