namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public class FarePreferencesTypeExclusion11 {

        private bool noMinStayIndField;

        private bool noMinStayIndFieldSpecified;

        private bool noMaxStayIndField;

        private bool noMaxStayIndFieldSpecified;

        private bool noAdvPurchaseIndField;

        private bool noAdvPurchaseIndFieldSpecified;

        private bool noPenaltyIndField;

        private bool noPenaltyIndFieldSpecified;

        /// <remarks/>
        public bool NoMinStayInd {
            get {
                return this.noMinStayIndField;
            }
            set {
                this.noMinStayIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoMinStayIndSpecified {
            get {
                return this.noMinStayIndFieldSpecified;
            }
            set {
                this.noMinStayIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool NoMaxStayInd {
            get {
                return this.noMaxStayIndField;
            }
            set {
                this.noMaxStayIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoMaxStayIndSpecified {
            get {
                return this.noMaxStayIndFieldSpecified;
            }
            set {
                this.noMaxStayIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool NoAdvPurchaseInd {
            get {
                return this.noAdvPurchaseIndField;
            }
            set {
                this.noAdvPurchaseIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoAdvPurchaseIndSpecified {
            get {
                return this.noAdvPurchaseIndFieldSpecified;
            }
            set {
                this.noAdvPurchaseIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool NoPenaltyInd {
            get {
                return this.noPenaltyIndField;
            }
            set {
                this.noPenaltyIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoPenaltyIndSpecified {
            get {
                return this.noPenaltyIndFieldSpecified;
            }
            set {
                this.noPenaltyIndFieldSpecified = value;
            }
        }
    }
}
