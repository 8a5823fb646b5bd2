namespace SoapWebServices.Telvonia.Ndc {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public class TravelerFQTV_TypeAccount5 {

        private TravelerFQTV_TypeAccountSignInID5 signInIDField;

        private TravelerFQTV_TypeAccountNumber5 numberField;

        private string fQTVStatusField;

        private string refsField;

        /// <remarks/>
        public TravelerFQTV_TypeAccountSignInID5 SignInID {
            get {
                return this.signInIDField;
            }
            set {
                this.signInIDField = value;
            }
        }

        /// <remarks/>
        public TravelerFQTV_TypeAccountNumber5 Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        /// <remarks/>
        public string FQTVStatus {
            get {
                return this.fQTVStatusField;
            }
            set {
                this.fQTVStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
