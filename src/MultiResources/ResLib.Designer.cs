namespace DRADEREX.Common.MultiResources {
    /// <summary>
    /// User-visible texts of the library (ResLib.resx), read in the active UI culture.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ResLib {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ResLib() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DRADEREX.Common.MultiResources.ResLib", typeof(ResLib).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string AMSFScreen_0001 {
            get {
                return ResourceManager.GetString("AMSFScreen_0001", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0001 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0001", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0002 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0002", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0003 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0003", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0004 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0004", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0005 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0005", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0006 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0006", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0007 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0007", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0008 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0008", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0009 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0009", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0010 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0010", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0011 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0011", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0012 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0012", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0013 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0013", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0014 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0014", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0015 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0015", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0016 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0016", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0017 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0017", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0018 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0018", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0019 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0019", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0020 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0020", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0021 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0021", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0022 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0022", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0023 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0023", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0024 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0024", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0025 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0025", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0026 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0026", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0027 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0027", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0028 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0028", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0029 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0029", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0030 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0030", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0031 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0031", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0032 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0032", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0033 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0033", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0034 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0034", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0035 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0035", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0036 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0036", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0037 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0037", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0038 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0038", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0039 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0039", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0040 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0040", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0041 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0041", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0042 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0042", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0043 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0043", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0044 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0044", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0045 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0045", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0046 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0046", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0047 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0047", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0048 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0048", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0049 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0049", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0050 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0050", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0051 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0051", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0052 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0052", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0053 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0053", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0054 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0054", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0055 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0055", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0056 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0056", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0057 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0057", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0058 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0058", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0059 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0059", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0060 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0060", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0061 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0061", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0062 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0062", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0063 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0063", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0064 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0064", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0065 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0065", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0066 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0066", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0067 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0067", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0068 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0068", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0069 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0069", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0070 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0070", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0071 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0071", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0072 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0072", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0073 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0073", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0074 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0074", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0075 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0075", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0076 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0076", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0077 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0077", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0078 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0078", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0079 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0079", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0080 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0080", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0081 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0081", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0082 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0082", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0083 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0083", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0084 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0084", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0085 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0085", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0086 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0086", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0087 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0087", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0088 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0088", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0089 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0089", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0090 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0090", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0091 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0091", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0092 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0092", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0093 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0093", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0094 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0094", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0095 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0095", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0096 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0096", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0097 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0097", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0098 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0098", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0099 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0099", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0100 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0100", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0101 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0101", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0102 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0102", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0103 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0103", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0104 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0104", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0105 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0105", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0106 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0106", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0107 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0107", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0108 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0108", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0109 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0109", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0110 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0110", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0111 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0111", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0112 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0112", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0113 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0113", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0114 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0114", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0115 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0115", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0116 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0116", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0117 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0117", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0118 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0118", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0119 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0119", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0120 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0120", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0121 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0121", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0122 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0122", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0123 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0123", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0124 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0124", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0125 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0125", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0126 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0126", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0127 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0127", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0128 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0128", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0129 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0129", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0130 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0130", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0131 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0131", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0132 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0132", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0133 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0133", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0134 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0134", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0135 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0135", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0136 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0136", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0137 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0137", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0138 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0138", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0139 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0139", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0140 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0140", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0141 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0141", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0142 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0142", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0143 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0143", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0144 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0144", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0145 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0145", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0146 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0146", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0147 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0147", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0148 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0148", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0149 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0149", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0150 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0150", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0151 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0151", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0152 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0152", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0153 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0153", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0154 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0154", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0155 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0155", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0156 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0156", resourceCulture);
            }
        }

        public static string AMSFScreen_TB0157 {
            get {
                return ResourceManager.GetString("AMSFScreen_TB0157", resourceCulture);
            }
        }

        public static string ApplicationProvider_0001 {
            get {
                return ResourceManager.GetString("ApplicationProvider_0001", resourceCulture);
            }
        }

        public static string ApplicationProvider_0002 {
            get {
                return ResourceManager.GetString("ApplicationProvider_0002", resourceCulture);
            }
        }

        public static string ApplicationProvider_0007 {
            get {
                return ResourceManager.GetString("ApplicationProvider_0007", resourceCulture);
            }
        }

        public static string ApplicationProvider_0008 {
            get {
                return ResourceManager.GetString("ApplicationProvider_0008", resourceCulture);
            }
        }

        public static string ApplicationProvider_0009 {
            get {
                return ResourceManager.GetString("ApplicationProvider_0009", resourceCulture);
            }
        }

        public static string ApplicationProvider_0010 {
            get {
                return ResourceManager.GetString("ApplicationProvider_0010", resourceCulture);
            }
        }

        public static string ApplicationProvider_0011 {
            get {
                return ResourceManager.GetString("ApplicationProvider_0011", resourceCulture);
            }
        }

        public static string CodeHelper_0001 {
            get {
                return ResourceManager.GetString("CodeHelper_0001", resourceCulture);
            }
        }

        public static string Configuration_AppMode_Test {
            get {
                return ResourceManager.GetString("Configuration_AppMode_Test", resourceCulture);
            }
        }

        public static string Configuration_AppName_IBF {
            get {
                return ResourceManager.GetString("Configuration_AppName_IBF", resourceCulture);
            }
        }

        public static string DRADEREXScreenManager_0001 {
            get {
                return ResourceManager.GetString("DRADEREXScreenManager_0001", resourceCulture);
            }
        }

        public static string DRADEREXScreenManager_0002 {
            get {
                return ResourceManager.GetString("DRADEREXScreenManager_0002", resourceCulture);
            }
        }

        public static string DRADEREXScreenManager_0003 {
            get {
                return ResourceManager.GetString("DRADEREXScreenManager_0003", resourceCulture);
            }
        }

        public static string DRADEREXScreenManager_0004 {
            get {
                return ResourceManager.GetString("DRADEREXScreenManager_0004", resourceCulture);
            }
        }

        public static string DRADEREXScreenManager_0005 {
            get {
                return ResourceManager.GetString("DRADEREXScreenManager_0005", resourceCulture);
            }
        }

        public static string DRADEREXScreens_0001 {
            get {
                return ResourceManager.GetString("DRADEREXScreens_0001", resourceCulture);
            }
        }

        public static string DRADEREXScreens_0002 {
            get {
                return ResourceManager.GetString("DRADEREXScreens_0002", resourceCulture);
            }
        }

        public static string DRADEREXServiceCommand_0001 {
            get {
                return ResourceManager.GetString("DRADEREXServiceCommand_0001", resourceCulture);
            }
        }

        public static string DRADEREXServiceCommand_0002 {
            get {
                return ResourceManager.GetString("DRADEREXServiceCommand_0002", resourceCulture);
            }
        }

        public static string DRADEREXServiceCommand_0003 {
            get {
                return ResourceManager.GetString("DRADEREXServiceCommand_0003", resourceCulture);
            }
        }

        public static string DRADEREXServiceCommand_0004 {
            get {
                return ResourceManager.GetString("DRADEREXServiceCommand_0004", resourceCulture);
            }
        }

        public static string DRADEREXServiceCommand_0005 {
            get {
                return ResourceManager.GetString("DRADEREXServiceCommand_0005", resourceCulture);
            }
        }

        public static string DRADEREXServiceCommand_0006 {
            get {
                return ResourceManager.GetString("DRADEREXServiceCommand_0006", resourceCulture);
            }
        }

        public static string SessionUser_0001 {
            get {
                return ResourceManager.GetString("SessionUser_0001", resourceCulture);
            }
        }

        public static string SessionUser_0002 {
            get {
                return ResourceManager.GetString("SessionUser_0002", resourceCulture);
            }
        }
    }
}
