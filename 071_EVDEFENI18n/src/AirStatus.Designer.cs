namespace EVDEFEN.I18n
{
    using System;

    // Reads strongly typed resources.
    // Default namespace: EVDEFEN.I18n
    // File name: AirStatus

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class AirStatus
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AirStatus()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.Equals(null, resourceMan))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EVDEFEN.I18n.AirStatus", typeof(AirStatus).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        public static string DS
        {
            get
            {
                return ResourceManager.GetString("DS", resourceCulture);
            }
        }
        
        public static string GK
        {
            get
            {
                return ResourceManager.GetString("GK", resourceCulture);
            }
        }
        
        public static string HK
        {
            get
            {
                return ResourceManager.GetString("HK", resourceCulture);
            }
        }
        
        public static string HL
        {
            get
            {
                return ResourceManager.GetString("HL", resourceCulture);
            }
        }
        
        public static string HX
        {
            get
            {
                return ResourceManager.GetString("HX", resourceCulture);
            }
        }
        
        public static string KK
        {
            get
            {
                return ResourceManager.GetString("KK", resourceCulture);
            }
        }
        
        public static string KL
        {
            get
            {
                return ResourceManager.GetString("KL", resourceCulture);
            }
        }
        
        public static string MK
        {
            get
            {
                return ResourceManager.GetString("MK", resourceCulture);
            }
        }
        
        public static string NO
        {
            get
            {
                return ResourceManager.GetString("NO", resourceCulture);
            }
        }
        
        public static string NS
        {
            get
            {
                return ResourceManager.GetString("NS", resourceCulture);
            }
        }
        
        public static string OK
        {
            get
            {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        public static string RQ
        {
            get
            {
                return ResourceManager.GetString("RQ", resourceCulture);
            }
        }
        
        public static string SS
        {
            get
            {
                return ResourceManager.GetString("SS", resourceCulture);
            }
        }
        
        public static string TK
        {
            get
            {
                return ResourceManager.GetString("TK", resourceCulture);
            }
        }
        
        public static string UC
        {
            get
            {
                return ResourceManager.GetString("UC", resourceCulture);
            }
        }
        
        public static string UN
        {
            get
            {
                return ResourceManager.GetString("UN", resourceCulture);
            }
        }
        
        public static string US
        {
            get
            {
                return ResourceManager.GetString("US", resourceCulture);
            }
        }
        
        public static string WK
        {
            get
            {
                return ResourceManager.GetString("WK", resourceCulture);
            }
        }
    }
}
