namespace VCard {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class VCard {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VCard() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VCard.VCard", typeof(VCard).Assembly);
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
        
        internal static string CardType_AmericanExpress {
            get {
                return ResourceManager.GetString("CardType_AmericanExpress", resourceCulture);
            }
        }
        
        internal static string CardType_BankCard {
            get {
                return ResourceManager.GetString("CardType_BankCard", resourceCulture);
            }
        }
        
        internal static string CardType_CarteAurore {
            get {
                return ResourceManager.GetString("CardType_CarteAurore", resourceCulture);
            }
        }
        
        internal static string CardType_CarteBlanche {
            get {
                return ResourceManager.GetString("CardType_CarteBlanche", resourceCulture);
            }
        }
        
        internal static string CardType_DinersClub {
            get {
                return ResourceManager.GetString("CardType_DinersClub", resourceCulture);
            }
        }
        
        internal static string CardType_Discover {
            get {
                return ResourceManager.GetString("CardType_Discover", resourceCulture);
            }
        }
        
        internal static string CardType_Eurocard {
            get {
                return ResourceManager.GetString("CardType_Eurocard", resourceCulture);
            }
        }
        
        internal static string CardType_JapanCreditBureau {
            get {
                return ResourceManager.GetString("CardType_JapanCreditBureau", resourceCulture);
            }
        }
        
        internal static string CardType_Mastercard {
            get {
                return ResourceManager.GetString("CardType_Mastercard", resourceCulture);
            }
        }
        
        internal static string CardType_UATP_Airplus {
            get {
                return ResourceManager.GetString("CardType_UATP_Airplus", resourceCulture);
            }
        }
        
        internal static string CardType_Visa {
            get {
                return ResourceManager.GetString("CardType_Visa", resourceCulture);
            }
        }
    }
}
