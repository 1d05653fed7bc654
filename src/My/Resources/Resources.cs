/*
 * Serves localized strings and images stored in the assembly's resources as static read-only
 * properties, and each property looks up one fixed key. Every property goes through the
 * ResourceManager property, which creates one shared manager on first use and keeps it in a static
 * field. Each lookup also passes the current Culture value. String properties call GetString, and
 * image properties call GetObject and cast the result to Bitmap. Calls can come in any order:
 * whichever property is read first creates the manager, and setting Culture changes every lookup
 * made after it.
 */
namespace MineTra.My.Resources {
    using System;
    
    
    /// <summary>
    /// The debugger steps over these members instead of into them, and the next attribute marks the
    /// class as produced by the strongly typed resource builder, so analysis tools treat it as
    /// generated code.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {

        /// <summary>
        /// Holds the one manager that every property shares. It stays null until the
        /// ResourceManager getter first runs, and nothing in the class resets it afterwards.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Culture passed with every lookup. It starts as null, and a null culture makes
        /// ResourceManager use the calling thread's current UI culture, so by default each text
        /// follows the UI language of the thread that reads it.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Every member is static, so nothing needs an instance, and the suppression stops code
        /// analysis from reporting this constructor as uncalled.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        /// <summary>
        /// Marked as an advanced member, so editors can hide it from default completion lists. Most
        /// callers use the typed properties below, but any code that needs a key computed at run
        /// time can call this manager directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is created on the first read and reused on every later read. The
                // check and the assignment are not locked, so two threads making the first read at
                // the same moment may each create one. The later assignment is kept, and both
                // managers read the same embedded data.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // This base name, not the namespace of this class, decides which embedded
                    // resource set is read. If the assembly has no neutral resource set under
                    // exactly this name, the first GetString or GetObject call throws
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MineTra.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                // After the first call this getter does nothing more than the null check before
                // returning the cached manager.
                return resourceMan;
            }
        }

        /// <summary>
        /// Because the backing field is static, setting this changes the results of every property
        /// on every thread from then on. It is not a per-thread or per-form setting.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns whatever was last stored, including null. When it returns null it does
                // not report which culture lookups actually resolve to.
                return resourceCulture;
            }
            set {
                // The value is not checked. Assigning null brings back the default of following
                // each thread's UI culture. Strings and images already read keep their old
                // language; only later reads see the change.
                resourceCulture = value;
            }
        }

        /// <summary>
        /// All image properties follow this pattern: the key is the exact property name, here
        /// "_2W_IC" with its leading underscore. Lookups are case-sensitive, because the manager's
        /// IgnoreCase is never set, so an entry named without the underscore or with different case
        /// would not be found.
        /// </summary>
        internal static global::System.Drawing.Bitmap _2W_IC {
            get {
                // If no entry with this name exists in the chosen culture or any culture it falls
                // back to, GetObject returns null and does not throw.
                object obj = ResourceManager.GetObject("_2W_IC", resourceCulture);
                // Casting null gives a null Bitmap, so a missing image reaches the caller as null
                // and the failure only shows where the image is used. An entry stored as some
                // other type, such as an icon, makes this cast throw InvalidCastException.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "_2xRTD_3W" is its own key, separate from the C520_ and R520_ images with similar
        /// suffixes further down. Each entry is looked up alone, so replacing one image leaves the
        /// others unchanged.
        /// </summary>
        internal static global::System.Drawing.Bitmap _2xRTD_3W {
            get {
                object obj = ResourceManager.GetObject("_2xRTD_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The key "_2xTC" starts with an underscore like the other numeric-prefixed images here.
        /// Removing the underscore from the property name alone would break the match with the
        /// stored entry.
        /// </summary>
        internal static global::System.Drawing.Bitmap _2xTC {
            get {
                object obj = ResourceManager.GetObject("_2xTC", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "_3W_IC", "_2W_IC" and "_4W_IC" differ only in their digit, so each must exist as its
        /// own resource entry. A missing one yields null only for that property.
        /// </summary>
        internal static global::System.Drawing.Bitmap _3W_IC {
            get {
                object obj = ResourceManager.GetObject("_3W_IC", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap _4W_IC {
            get {
                object obj = ResourceManager.GetObject("_4W_IC", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// All string properties follow this pattern: GetString with the same shared manager and
        /// the current Culture, using the property name as the key. A missing key returns null, and
        /// a key that holds a value other than a string makes GetString throw
        /// InvalidOperationException.
        /// </summary>
        internal static string AllFiles {
            get {
                // If the chosen culture has no such entry, the manager falls back to parent
                // cultures and then to the neutral resources. For example, with a UI culture of
                // de-DE it tries de-DE, then de, then neutral, and returns null only if none of
                // them has "AllFiles".
                return ResourceManager.GetString("AllFiles", resourceCulture);
            }
        }

        /// <summary>
        /// This class keeps none of the strings it returns, so every read of this property repeats
        /// the lookup and picks up any Culture change made since the previous read.
        /// </summary>
        internal static string AllowedOutputResistance {
            get {
                return ResourceManager.GetString("AllowedOutputResistance", resourceCulture);
            }
        }

        /// <summary>
        /// "AllowedOutputVoltage" and "AllowedOutputResistance" are separate entries, so a
        /// translation can include one without the other. A missing one falls back to the neutral
        /// text for that key only.
        /// </summary>
        internal static string AllowedOutputVoltage {
            get {
                return ResourceManager.GetString("AllowedOutputVoltage", resourceCulture);
            }
        }

        /// <summary>
        /// Any property, this one included, can be the first one read and so trigger creation of
        /// the shared manager. No other setup call has to come first.
        /// </summary>
        internal static string AppAlreadyRunning {
            get {
                return ResourceManager.GetString("AppAlreadyRunning", resourceCulture);
            }
        }

        /// <summary>
        /// "ARROW7A" and "ARROW7D" differ only in their last letter. Swapping the names here would
        /// show the other image without any error.
        /// </summary>
        internal static global::System.Drawing.Bitmap ARROW7A {
            get {
                object obj = ResourceManager.GetObject("ARROW7A", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Same image pattern as above: the Bitmap cast fails only if the stored entry is not a
        /// bitmap, and a missing "ARROW7D" comes back as null.
        /// </summary>
        internal static global::System.Drawing.Bitmap ARROW7D {
            get {
                object obj = ResourceManager.GetObject("ARROW7D", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The property's type fixes what the stored entry must be: "Average" is read with
        /// GetString, so the resource must be text. Changing it to a file or image entry would make
        /// this getter throw.
        /// </summary>
        internal static string Average {
            get {
                return ResourceManager.GetString("Average", resourceCulture);
            }
        }

        /// <summary>
        /// This is the first of the images keyed with the C520_ prefix. Property name and key are
        /// identical, so a new variant needs both a stored entry and a property with the same name.
        /// </summary>
        internal static global::System.Drawing.Bitmap C520_2xRTD_2W {
            get {
                object obj = ResourceManager.GetObject("C520_2xRTD_2W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "C520_2xRTD_3W" and "C520_2xRTD_2W" are looked up independently. Only the key string
        /// chooses between them; nothing else in this class does.
        /// </summary>
        internal static global::System.Drawing.Bitmap C520_2xRTD_3W {
            get {
                object obj = ResourceManager.GetObject("C520_2xRTD_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The image is chosen by the current Culture like every other lookup, so a
        /// culture-specific satellite can hold its own "C520_2xTC" image that overrides the neutral
        /// one.
        /// </summary>
        internal static global::System.Drawing.Bitmap C520_2xTC {
            get {
                object obj = ResourceManager.GetObject("C520_2xTC", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Returns null, not an exception, when "C520_2xV" is absent from every culture in the
        /// fallback chain. Callers that draw the result directly must allow for that.
        /// </summary>
        internal static global::System.Drawing.Bitmap C520_2xV {
            get {
                object obj = ResourceManager.GetObject("C520_2xV", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "C520_Output" has the same suffix as "CR330_Output", "R520_Output" and "OEM202_Output",
        /// but they are separate entries and share no data.
        /// </summary>
        internal static global::System.Drawing.Bitmap C520_Output {
            get {
                object obj = ResourceManager.GetObject("C520_Output", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Another image with the C520_ prefix. Its key differs from "CR330_POT" and "R520_POT"
        /// only by the prefix, so the prefix alone decides which image is returned.
        /// </summary>
        internal static global::System.Drawing.Bitmap C520_POT {
            get {
                object obj = ResourceManager.GetObject("C520_POT", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "C520_R_2W", "C520_R_3W" and "C520_R_4W" form a series that differs in one digit. Each
        /// property names its own key exactly, so none of them falls back to another.
        /// </summary>
        internal static global::System.Drawing.Bitmap C520_R_2W {
            get {
                object obj = ResourceManager.GetObject("C520_R_2W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap C520_R_3W {
            get {
                object obj = ResourceManager.GetObject("C520_R_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// As with the rest of the series, a lookup for "C520_R_4W" that finds an entry of the
        /// wrong type throws InvalidCastException at this getter, not later when the image is used.
        /// </summary>
        internal static global::System.Drawing.Bitmap C520_R_4W {
            get {
                object obj = ResourceManager.GetObject("C520_R_4W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The RTD series under the C520_ prefix uses keys ending in _2W, _3W and _4W. The 3W and
        /// 4W properties below follow the same GetObject and cast steps.
        /// </summary>
        internal static global::System.Drawing.Bitmap C520_RTD_2W {
            get {
                object obj = ResourceManager.GetObject("C520_RTD_2W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap C520_RTD_3W {
            get {
                object obj = ResourceManager.GetObject("C520_RTD_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap C520_RTD_4W {
            get {
                object obj = ResourceManager.GetObject("C520_RTD_4W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "C520_TC" is separate from the plain "TC" image further down. Both use the same manager
        /// and culture, so neither serves as a fallback for the other.
        /// </summary>
        internal static global::System.Drawing.Bitmap C520_TC {
            get {
                object obj = ResourceManager.GetObject("C520_TC", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// A combined key, "C520_TC_3W_RTD". Only the whole string is matched, so its parts are not
        /// looked up on their own.
        /// </summary>
        internal static global::System.Drawing.Bitmap C520_TC_3W_RTD {
            get {
                object obj = ResourceManager.GetObject("C520_TC_3W_RTD", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// This is the last of the C520_ images. All of them read through the single shared
        /// manager, so the base name chosen in ResourceManager applies to them as well.
        /// </summary>
        internal static global::System.Drawing.Bitmap C520_V {
            get {
                object obj = ResourceManager.GetObject("C520_V", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Plain string lookup: the key is "CalibrationNumber", and a missing entry gives null,
        /// which callers that concatenate or display the text receive unchanged.
        /// </summary>
        internal static string CalibrationNumber {
            get {
                return ResourceManager.GetString("CalibrationNumber", resourceCulture);
            }
        }

        /// <summary>
        /// "CalibrationProtocol" is fetched fresh on each read, so text shown after a Culture
        /// change comes from the new culture without any other refresh.
        /// </summary>
        internal static string CalibrationProtocol {
            get {
                return ResourceManager.GetString("CalibrationProtocol", resourceCulture);
            }
        }

        /// <summary>
        /// "CannotReadFile" follows the string fallback chain. If only the neutral resources define
        /// it, every culture sees the neutral text.
        /// </summary>
        internal static string CannotReadFile {
            get {
                return ResourceManager.GetString("CannotReadFile", resourceCulture);
            }
        }

        /// <summary>
        /// "Ch1MinusCh2" and "Ch2MinusCh1" are two entries whose keys differ only in order.
        /// Swapping the property bodies would silently swap the two texts.
        /// </summary>
        internal static string Ch1MinusCh2 {
            get {
                return ResourceManager.GetString("Ch1MinusCh2", resourceCulture);
            }
        }

        internal static string Ch2MinusCh1 {
            get {
                return ResourceManager.GetString("Ch2MinusCh1", resourceCulture);
            }
        }

        /// <summary>
        /// "Channel1" and "Channel2" differ only in their final digit and are looked up separately.
        /// </summary>
        internal static string Channel1 {
            get {
                return ResourceManager.GetString("Channel1", resourceCulture);
            }
        }

        internal static string Channel2 {
            get {
                return ResourceManager.GetString("Channel2", resourceCulture);
            }
        }

        /// <summary>
        /// "CJCExternal", "CJCFixed" and "CJCInternal" share a prefix but are independent keys.
        /// Renaming one property without renaming its stored entry makes only that property return
        /// null.
        /// </summary>
        internal static string CJCExternal {
            get {
                return ResourceManager.GetString("CJCExternal", resourceCulture);
            }
        }

        internal static string CJCFixed {
            get {
                return ResourceManager.GetString("CJCFixed", resourceCulture);
            }
        }

        internal static string CJCInternal {
            get {
                return ResourceManager.GetString("CJCInternal", resourceCulture);
            }
        }

        /// <summary>
        /// Like every getter here, this has no side effects besides possibly creating the shared
        /// manager on the first call, so it can be read as often as needed.
        /// </summary>
        internal static string ColdJunctionTemperature {
            get {
                return ResourceManager.GetString("ColdJunctionTemperature", resourceCulture);
            }
        }

        /// <summary>
        /// "Configuration" is also the prefix of "ConfigurationCounter" and "ConfigurationFiles".
        /// Lookup matches whole names only, so none of them can resolve to another.
        /// </summary>
        internal static string Configuration {
            get {
                return ResourceManager.GetString("Configuration", resourceCulture);
            }
        }

        internal static string ConfigurationCounter {
            get {
                return ResourceManager.GetString("ConfigurationCounter", resourceCulture);
            }
        }

        internal static string ConfigurationFiles {
            get {
                return ResourceManager.GetString("ConfigurationFiles", resourceCulture);
            }
        }

        /// <summary>
        /// The key "ConnectICONDevice" mixes upper and lower case. Because lookups are
        /// case-sensitive, the stored entry must use exactly this casing.
        /// </summary>
        internal static string ConnectICONDevice {
            get {
                return ResourceManager.GetString("ConnectICONDevice", resourceCulture);
            }
        }

        internal static string Connecting {
            get {
                return ResourceManager.GetString("Connecting", resourceCulture);
            }
        }

        internal static string Connection {
            get {
                return ResourceManager.GetString("Connection", resourceCulture);
            }
        }

        /// <summary>
        /// A short all-caps key, "CPU". It matches only an entry spelled in upper case.
        /// </summary>
        internal static string CPU {
            get {
                return ResourceManager.GetString("CPU", resourceCulture);
            }
        }

        /// <summary>
        /// This is the first of the images with the CR330_ prefix. They use the same lookup and
        /// cast as the C520_ group but are keyed separately.
        /// </summary>
        internal static global::System.Drawing.Bitmap CR330_mV {
            get {
                object obj = ResourceManager.GetObject("CR330_mV", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CR330_Output {
            get {
                object obj = ResourceManager.GetObject("CR330_Output", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CR330_POT {
            get {
                object obj = ResourceManager.GetObject("CR330_POT", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The CR330_ group uses "RES" in its resistance keys ("CR330_RES_2W"), where the C520_ and
        /// R520_ groups use "R". The key must be written exactly as it is stored.
        /// </summary>
        internal static global::System.Drawing.Bitmap CR330_RES_2W {
            get {
                object obj = ResourceManager.GetObject("CR330_RES_2W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CR330_RES_3W {
            get {
                object obj = ResourceManager.GetObject("CR330_RES_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CR330_RES_4W {
            get {
                object obj = ResourceManager.GetObject("CR330_RES_4W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The CR330_ RTD images end in _2W, _3W and _4W like the other groups. Each property
        /// returns null on its own if its entry is missing.
        /// </summary>
        internal static global::System.Drawing.Bitmap CR330_RTD_2W {
            get {
                object obj = ResourceManager.GetObject("CR330_RTD_2W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CR330_RTD_3W {
            get {
                object obj = ResourceManager.GetObject("CR330_RTD_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CR330_RTD_4W {
            get {
                object obj = ResourceManager.GetObject("CR330_RTD_4W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap CR330_TC {
            get {
                object obj = ResourceManager.GetObject("CR330_TC", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "CR330_TC_Ext_CJC" is the only key here with this suffix. A missing entry yields null
        /// for this property alone.
        /// </summary>
        internal static global::System.Drawing.Bitmap CR330_TC_Ext_CJC {
            get {
                object obj = ResourceManager.GetObject("CR330_TC_Ext_CJC", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "CustomerLinearization" and "CustomSensor" are separate string entries despite the
        /// shared start. Lookup never matches a prefix.
        /// </summary>
        internal static string CustomerLinearization {
            get {
                return ResourceManager.GetString("CustomerLinearization", resourceCulture);
            }
        }

        internal static string CustomSensor {
            get {
                return ResourceManager.GetString("CustomSensor", resourceCulture);
            }
        }

        /// <summary>
        /// The key is spelled "CustomTabelError", exactly as the property is named. Changing the
        /// spelling here without changing the stored entry would make the lookup return null.
        /// </summary>
        internal static string CustomTabelError {
            get {
                return ResourceManager.GetString("CustomTabelError", resourceCulture);
            }
        }

        /// <summary>
        /// "DateString" comes back as raw localized text. This class does no formatting of it, so
        /// any placeholders stay as they are until a caller fills them.
        /// </summary>
        internal static string DateString {
            get {
                return ResourceManager.GetString("DateString", resourceCulture);
            }
        }

        internal static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }

        internal static string DeviceInformation {
            get {
                return ResourceManager.GetString("DeviceInformation", resourceCulture);
            }
        }

        /// <summary>
        /// "DeviceSettingsReplaced" and "ReplaceByDeviceInformation" further down are unrelated
        /// keys. Each has its own entry and its own fallback.
        /// </summary>
        internal static string DeviceSettingsReplaced {
            get {
                return ResourceManager.GetString("DeviceSettingsReplaced", resourceCulture);
            }
        }

        /// <summary>
        /// "Diff" is a short key. Like any other, it is matched whole and case-sensitively against
        /// the stored names.
        /// </summary>
        internal static string Diff {
            get {
                return ResourceManager.GetString("Diff", resourceCulture);
            }
        }

        /// <summary>
        /// "DownScale" and "UpScale" near the end of the class are looked up independently.
        /// Renaming one does not affect the other.
        /// </summary>
        internal static string DownScale {
            get {
                return ResourceManager.GetString("DownScale", resourceCulture);
            }
        }

        /// <summary>
        /// "DoYouWantToContinue" and "DoYouWantToRead" are separate entries. Both come back as the
        /// current culture's text, or neutral text if no translation exists.
        /// </summary>
        internal static string DoYouWantToContinue {
            get {
                return ResourceManager.GetString("DoYouWantToContinue", resourceCulture);
            }
        }

        internal static string DoYouWantToRead {
            get {
                return ResourceManager.GetString("DoYouWantToRead", resourceCulture);
            }
        }

        /// <summary>
        /// "ErrorCommunication" and "ErrorIinCommunicationString" are different keys. The second
        /// has its own spelling, which the stored entry must match exactly.
        /// </summary>
        internal static string ErrorCommunication {
            get {
                return ResourceManager.GetString("ErrorCommunication", resourceCulture);
            }
        }

        /// <summary>
        /// An image whose key starts with a lowercase letter, "errorCorrection". A stored entry
        /// named with a capital E would not be found and this property would return null.
        /// </summary>
        internal static global::System.Drawing.Bitmap errorCorrection {
            get {
                object obj = ResourceManager.GetObject("errorCorrection", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ErrorIinCommunicationString {
            get {
                return ResourceManager.GetString("ErrorIinCommunicationString", resourceCulture);
            }
        }

        /// <summary>
        /// "ErrorInChecksum" is read as a string, so if the stored value were not a string
        /// GetString would throw InvalidOperationException.
        /// </summary>
        internal static string ErrorInChecksum {
            get {
                return ResourceManager.GetString("ErrorInChecksum", resourceCulture);
            }
        }

        internal static string ErrorNotConfigurationFile {
            get {
                return ResourceManager.GetString("ErrorNotConfigurationFile", resourceCulture);
            }
        }

        /// <summary>
        /// "ErrorTypeIsNotDefined" returns null only if neither the chosen culture nor any culture
        /// it falls back to defines it.
        /// </summary>
        internal static string ErrorTypeIsNotDefined {
            get {
                return ResourceManager.GetString("ErrorTypeIsNotDefined", resourceCulture);
            }
        }

        internal static string FactoryCalibrationDate {
            get {
                return ResourceManager.GetString("FactoryCalibrationDate", resourceCulture);
            }
        }

        /// <summary>
        /// "FileFilter" is returned exactly as stored. If a caller uses it where a specific syntax
        /// is required, every translation has to keep that syntax, because nothing here checks it.
        /// </summary>
        internal static string FileFilter {
            get {
                return ResourceManager.GetString("FileFilter", resourceCulture);
            }
        }

        /// <summary>
        /// "FourWire", "ThreeWire" and "TwoWire" are three independent string keys spread through
        /// the class in name order.
        /// </summary>
        internal static string FourWire {
            get {
                return ResourceManager.GetString("FourWire", resourceCulture);
            }
        }

        internal static string FunctionText {
            get {
                return ResourceManager.GetString("FunctionText", resourceCulture);
            }
        }

        /// <summary>
        /// "Generation_1", "Generation_1_Or_2" and "Generation_2" differ only after the underscore.
        /// The full key including underscores must match.
        /// </summary>
        internal static string Generation_1 {
            get {
                return ResourceManager.GetString("Generation_1", resourceCulture);
            }
        }

        internal static string Generation_1_Or_2 {
            get {
                return ResourceManager.GetString("Generation_1_Or_2", resourceCulture);
            }
        }

        internal static string Generation_2 {
            get {
                return ResourceManager.GetString("Generation_2", resourceCulture);
            }
        }

        /// <summary>
        /// "GenerationSelect330" ends in digits, which are part of the key like any other
        /// characters.
        /// </summary>
        internal static string GenerationSelect330 {
            get {
                return ResourceManager.GetString("GenerationSelect330", resourceCulture);
            }
        }

        /// <summary>
        /// The image key "help" is all lowercase. Case-sensitive lookup means "Help" would not
        /// match it.
        /// </summary>
        internal static global::System.Drawing.Bitmap help {
            get {
                object obj = ResourceManager.GetObject("help", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "Id" is a two-letter key and is looked up like any other string.
        /// </summary>
        internal static string Id {
            get {
                return ResourceManager.GetString("Id", resourceCulture);
            }
        }

        internal static string Input {
            get {
                return ResourceManager.GetString("Input", resourceCulture);
            }
        }

        internal static string InputConfiguration {
            get {
                return ResourceManager.GetString("InputConfiguration", resourceCulture);
            }
        }

        /// <summary>
        /// "InString" and "Input" are separate entries despite their similar start.
        /// </summary>
        internal static string InString {
            get {
                return ResourceManager.GetString("InString", resourceCulture);
            }
        }

        /// <summary>
        /// "InvalidConfiguration", "InvalidSensorNumber" and "InvalidValue" share a prefix only.
        /// Each lookup stands alone.
        /// </summary>
        internal static string InvalidConfiguration {
            get {
                return ResourceManager.GetString("InvalidConfiguration", resourceCulture);
            }
        }

        internal static string InvalidSensorNumber {
            get {
                return ResourceManager.GetString("InvalidSensorNumber", resourceCulture);
            }
        }

        internal static string InvalidValue {
            get {
                return ResourceManager.GetString("InvalidValue", resourceCulture);
            }
        }

        /// <summary>
        /// "IPMVersion" and "OPMVersion" further down differ in their first letter, and each
        /// resolves through its own entry.
        /// </summary>
        internal static string IPMVersion {
            get {
                return ResourceManager.GetString("IPMVersion", resourceCulture);
            }
        }

        /// <summary>
        /// The key "Ital_TRC_Marked" has mixed case and underscores, and each must be kept for the
        /// lookup to succeed.
        /// </summary>
        internal static global::System.Drawing.Bitmap Ital_TRC_Marked {
            get {
                object obj = ResourceManager.GetObject("Ital_TRC_Marked", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The image key is "peltador", all lowercase, matched exactly as written.
        /// </summary>
        internal static global::System.Drawing.Bitmap peltador {
            get {
                object obj = ResourceManager.GetObject("peltador", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Valdalio_Ixtetix_about {
            get {
                object obj = ResourceManager.GetObject("Valdalio_Ixtetix_about", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "jaldeto" is another all-lowercase image key. If it is absent the property returns null,
        /// not an error.
        /// </summary>
        internal static global::System.Drawing.Bitmap jaldeto {
            get {
                object obj = ResourceManager.GetObject("jaldeto", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "LabelSerialNumber" and "SerialNumber" further down are distinct entries, so their texts
        /// can differ per culture.
        /// </summary>
        internal static string LabelSerialNumber {
            get {
                return ResourceManager.GetString("LabelSerialNumber", resourceCulture);
            }
        }

        /// <summary>
        /// Reading "LanguageChangedRestartPrompt" uses the Culture at the moment of the read.
        /// Changing Culture does not update forms or strings that were already shown.
        /// </summary>
        internal static string LanguageChangedRestartPrompt {
            get {
                return ResourceManager.GetString("LanguageChangedRestartPrompt", resourceCulture);
            }
        }

        internal static string Linearize {
            get {
                return ResourceManager.GetString("Linearize", resourceCulture);
            }
        }

        /// <summary>
        /// "LoggingInProgress" comes back null if missing, like every string here. Callers that
        /// show it in a dialog get whatever their dialog does with null text.
        /// </summary>
        internal static string LoggingInProgress {
            get {
                return ResourceManager.GetString("LoggingInProgress", resourceCulture);
            }
        }

        /// <summary>
        /// "Long_2W", "Long_3W" and "Long_4W" form a series alongside the "Round_" and "Tiny_"
        /// series further down. Every member is a separate entry.
        /// </summary>
        internal static global::System.Drawing.Bitmap Long_2W {
            get {
                object obj = ResourceManager.GetObject("Long_2W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Long_3W {
            get {
                object obj = ResourceManager.GetObject("Long_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Long_4W {
            get {
                object obj = ResourceManager.GetObject("Long_4W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "LowerErrorCorrectionIllFormed" and "UpperErrorCorrectionIllFormed" are a matching pair
        /// of keys, and each has its own fallback.
        /// </summary>
        internal static string LowerErrorCorrectionIllFormed {
            get {
                return ResourceManager.GetString("LowerErrorCorrectionIllFormed", resourceCulture);
            }
        }

        /// <summary>
        /// "LowerExceedsUpper" is fetched as text only. This class checks no values itself.
        /// </summary>
        internal static string LowerExceedsUpper {
            get {
                return ResourceManager.GetString("LowerExceedsUpper", resourceCulture);
            }
        }

        internal static string LowerRangeIllFormed {
            get {
                return ResourceManager.GetString("LowerRangeIllFormed", resourceCulture);
            }
        }

        /// <summary>
        /// "LowerRangeValue" and "UpperRangeValue" are looked up separately, so a translation can
        /// cover one and leave the other to the neutral text.
        /// </summary>
        internal static string LowerRangeValue {
            get {
                return ResourceManager.GetString("LowerRangeValue", resourceCulture);
            }
        }

        internal static string LowerSensorLimits {
            get {
                return ResourceManager.GetString("LowerSensorLimits", resourceCulture);
            }
        }

        /// <summary>
        /// "MaxErrorCorrectionIs" comes back as raw text. Any value that appears next to it is
        /// supplied by the caller, not here.
        /// </summary>
        internal static string MaxErrorCorrectionIs {
            get {
                return ResourceManager.GetString("MaxErrorCorrectionIs", resourceCulture);
            }
        }

        internal static string Maximum {
            get {
                return ResourceManager.GetString("Maximum", resourceCulture);
            }
        }

        /// <summary>
        /// "MaxTwoWireResistance" is a single whole key and is not built from "TwoWire" or any
        /// other entry.
        /// </summary>
        internal static string MaxTwoWireResistance {
            get {
                return ResourceManager.GetString("MaxTwoWireResistance", resourceCulture);
            }
        }

        /// <summary>
        /// "Measured" and "MeasuredOut" are separate keys, as are "Theoretical" and
        /// "TheoreticalOut" further down.
        /// </summary>
        internal static string Measured {
            get {
                return ResourceManager.GetString("Measured", resourceCulture);
            }
        }

        internal static string MeasuredOut {
            get {
                return ResourceManager.GetString("MeasuredOut", resourceCulture);
            }
        }

        internal static string MeasuringRange {
            get {
                return ResourceManager.GetString("MeasuringRange", resourceCulture);
            }
        }

        /// <summary>
        /// The property is named "Message" and so is its key. It has no connection to exception
        /// messages or any other text outside this resource set.
        /// </summary>
        internal static string Message {
            get {
                return ResourceManager.GetString("Message", resourceCulture);
            }
        }

        internal static string Minimum {
            get {
                return ResourceManager.GetString("Minimum", resourceCulture);
            }
        }

        /// <summary>
        /// "MissingLogValue" follows the same null-on-missing rule as every other string getter.
        /// </summary>
        internal static string MissingLogValue {
            get {
                return ResourceManager.GetString("MissingLogValue", resourceCulture);
            }
        }

        /// <summary>
        /// "MustBeGreaterThanMin", "MustBeLessThanMax", "MustBeIncreasing", "MustBeInteger" and
        /// "MustBeNumeric" share a prefix, and each is a distinct entry.
        /// </summary>
        internal static string MustBeGreaterThanMin {
            get {
                return ResourceManager.GetString("MustBeGreaterThanMin", resourceCulture);
            }
        }

        internal static string MustBeIncreasing {
            get {
                return ResourceManager.GetString("MustBeIncreasing", resourceCulture);
            }
        }

        internal static string MustBeInteger {
            get {
                return ResourceManager.GetString("MustBeInteger", resourceCulture);
            }
        }

        internal static string MustBeLessThanMax {
            get {
                return ResourceManager.GetString("MustBeLessThanMax", resourceCulture);
            }
        }

        internal static string MustBeNumeric {
            get {
                return ResourceManager.GetString("MustBeNumeric", resourceCulture);
            }
        }

        /// <summary>
        /// A property returning the text stored under "None" gives null if that entry is missing,
        /// so a caller can receive a null reference from it.
        /// </summary>
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }

        internal static string NoPrimarySensor {
            get {
                return ResourceManager.GetString("NoPrimarySensor", resourceCulture);
            }
        }

        internal static string NoResistanceSensor {
            get {
                return ResourceManager.GetString("NoResistanceSensor", resourceCulture);
            }
        }

        /// <summary>
        /// "NoTransmitter" and "NoPrimarySensor" are unrelated entries despite their similar form.
        /// </summary>
        internal static string NoTransmitter {
            get {
                return ResourceManager.GetString("NoTransmitter", resourceCulture);
            }
        }

        /// <summary>
        /// "OEM202_Output" and "OEM202_Output1" are separate images. The trailing digit is part of
        /// the key, so they never resolve to each other.
        /// </summary>
        internal static global::System.Drawing.Bitmap OEM202_Output {
            get {
                object obj = ResourceManager.GetObject("OEM202_Output", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap OEM202_Output1 {
            get {
                object obj = ResourceManager.GetObject("OEM202_Output1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "OEM202Txt_Output" has no underscore after "OEM202", unlike the two images above, and
        /// its stored entry must match that exactly.
        /// </summary>
        internal static global::System.Drawing.Bitmap OEM202Txt_Output {
            get {
                object obj = ResourceManager.GetObject("OEM202Txt_Output", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The image key is "open" in lowercase, matched case-sensitively.
        /// </summary>
        internal static global::System.Drawing.Bitmap open {
            get {
                object obj = ResourceManager.GetObject("open", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "OpeningError" and "SavingError" are independent string keys.
        /// </summary>
        internal static string OpeningError {
            get {
                return ResourceManager.GetString("OpeningError", resourceCulture);
            }
        }

        internal static string OperationalHours {
            get {
                return ResourceManager.GetString("OperationalHours", resourceCulture);
            }
        }

        internal static string OPMVersion {
            get {
                return ResourceManager.GetString("OPMVersion", resourceCulture);
            }
        }

        /// <summary>
        /// "Or" and "Other" are different keys. Lookup is by exact name, not prefix.
        /// </summary>
        internal static string Or {
            get {
                return ResourceManager.GetString("Or", resourceCulture);
            }
        }

        internal static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }

        internal static string OtherMustBeTC {
            get {
                return ResourceManager.GetString("OtherMustBeTC", resourceCulture);
            }
        }

        /// <summary>
        /// "Out_IC" is the image for this property, and "Output" below is a separate string. The
        /// two keys share a start but hold different resource types.
        /// </summary>
        internal static global::System.Drawing.Bitmap Out_IC {
            get {
                object obj = ResourceManager.GetObject("Out_IC", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Output {
            get {
                return ResourceManager.GetString("Output", resourceCulture);
            }
        }

        /// <summary>
        /// "OutputImage" is read as a Bitmap, and "OutputType" and "Output" are read as strings.
        /// Each entry's stored type has to match the getter that reads it.
        /// </summary>
        internal static global::System.Drawing.Bitmap OutputImage {
            get {
                object obj = ResourceManager.GetObject("OutputImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "OutputMaxTooLarge" and "OutputMinTooSmall" form a pair of separate keys.
        /// </summary>
        internal static string OutputMaxTooLarge {
            get {
                return ResourceManager.GetString("OutputMaxTooLarge", resourceCulture);
            }
        }

        internal static string OutputMinTooSmall {
            get {
                return ResourceManager.GetString("OutputMinTooSmall", resourceCulture);
            }
        }

        internal static string OutputType {
            get {
                return ResourceManager.GetString("OutputType", resourceCulture);
            }
        }

        internal static string OutsideRange {
            get {
                return ResourceManager.GetString("OutsideRange", resourceCulture);
            }
        }

        /// <summary>
        /// Looked up and returned like any other string under the key "PasswordDefault". This class
        /// gives it no special handling.
        /// </summary>
        internal static string PasswordDefault {
            get {
                return ResourceManager.GetString("PasswordDefault", resourceCulture);
            }
        }

        /// <summary>
        /// "POT_3W" and "POT_4W" are separate images from the "C520_POT", "CR330_POT" and
        /// "R520_POT" ones.
        /// </summary>
        internal static global::System.Drawing.Bitmap POT_3W {
            get {
                object obj = ResourceManager.GetObject("POT_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap POT_4W {
            get {
                object obj = ResourceManager.GetObject("POT_4W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The image key "print" is lowercase, and "PrintType" below is a separate string entry.
        /// </summary>
        internal static global::System.Drawing.Bitmap print {
            get {
                object obj = ResourceManager.GetObject("print", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string PrintType {
            get {
                return ResourceManager.GetString("PrintType", resourceCulture);
            }
        }

        internal static string Programming {
            get {
                return ResourceManager.GetString("Programming", resourceCulture);
            }
        }

        internal static string Protocol {
            get {
                return ResourceManager.GetString("Protocol", resourceCulture);
            }
        }

        /// <summary>
        /// "Pt100IllFormed" mixes letters and digits in its key, and all of them must match the
        /// stored name.
        /// </summary>
        internal static string Pt100IllFormed {
            get {
                return ResourceManager.GetString("Pt100IllFormed", resourceCulture);
            }
        }

        /// <summary>
        /// This is the first of the images with the R520_ prefix. "R520_2TC" and "R520_2V" have no
        /// "x", unlike the C520_ keys with the same role, so the exact key differs between the
        /// groups.
        /// </summary>
        internal static global::System.Drawing.Bitmap R520_2TC {
            get {
                object obj = ResourceManager.GetObject("R520_2TC", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap R520_2V {
            get {
                object obj = ResourceManager.GetObject("R520_2V", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "R520_2xR_2W", "R520_2xR_3W" and "R520_2xR_4W" form a series of separate entries that
        /// differ in one digit.
        /// </summary>
        internal static global::System.Drawing.Bitmap R520_2xR_2W {
            get {
                object obj = ResourceManager.GetObject("R520_2xR_2W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap R520_2xR_3W {
            get {
                object obj = ResourceManager.GetObject("R520_2xR_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap R520_2xR_4W {
            get {
                object obj = ResourceManager.GetObject("R520_2xR_4W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The R520_ RTD series includes both plain and "2x" keys. Each is matched in full.
        /// </summary>
        internal static global::System.Drawing.Bitmap R520_2xRTD_2W {
            get {
                object obj = ResourceManager.GetObject("R520_2xRTD_2W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap R520_2xRTD_3W {
            get {
                object obj = ResourceManager.GetObject("R520_2xRTD_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap R520_2xRTD_4W {
            get {
                object obj = ResourceManager.GetObject("R520_2xRTD_4W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "R520_Output" is looked up in the same way as the other _Output images, through the
        /// shared manager and Culture.
        /// </summary>
        internal static global::System.Drawing.Bitmap R520_Output {
            get {
                object obj = ResourceManager.GetObject("R520_Output", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap R520_POT {
            get {
                object obj = ResourceManager.GetObject("R520_POT", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap R520_R_2W {
            get {
                object obj = ResourceManager.GetObject("R520_R_2W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap R520_R_3W {
            get {
                object obj = ResourceManager.GetObject("R520_R_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap R520_R_4W {
            get {
                object obj = ResourceManager.GetObject("R520_R_4W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap R520_RTD_2W {
            get {
                object obj = ResourceManager.GetObject("R520_RTD_2W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "R520_RTD_3W" and "R520_RTD_3W_" further down are two separate keys that differ only by
        /// a trailing underscore.
        /// </summary>
        internal static global::System.Drawing.Bitmap R520_RTD_3W {
            get {
                object obj = ResourceManager.GetObject("R520_RTD_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The trailing underscore belongs to the key "R520_RTD_3W_", so this property never
        /// returns the image stored under "R520_RTD_3W".
        /// </summary>
        internal static global::System.Drawing.Bitmap R520_RTD_3W_ {
            get {
                object obj = ResourceManager.GetObject("R520_RTD_3W_", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap R520_RTD_4W {
            get {
                object obj = ResourceManager.GetObject("R520_RTD_4W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap R520_TC {
            get {
                object obj = ResourceManager.GetObject("R520_TC", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "R520_TC_3W_RTD" and "R520_TC_4W_RTD" are combined keys that differ in one digit. The
        /// C520_ group only has the 3W form.
        /// </summary>
        internal static global::System.Drawing.Bitmap R520_TC_3W_RTD {
            get {
                object obj = ResourceManager.GetObject("R520_TC_3W_RTD", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap R520_TC_4W_RTD {
            get {
                object obj = ResourceManager.GetObject("R520_TC_4W_RTD", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// This is the last of the R520_ images. Like every Bitmap getter, it throws
        /// InvalidCastException only when its entry exists but is not a bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap R520_V {
            get {
                object obj = ResourceManager.GetObject("R520_V", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The image key "read" is lowercase, and "ReadingConfiguration" and
        /// "ReadingFromTransmitter" below are separate string entries.
        /// </summary>
        internal static global::System.Drawing.Bitmap read {
            get {
                object obj = ResourceManager.GetObject("read", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ReadingConfiguration {
            get {
                return ResourceManager.GetString("ReadingConfiguration", resourceCulture);
            }
        }

        internal static string ReadingFromTransmitter {
            get {
                return ResourceManager.GetString("ReadingFromTransmitter", resourceCulture);
            }
        }

        /// <summary>
        /// "Ready" is a plain string key, and missing entries come back as null.
        /// </summary>
        internal static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }

        internal static string ReplaceByDeviceInformation {
            get {
                return ResourceManager.GetString("ReplaceByDeviceInformation", resourceCulture);
            }
        }

        /// <summary>
        /// "ResistanceAtZero" resolves through culture fallback. With Culture null, the reading
        /// thread's UI culture decides which translation is returned.
        /// </summary>
        internal static string ResistanceAtZero {
            get {
                return ResourceManager.GetString("ResistanceAtZero", resourceCulture);
            }
        }

        /// <summary>
        /// "Round_1" ends in a digit, unlike the "Round_2W", "Round_3W" and "Round_4W" keys below.
        /// It is a separate entry of its own.
        /// </summary>
        internal static global::System.Drawing.Bitmap Round_1 {
            get {
                object obj = ResourceManager.GetObject("Round_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Round_2W {
            get {
                object obj = ResourceManager.GetObject("Round_2W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Round_3W {
            get {
                object obj = ResourceManager.GetObject("Round_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Round_4W {
            get {
                object obj = ResourceManager.GetObject("Round_4W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The string "RTD" and the images whose keys start with "RTD_" are unrelated entries of
        /// different types.
        /// </summary>
        internal static string RTD {
            get {
                return ResourceManager.GetString("RTD", resourceCulture);
            }
        }

        /// <summary>
        /// "RTD_2_1601", "RTD_3_1601" and "RTD_4_1601" are separate from "RTD_2W", "RTD_3W" and
        /// "RTD_4W". Their digits and underscores must match exactly.
        /// </summary>
        internal static global::System.Drawing.Bitmap RTD_2_1601 {
            get {
                object obj = ResourceManager.GetObject("RTD_2_1601", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RTD_2W {
            get {
                object obj = ResourceManager.GetObject("RTD_2W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RTD_3_1601 {
            get {
                object obj = ResourceManager.GetObject("RTD_3_1601", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RTD_3W {
            get {
                object obj = ResourceManager.GetObject("RTD_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RTD_4_1601 {
            get {
                object obj = ResourceManager.GetObject("RTD_4_1601", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap RTD_4W {
            get {
                object obj = ResourceManager.GetObject("RTD_4W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "Save" is an image, while "SaveConfiguration" and "SaveTabel" are strings. Reading the
        /// wrong type under a key would throw in the matching getter.
        /// </summary>
        internal static global::System.Drawing.Bitmap Save {
            get {
                object obj = ResourceManager.GetObject("Save", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string SaveConfiguration {
            get {
                return ResourceManager.GetString("SaveConfiguration", resourceCulture);
            }
        }

        /// <summary>
        /// The key is spelled "SaveTabel", exactly as the property. Changing the spelling here
        /// alone would make the lookup return null.
        /// </summary>
        internal static string SaveTabel {
            get {
                return ResourceManager.GetString("SaveTabel", resourceCulture);
            }
        }

        internal static string SavingError {
            get {
                return ResourceManager.GetString("SavingError", resourceCulture);
            }
        }

        /// <summary>
        /// The property and key "Screen" is a member of this class only. Code inside the class
        /// would see this property rather than any type of the same name.
        /// </summary>
        internal static string Screen {
            get {
                return ResourceManager.GetString("Screen", resourceCulture);
            }
        }

        /// <summary>
        /// "SensorBreak" and "SensorBreakIllFormed" are separate entries, as are "SensorShort" and
        /// "Sensors" below.
        /// </summary>
        internal static string SensorBreak {
            get {
                return ResourceManager.GetString("SensorBreak", resourceCulture);
            }
        }

        internal static string SensorBreakIllFormed {
            get {
                return ResourceManager.GetString("SensorBreakIllFormed", resourceCulture);
            }
        }

        /// <summary>
        /// "SensorError" and "SensorError_IC_" are images, while the "SensorError..." keys that
        /// follow are strings. The type comes from the getter, not from the shared prefix.
        /// </summary>
        internal static global::System.Drawing.Bitmap SensorError {
            get {
                object obj = ResourceManager.GetObject("SensorError", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The trailing underscore in "SensorError_IC_" is part of the key and must appear in the
        /// stored entry.
        /// </summary>
        internal static global::System.Drawing.Bitmap SensorError_IC_ {
            get {
                object obj = ResourceManager.GetObject("SensorError_IC_", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string SensorErrorLowerValue {
            get {
                return ResourceManager.GetString("SensorErrorLowerValue", resourceCulture);
            }
        }

        /// <summary>
        /// The key is spelled "SensorErrorMeasuredLowerrValue", and the stored entry must use the
        /// same spelling. Its counterpart "SensorErrorMeasuredUpperValue" is spelled differently.
        /// </summary>
        internal static string SensorErrorMeasuredLowerrValue {
            get {
                return ResourceManager.GetString("SensorErrorMeasuredLowerrValue", resourceCulture);
            }
        }

        internal static string SensorErrorMeasuredUpperValue {
            get {
                return ResourceManager.GetString("SensorErrorMeasuredUpperValue", resourceCulture);
            }
        }

        internal static string SensorErrorUpperValue {
            get {
                return ResourceManager.GetString("SensorErrorUpperValue", resourceCulture);
            }
        }

        internal static string Sensors {
            get {
                return ResourceManager.GetString("Sensors", resourceCulture);
            }
        }

        internal static string SensorShort {
            get {
                return ResourceManager.GetString("SensorShort", resourceCulture);
            }
        }

        internal static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }

        /// <summary>
        /// "SetToOff" and "SetToOn" are paired keys that differ only in the last word. Swapping the
        /// bodies would swap the texts without any error.
        /// </summary>
        internal static string SetToOff {
            get {
                return ResourceManager.GetString("SetToOff", resourceCulture);
            }
        }

        internal static string SetToOn {
            get {
                return ResourceManager.GetString("SetToOn", resourceCulture);
            }
        }

        /// <summary>
        /// "setup" and "setup1" are lowercase image keys, and the trailing digit makes them
        /// separate entries.
        /// </summary>
        internal static global::System.Drawing.Bitmap setup {
            get {
                object obj = ResourceManager.GetObject("setup", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap setup1 {
            get {
                object obj = ResourceManager.GetObject("setup1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Signature {
            get {
                return ResourceManager.GetString("Signature", resourceCulture);
            }
        }

        /// <summary>
        /// "SpanTooNarrow" is returned as stored. This class checks no range values itself.
        /// </summary>
        internal static string SpanTooNarrow {
            get {
                return ResourceManager.GetString("SpanTooNarrow", resourceCulture);
            }
        }

        /// <summary>
        /// "StartLogToFile" and "StopLogToFile" form a pair of independent entries.
        /// </summary>
        internal static string StartLogToFile {
            get {
                return ResourceManager.GetString("StartLogToFile", resourceCulture);
            }
        }

        internal static string StopLogToFile {
            get {
                return ResourceManager.GetString("StopLogToFile", resourceCulture);
            }
        }

        /// <summary>
        /// "SystemError", "SystemError_IC_10", "SystemErrorC520" and "SystemErrorR520" are four
        /// separate images that share a prefix.
        /// </summary>
        internal static global::System.Drawing.Bitmap SystemError {
            get {
                object obj = ResourceManager.GetObject("SystemError", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap SystemError_IC_10 {
            get {
                object obj = ResourceManager.GetObject("SystemError_IC_10", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap SystemErrorC520 {
            get {
                object obj = ResourceManager.GetObject("SystemErrorC520", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap SystemErrorR520 {
            get {
                object obj = ResourceManager.GetObject("SystemErrorR520", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "Tag" is a plain string lookup and has nothing to do with the Tag property that controls
        /// often have.
        /// </summary>
        internal static string Tag {
            get {
                return ResourceManager.GetString("Tag", resourceCulture);
            }
        }

        /// <summary>
        /// The image "TC" and the string "TCType" below share a start but are separate keys of
        /// different types.
        /// </summary>
        internal static global::System.Drawing.Bitmap TC {
            get {
                object obj = ResourceManager.GetObject("TC", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap TC_3W_RTD {
            get {
                object obj = ResourceManager.GetObject("TC_3W_RTD", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string TCType {
            get {
                return ResourceManager.GetString("TCType", resourceCulture);
            }
        }

        /// <summary>
        /// "TerminalTemp" follows the same lookup path as every string here: the shared manager,
        /// the current Culture, then fallback.
        /// </summary>
        internal static string TerminalTemp {
            get {
                return ResourceManager.GetString("TerminalTemp", resourceCulture);
            }
        }

        internal static string Theoretical {
            get {
                return ResourceManager.GetString("Theoretical", resourceCulture);
            }
        }

        internal static string TheoreticalOut {
            get {
                return ResourceManager.GetString("TheoreticalOut", resourceCulture);
            }
        }

        /// <summary>
        /// "Thermocouple" is looked up in full. Shorter keys such as "TC" are never tried in its
        /// place.
        /// </summary>
        internal static string Thermocouple {
            get {
                return ResourceManager.GetString("Thermocouple", resourceCulture);
            }
        }

        internal static string ThreeWire {
            get {
                return ResourceManager.GetString("ThreeWire", resourceCulture);
            }
        }

        /// <summary>
        /// "Tiny_2W", "Tiny_3W" and "Tiny_4W" are one more wire-count series, with a separate entry
        /// for each.
        /// </summary>
        internal static global::System.Drawing.Bitmap Tiny_2W {
            get {
                object obj = ResourceManager.GetObject("Tiny_2W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Tiny_3W {
            get {
                object obj = ResourceManager.GetObject("Tiny_3W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Tiny_4W {
            get {
                object obj = ResourceManager.GetObject("Tiny_4W", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "TransferToTransmitter" and "WritingToTransmitter" further down are unrelated keys.
        /// </summary>
        internal static string TransferToTransmitter {
            get {
                return ResourceManager.GetString("TransferToTransmitter", resourceCulture);
            }
        }

        /// <summary>
        /// The image key "transmit" is lowercase. The "Transmitter..." strings that follow have
        /// their own entries.
        /// </summary>
        internal static global::System.Drawing.Bitmap transmit {
            get {
                object obj = ResourceManager.GetObject("transmit", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static string Transmitter {
            get {
                return ResourceManager.GetString("Transmitter", resourceCulture);
            }
        }

        /// <summary>
        /// "TransmitterFound", "TransmitterLocked", "TransmitterNotConnected" and
        /// "TransmitterUpdatedCorrectly" share a prefix with "Transmitter", and each is matched in
        /// full.
        /// </summary>
        internal static string TransmitterFound {
            get {
                return ResourceManager.GetString("TransmitterFound", resourceCulture);
            }
        }

        internal static string TransmitterLocked {
            get {
                return ResourceManager.GetString("TransmitterLocked", resourceCulture);
            }
        }

        internal static string TransmitterNotConnected {
            get {
                return ResourceManager.GetString("TransmitterNotConnected", resourceCulture);
            }
        }

        internal static string TransmitterUpdatedCorrectly {
            get {
                return ResourceManager.GetString("TransmitterUpdatedCorrectly", resourceCulture);
            }
        }

        internal static string TwoWire {
            get {
                return ResourceManager.GetString("TwoWire", resourceCulture);
            }
        }

        /// <summary>
        /// "UnknownTransmitter" and "WrongTransmitter" at the end of the class are separate
        /// entries.
        /// </summary>
        internal static string UnknownTransmitter {
            get {
                return ResourceManager.GetString("UnknownTransmitter", resourceCulture);
            }
        }

        internal static string UpdateMineTra {
            get {
                return ResourceManager.GetString("UpdateMineTra", resourceCulture);
            }
        }

        /// <summary>
        /// The "UpdateUSB..." keys mix upper- and lowercase after the prefix ("UpdateUSBready",
        /// "UpdateUSBstart"). Because matching is case-sensitive, each stored entry must use the
        /// same casing.
        /// </summary>
        internal static string UpdateUSBConnectionOK {
            get {
                return ResourceManager.GetString("UpdateUSBConnectionOK", resourceCulture);
            }
        }

        internal static string UpdateUSBError {
            get {
                return ResourceManager.GetString("UpdateUSBError", resourceCulture);
            }
        }

        internal static string UpdateUSBErrorConnection {
            get {
                return ResourceManager.GetString("UpdateUSBErrorConnection", resourceCulture);
            }
        }

        internal static string UpdateUSBFileError {
            get {
                return ResourceManager.GetString("UpdateUSBFileError", resourceCulture);
            }
        }

        internal static string UpdateUSBFileOK {
            get {
                return ResourceManager.GetString("UpdateUSBFileOK", resourceCulture);
            }
        }

        internal static string UpdateUSBready {
            get {
                return ResourceManager.GetString("UpdateUSBready", resourceCulture);
            }
        }

        internal static string UpdateUSBstart {
            get {
                return ResourceManager.GetString("UpdateUSBstart", resourceCulture);
            }
        }

        /// <summary>
        /// The key is spelled "UpdateUSBwerifyOk", exactly as the property, and the stored entry
        /// must match that spelling.
        /// </summary>
        internal static string UpdateUSBwerifyOk {
            get {
                return ResourceManager.GetString("UpdateUSBwerifyOk", resourceCulture);
            }
        }

        internal static string UpperErrorCorrectionIllFormed {
            get {
                return ResourceManager.GetString("UpperErrorCorrectionIllFormed", resourceCulture);
            }
        }

        internal static string UpperRangeIllFormed {
            get {
                return ResourceManager.GetString("UpperRangeIllFormed", resourceCulture);
            }
        }

        internal static string UpperRangeValue {
            get {
                return ResourceManager.GetString("UpperRangeValue", resourceCulture);
            }
        }

        /// <summary>
        /// "UpperSensorLimitIs" and "UpperSensorMaxValue" are separate keys that share a prefix.
        /// </summary>
        internal static string UpperSensorLimitIs {
            get {
                return ResourceManager.GetString("UpperSensorLimitIs", resourceCulture);
            }
        }

        internal static string UpperSensorMaxValue {
            get {
                return ResourceManager.GetString("UpperSensorMaxValue", resourceCulture);
            }
        }

        internal static string UpScale {
            get {
                return ResourceManager.GetString("UpScale", resourceCulture);
            }
        }

        /// <summary>
        /// "USBrequires" begins with an all-caps part, and that casing is part of the key.
        /// </summary>
        internal static string USBrequires {
            get {
                return ResourceManager.GetString("USBrequires", resourceCulture);
            }
        }

        /// <summary>
        /// "UsingDefault" is plain text returned from the current culture or its fallbacks.
        /// </summary>
        internal static string UsingDefault {
            get {
                return ResourceManager.GetString("UsingDefault", resourceCulture);
            }
        }

        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }

        /// <summary>
        /// "View" and "Voltage" are images despite their short names, so they are read with
        /// GetObject and cast.
        /// </summary>
        internal static global::System.Drawing.Bitmap View {
            get {
                object obj = ResourceManager.GetObject("View", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Voltage {
            get {
                object obj = ResourceManager.GetObject("Voltage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// "VONumber" starts with two capitals, and the stored key must match them.
        /// </summary>
        internal static string VONumber {
            get {
                return ResourceManager.GetString("VONumber", resourceCulture);
            }
        }

        internal static string Wire {
            get {
                return ResourceManager.GetString("Wire", resourceCulture);
            }
        }

        /// <summary>
        /// "Wire" and "WireResistance" are separate entries. Neither is built from the other.
        /// </summary>
        internal static string WireResistance {
            get {
                return ResourceManager.GetString("WireResistance", resourceCulture);
            }
        }

        internal static string WritingConfiguration {
            get {
                return ResourceManager.GetString("WritingConfiguration", resourceCulture);
            }
        }

        /// <summary>
        /// "WritingContinue" and "WritingContinueName" differ only by the trailing word, and each
        /// is looked up on its own.
        /// </summary>
        internal static string WritingContinue {
            get {
                return ResourceManager.GetString("WritingContinue", resourceCulture);
            }
        }

        internal static string WritingContinueName {
            get {
                return ResourceManager.GetString("WritingContinueName", resourceCulture);
            }
        }

        internal static string WritingToTransmitter {
            get {
                return ResourceManager.GetString("WritingToTransmitter", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last property in the class. Like the others it keeps no state of its own
        /// beyond the shared manager and Culture fields.
        /// </summary>
        internal static string WrongTransmitter {
            get {
                return ResourceManager.GetString("WrongTransmitter", resourceCulture);
            }
        }
    }
}
