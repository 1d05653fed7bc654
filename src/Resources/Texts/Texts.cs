/*
 * Looks up the views' texts from the MineTra.Resources.Texts.Texts resource set through one lazily
 * created resource manager and an optional culture passed to every lookup. The texts come back
 * with their placeholders still in them, and string formatting fills them in.
 */
namespace MineTra.Resources.Texts {
    using System;


    /// <summary>
    /// Gives typed, static access to the texts of the WPF views ({0}-style placeholders are
    /// filled by the view models).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Texts {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Texts() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Created on first access and then reused by every lookup; a race between threads
                // at most creates a second manager for the same resources.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MineTra.Resources.Texts.Texts", typeof(Texts).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Null means the lookups follow the current UI culture.
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>{0}: the kit version label, {1}: the COM port.</summary>
        internal static string AboutView_ConfigurationKitVersionText {
            get {
                // The text holds {0} and {1} unfilled; a string.Format call given fewer than two
                // arguments throws a FormatException.
                return ResourceManager.GetString("AboutView_ConfigurationKitVersionText", resourceCulture);
            }
        }

        /// <summary>{0}: the application title.</summary>
        internal static string AboutView_Title {
            get {
                // Only {0} is expected here, so a format call needs at least one argument.
                return ResourceManager.GetString("AboutView_Title", resourceCulture);
            }
        }
    }
}
