namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public partial class ListOfBagDisclosureTypeBagDisclosure4 {
        
        private string bagRuleField;
        
        private Description4[] descriptionsField;
        
        private BaggageDeterminingCarrierType4 baggageDeterminingCarrierField;
        
        private string refsField;
        
        private string listKeyField;
        
        private bool checkInTFC_ApplicableIndField;
        
        private bool checkInTFC_ApplicableIndFieldSpecified;
        
        private bool deferralIndField;
        
        private bool deferralIndFieldSpecified;
        
        private string commercialAgreementIDField;
        
        private bool fixedPrePaidIndField;
        
        private bool fixedPrePaidIndFieldSpecified;
        
        /// <remarks/>
        public string BagRule {
            get {
                return this.bagRuleField;
            }
            set {
                this.bagRuleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description4[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        /// <remarks/>
        public BaggageDeterminingCarrierType4 BaggageDeterminingCarrier {
            get {
                return this.baggageDeterminingCarrierField;
            }
            set {
                this.baggageDeterminingCarrierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CheckInTFC_ApplicableInd {
            get {
                return this.checkInTFC_ApplicableIndField;
            }
            set {
                this.checkInTFC_ApplicableIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckInTFC_ApplicableIndSpecified {
            get {
                return this.checkInTFC_ApplicableIndFieldSpecified;
            }
            set {
                this.checkInTFC_ApplicableIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DeferralInd {
            get {
                return this.deferralIndField;
            }
            set {
                this.deferralIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified {
            get {
                return this.deferralIndFieldSpecified;
            }
            set {
                this.deferralIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommercialAgreementID {
            get {
                return this.commercialAgreementIDField;
            }
            set {
                this.commercialAgreementIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FixedPrePaidInd {
            get {
                return this.fixedPrePaidIndField;
            }
            set {
                this.fixedPrePaidIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPrePaidIndSpecified {
            get {
                return this.fixedPrePaidIndFieldSpecified;
            }
            set {
                this.fixedPrePaidIndFieldSpecified = value;
            }
        }
    }
}
