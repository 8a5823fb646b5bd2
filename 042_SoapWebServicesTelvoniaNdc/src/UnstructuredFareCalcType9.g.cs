namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UnstructuredFareCalcType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("UnstructuredFareCalcType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class UnstructuredFareCalcType9 {
        private CouponPurposeListType9 purposeField;

        private bool purposeFieldSpecified;

        private string pricingCodeField;

        private string reportingCodeField;

        private string infoField;

        /// <remarks/>
        public CouponPurposeListType9 Purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified {
            get {
                return this.purposeFieldSpecified;
            }
            set {
                this.purposeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string PricingCode {
            get {
                return this.pricingCodeField;
            }
            set {
                this.pricingCodeField = value;
            }
        }

        /// <remarks/>
        public string ReportingCode {
            get {
                return this.reportingCodeField;
            }
            set {
                this.reportingCodeField = value;
            }
        }

        /// <remarks/>
        public string Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
}
