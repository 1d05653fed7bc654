/*
 * Looks up the brand's strings from the MineTra.Resources.Texts.BrandTexts resource set. A
 * resource manager is made on first use, and an optional culture is passed to every GetString
 * call, so setting Culture once switches all of the lookups below.
 */
namespace MineTra.Resources.Texts {
    using System;


    /// <summary>
    /// Gives typed, static access to the brand's texts: the application title, brand name,
    /// project file extension and the window colours (read by BrushConverter).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class BrandTexts {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal BrandTexts() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is built lazily on first access. Two threads arriving together may
                // each build one, and the later assignment is the one kept; both load the same
                // resource set.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MineTra.Resources.Texts.BrandTexts", typeof(BrandTexts).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Null by default, and with null each lookup uses the current UI culture.
                return resourceCulture;
            }
            set {
                // Takes effect on the next property read, because values are fetched on each
                // access and never cached here.
                resourceCulture = value;
            }
        }

        internal static string ApplicationTitle {
            get {
                // GetString returns null when no resource of that name exists for the culture or
                // its fallback cultures, so callers can receive null.
                return ResourceManager.GetString("ApplicationTitle", resourceCulture);
            }
        }

        /// <summary>
        /// The colour comes back as text, not as a colour value; turning it into a brush is left to
        /// the reader.
        /// </summary>
        internal static string BackgroundColor {
            get {
                return ResourceManager.GetString("BackgroundColor", resourceCulture);
            }
        }

        internal static string BorderColor {
            get {
                return ResourceManager.GetString("BorderColor", resourceCulture);
            }
        }

        internal static string BrandName {
            get {
                return ResourceManager.GetString("BrandName", resourceCulture);
            }
        }

        /// <summary>
        /// Returned as stored text, with nothing added or checked here.
        /// </summary>
        internal static string ProjectExtension {
            get {
                return ResourceManager.GetString("ProjectExtension", resourceCulture);
            }
        }
    }
}
