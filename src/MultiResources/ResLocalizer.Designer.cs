namespace DRADEREX.Common.MultiResources {
    /// <summary>
    /// The localizer dictionary (ResLocalizer.resx): an XML string of
    /// &lt;root&gt;&lt;data value="한국어"&gt;&lt;en-US value="English"/&gt;&lt;/data&gt;...&lt;/root&gt;, read by LocalizerHelper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ResLocalizer {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ResLocalizer() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DRADEREX.Common.MultiResources.ResLocalizer", typeof(ResLocalizer).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string LocalizerDictionary {
            get {
                return ResourceManager.GetString("LocalizerDictionary", resourceCulture);
            }
        }
    }
}
