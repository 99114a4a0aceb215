/*
 * Gives C# code the message texts from a Java class in the printer toolkit as string constants.
 * Each Register attribute ties a managed name to its Java field name. The class also has the usual
 * interop plumbing, built around one static member cache keyed by the Java class name; every
 * handle lookup and the constructor go through it. Building an instance from C# creates a matching
 * Java object in a fixed order: start creation, bind the handle, then finish creation. A second
 * constructor wraps a Java object that already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Velrevio.Sdk.Thermalprinter
{
    /// <summary>
    /// The strings are Java-style format patterns, with %d and %s placeholders rather than {0}, so
    /// C# string.Format leaves them unchanged. For example, Java's String.format with
    /// AzteccodeSizeOver and 300 gives "AztecCode data size is over 300 bytes.", while
    /// string.Format returns the text with %d still in it. InvalidParamId1Id2 needs two integers in
    /// order. InvalidParamNull, InvalidParamNullOrZero and InvalidParamInvalid take one text value.
    /// InvalidParamParam fills only the %s name and ends at "= ". Many texts have no placeholder at
    /// all. NotSupported begins with a space, so an exact text match must keep it.
    /// </summary>
    [Register("com/velrevio/sdk/thermalprinter/PrinterConstants", DoNotGenerateAcw = true)]
    public class PrinterConstants : Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='AZTECCODE_SIZE_OVER']"
        [Register("AZTECCODE_SIZE_OVER")]
        public const string AzteccodeSizeOver = "AztecCode data size is over %d bytes.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='BARCODE_CODE_SIZE_OVER']"
        [Register("BARCODE_CODE_SIZE_OVER")]
        public const string BarcodeCodeSizeOver = "Barcode data size is over %d bytes.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='DATAMATRIX_SIZE_OVER']"
        [Register("DATAMATRIX_SIZE_OVER")]
        public const string DatamatrixSizeOver = "DataMatrix data size is over %d bytes.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='DATA_SIZE_NOT_CORRECT']"
        [Register("DATA_SIZE_NOT_CORRECT")]
        public const string DataSizeNotCorrect = "Data size is not correct.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='DATA_SIZE_OVER']"
        [Register("DATA_SIZE_OVER")]
        public const string DataSizeOver = "Data size is over 16KB.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='DATA_SIZE_ZERO']"
        [Register("DATA_SIZE_ZERO")]
        public const string DataSizeZero = "The data whose data size is 0 byte was specified.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='DEVICE_NOT_CONNECTED_TO_PRINTER']"
        [Register("DEVICE_NOT_CONNECTED_TO_PRINTER")]
        public const string DeviceNotConnectedToPrinter = "Device is not connected to printer.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='FAILED_CONNECT']"
        [Register("FAILED_CONNECT")]
        public const string FailedConnect = "Failed to connect.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='FAILED_ENCODE']"
        [Register("FAILED_ENCODE")]
        public const string FailedEncode = "Failed to encode text data.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='FAILED_GET_HANDLE']"
        [Register("FAILED_GET_HANDLE")]
        public const string FailedGetHandle = "Failed to get handle.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='FAILED_INITIALIZE']"
        [Register("FAILED_INITIALIZE")]
        public const string FailedInitialize = "Failed to initialize.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='FILE_INVALID']"
        [Register("FILE_INVALID")]
        public const string FileInvalid = "File is invalid.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='FILE_NOT_FOUND']"
        [Register("FILE_NOT_FOUND")]
        public const string FileNotFound = "File does not exist.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='FILE_SIZE_OVER']"
        [Register("FILE_SIZE_OVER")]
        public const string FileSizeOver = "File size is over %d bytes.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='FILE_SIZE_OVER_1MB']"
        [Register("FILE_SIZE_OVER_1MB")]
        public const string FileSizeOver1mb = "File size is over 1MB.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='FILE_USED']"
        [Register("FILE_USED")]
        public const string FileUsed = "The specified file is being used by another process.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='GS1_DATABAR_SIZE_OVER']"
        [Register("GS1_DATABAR_SIZE_OVER")]
        public const string Gs1DatabarSizeOver = "GS1 Databar data size is over %d bytes.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='GS1_STACKED_SIZE_OVER']"
        [Register("GS1_STACKED_SIZE_OVER")]
        public const string Gs1StackedSizeOver = "GS1 Databar data size is over 255 bytes.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='ID_NOT_REGISTERED']"
        [Register("ID_NOT_REGISTERED")]
        public const string IdNotRegistered = "ID is not registered.mID = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='IMAGE_DATA_OVER']"
        [Register("IMAGE_DATA_OVER")]
        public const string ImageDataOver = "Image data is over width and height.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='IMAGE_NOT_REGISTERED']"
        [Register("IMAGE_NOT_REGISTERED")]
        public const string ImageNotRegistered = "Image is not registered.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='IMAGE_NOT_UNREGISTERED']"
        [Register("IMAGE_NOT_UNREGISTERED")]
        public const string ImageNotUnregistered = "Image can not delete.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_DATA']"
        [Register("INVALID_DATA")]
        public const string InvalidData = "Data is invalid.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_NUM']"
        [Register("INVALID_NUM")]
        public const string InvalidNum = "Style sheet number is invalid.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM']"
        [Register("INVALID_PARAM")]
        public const string InvalidParam = "Parameter is invalid.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_BT_ADDRESS']"
        [Register("INVALID_PARAM_BT_ADDRESS")]
        public const string InvalidParamBtAddress = "Parameter is invalid.:address is not String class.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_BUFFER_NOT_ARRAY']"
        [Register("INVALID_PARAM_BUFFER_NOT_ARRAY")]
        public const string InvalidParamBufferNotArray = "Parameter is invalid.:buffer is not int[] class.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_BUFFER_NOT_ARRAY_LIST']"
        [Register("INVALID_PARAM_BUFFER_NOT_ARRAY_LIST")]
        public const string InvalidParamBufferNotArrayList = "Parameter is invalid.:buffer is not ArrayList class.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_BUFFER_SIZE_LESS']"
        [Register("INVALID_PARAM_BUFFER_SIZE_LESS")]
        public const string InvalidParamBufferSizeLess = "Parameter is invalid.:buffer size is less than %d.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_COLOR']"
        [Register("INVALID_PARAM_COLOR")]
        public const string InvalidParamColor = "Parameter is invalid.color = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_ID1_ID2']"
        [Register("INVALID_PARAM_ID1_ID2")]
        public const string InvalidParamId1Id2 = "Parameter is invalid.id1 = %d, id2 = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_IMAGE_ID']"
        [Register("INVALID_PARAM_IMAGE_ID")]
        public const string InvalidParamImageId = "Parameter is invalid.imageID = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_INDEX']"
        [Register("INVALID_PARAM_INDEX")]
        public const string InvalidParamIndex = "Parameter is invalid.index = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_INVALID']"
        [Register("INVALID_PARAM_INVALID")]
        public const string InvalidParamInvalid = "Parameter is invalid.:%s is invalid.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_MACRO_ID']"
        [Register("INVALID_PARAM_MACRO_ID")]
        public const string InvalidParamMacroId = "Parameter is invalid.macroID = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_MAP_ID']"
        [Register("INVALID_PARAM_MAP_ID")]
        public const string InvalidParamMapId = "Parameter is invalid.mapID = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_MARGIN']"
        [Register("INVALID_PARAM_MARGIN")]
        public const string InvalidParamMargin = "Parameter is invalid.margin = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_MODEL_NOT_MATCH']"
        [Register("INVALID_PARAM_MODEL_NOT_MATCH")]
        public const string InvalidParamModelNotMatch = "Parameter is invalid.:Printer model does not match.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_MODULE_SIZE']"
        [Register("INVALID_PARAM_MODULE_SIZE")]
        public const string InvalidParamModuleSize = "Parameter is invalid.moduleSize = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_NULL']"
        [Register("INVALID_PARAM_NULL")]
        public const string InvalidParamNull = "Parameter is invalid.:%s is null.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_NULL_OR_ZERO']"
        [Register("INVALID_PARAM_NULL_OR_ZERO")]
        public const string InvalidParamNullOrZero = "Parameter is invalid.:%s is null or 0.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_PARAM']"
        [Register("INVALID_PARAM_PARAM")]
        public const string InvalidParamParam = "Parameter is invalid.:%s = ";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_REPEAT_COUNT']"
        [Register("INVALID_PARAM_REPEAT_COUNT")]
        public const string InvalidParamRepeatCount = "Parameter is invalid.repeatCount = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_SCALE']"
        [Register("INVALID_PARAM_SCALE")]
        public const string InvalidParamScale = "Parameter is invalid.scale = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_SLIDE_ID']"
        [Register("INVALID_PARAM_SLIDE_ID")]
        public const string InvalidParamSlideId = "Parameter is invalid.slideID = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_SPACING']"
        [Register("INVALID_PARAM_SPACING")]
        public const string InvalidParamSpacing = "Parameter is invalid.spacing = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_TEMPLATE_ID']"
        [Register("INVALID_PARAM_TEMPLATE_ID")]
        public const string InvalidParamTemplateId = "Parameter is invalid.templateID = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='INVALID_PARAM_TIME_MS']"
        [Register("INVALID_PARAM_TIME_MS")]
        public const string InvalidParamTimeMs = "Parameter is invalid.time_ms = %d";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='LOGO_NOT_DEFINE']"
        [Register("LOGO_NOT_DEFINE")]
        public const string LogoNotDefine = "Image of the key code specified is not registered.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='LOW_EXTERNAL_RAM']"
        [Register("LOW_EXTERNAL_RAM")]
        public const string LowExternalRam = "The remaining capacity of a external RAM is insufficient.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='LOW_MEMORY']"
        [Register("LOW_MEMORY")]
        public const string LowMemory = "Out of Memory.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='LOW_USER_AREA']"
        [Register("LOW_USER_AREA")]
        public const string LowUserArea = "The remaining capacity of a user area is insufficient.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='MACRO_SIZE_OVER']"
        [Register("MACRO_SIZE_OVER")]
        public const string MacroSizeOver = "Macro data size is over.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='MAXICODE_MODE2_SIZE_OVER']"
        [Register("MAXICODE_MODE2_SIZE_OVER")]
        public const string MaxicodeMode2SizeOver = "MaxiCode mode2 data size is over 16 bytes.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='MAXICODE_MODE3_SIZE_OVER']"
        [Register("MAXICODE_MODE3_SIZE_OVER")]
        public const string MaxicodeMode3SizeOver = "MaxiCode mode3 data size is over 13 bytes.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='NOT_SUPPORTED']"
        [Register("NOT_SUPPORTED")]
        public const string NotSupported = " The function is not supported.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='OPTION_FONT_NOT_REGISTERED']"
        [Register("OPTION_FONT_NOT_REGISTERED")]
        public const string OptionFontNotRegistered = "Option font is not registered.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='OPTION_FONT_NOT_UNREGISTERED']"
        [Register("OPTION_FONT_NOT_UNREGISTERED")]
        public const string OptionFontNotUnregistered = "Option font can not delete.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='PDF417_SIZE_OVER']"
        [Register("PDF417_SIZE_OVER")]
        public const string Pdf417SizeOver = "PDF417 data size is over %d bytes.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='PORT_CANNOT_USE']"
        [Register("PORT_CANNOT_USE")]
        public const string PortCannotUse = "The port which cannot be used was specified.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='PORT_CLOSE']"
        [Register("PORT_CLOSE")]
        public const string PortClose = "Port closed.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='PORT_OPEN']"
        [Register("PORT_OPEN")]
        public const string PortOpen = "Port already open.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='QRCODE_SIZE_OVER']"
        [Register("QRCODE_SIZE_OVER")]
        public const string QrcodeSizeOver = "QRcode data size is over %d bytes.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='RECEIVE_TIMEOUT']"
        [Register("RECEIVE_TIMEOUT")]
        public const string ReceiveTimeout = "Receive timeout.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='SEND_CANCELLED']"
        [Register("SEND_CANCELLED")]
        public const string SendCancelled = "Send cancelled.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='SEND_TIMEOUT']"
        [Register("SEND_TIMEOUT")]
        public const string SendTimeout = "Send timeout.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='SLIDE_DATA_INCORRECT']"
        [Register("SLIDE_DATA_INCORRECT")]
        public const string SlideDataIncorrect = "Slide width or height is not correct.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='SLIDE_NOT_REGISTERED']"
        [Register("SLIDE_NOT_REGISTERED")]
        public const string SlideNotRegistered = "Slide is not registered.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='SLIDE_NOT_UNREGISTERED']"
        [Register("SLIDE_NOT_UNREGISTERED")]
        public const string SlideNotUnregistered = "Slide can not delete.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='STYLE_NUM_OVER']"
        [Register("STYLE_NUM_OVER")]
        public const string StyleNumOver = "The number of styles is over 64.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='TEMPLATE_NOT_REGISTERED']"
        [Register("TEMPLATE_NOT_REGISTERED")]
        public const string TemplateNotRegistered = "Template is not registered.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='TEMPLATE_NOT_UNREGISTERED']"
        [Register("TEMPLATE_NOT_UNREGISTERED")]
        public const string TemplateNotUnregistered = "Template can not delete.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='TEMPLATE_SIZE_OVER']"
        [Register("TEMPLATE_SIZE_OVER")]
        public const string TemplateSizeOver = "Template data size is over.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='USER_DEFINED_CHARACTER_NOT_DEFINED']"
        [Register("USER_DEFINED_CHARACTER_NOT_DEFINED")]
        public const string UserDefinedCharacterNotDefined = "user defined character is not defined.";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/field[@name='USER_DEFINED_CHARACTER_NOT_UNREGISTERED']"
        [Register("USER_DEFINED_CHARACTER_NOT_UNREGISTERED")]
        public const string UserDefinedCharacterNotUnregistered = "User defined character can not delete.";

        /// <summary>
        /// Per-class cache of the Java class reference and the constructor IDs it resolves, shared
        /// by every instance. Its class name must equal the one in the Register attribute, or
        /// lookups reach a different class or fail. The string constants above never pass through
        /// it. They are C# const fields, so their values are compiled into each caller, and a
        /// change here reaches callers only after they are rebuilt.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrevio/sdk/thermalprinter/PrinterConstants", typeof (PrinterConstants));

        /// <summary>
        /// Hides the base class's class_ref with the handle of this toolkit class, so code asking
        /// this type for its class gets the toolkit class rather than java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                // Reads the class reference through the shared cache rather than holding a
                // separate copy, so every path uses the same lookup.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Exposes the shared cache through the peer interface, so runtime code that holds only a
        /// Java.Lang.Object reference still reaches this class's members rather than the base
        /// class's.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, marks where this binding sits in the hierarchy. The runtime
        /// compares an instance's actual type with these values to decide whether a call can
        /// dispatch virtually or must target this class directly, which matters once a managed
        /// subclass overrides bound members.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Same class handle as class_ref, taken from the shared cache.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the bound managed type, not the runtime type of this object.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Returns PrinterConstants itself, the type passed to the cache above, so an instance
            // of a managed subclass still reports the bound type here.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object given its JNI reference; the runtime uses this when a Java
        /// PrinterConstants reaches managed code. transfer tells the base class how to take
        /// ownership of javaReference, and no new Java object is created.
        /// </summary>
        protected PrinterConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrevio.sdk.thermalprinter']/class[@name='PrinterConstants']/constructor[@name='PrinterConstants' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe PrinterConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the Java no-argument constructor: "()V" means no parameters and a
            // void return. Both creation calls below use it to pick that constructor.
            const string __id = "()V";

            // A handle is already set when this object was built as the peer of an existing Java
            // instance, for example when Java code constructs a managed subclass. Creating a
            // second Java object would replace that binding, so the constructor stops here.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Passes the runtime type rather than typeof(PrinterConstants), so a managed subclass
            // gets an instance of its own Java peer class. The null argument array matches the
            // empty signature.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // Binds the returned local reference to this wrapper, which takes it over. This has to
            // happen before FinishCreateInstance, so that calls back into managed code during Java
            // construction can find this object.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes creation. For a managed subclass, the Java constructor runs here on the
            // object that StartCreateInstance allocated. For PrinterConstants itself, the first
            // step already constructed the object.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

    }
}
