using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AltPricedFlightOfferType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AltPricedFlightOfferType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class AltPricedFlightOfferType8 : PricedFlightOfferCoreType8 {
        
        private MultiAssociationType8 associationsField;
        
        /// <remarks/>
        public MultiAssociationType8 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltPricedFlightOfferType8))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricedFlightOfferCoreType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PricedFlightOfferCoreType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class PricedFlightOfferCoreType8 {
        
        private PricedFlightOfferCoreTypeOfferPrice8 offerPriceField;
        
        private FareDetail8 fareDetailField;
        
        private bool leadPricedIndField;
        
        private bool leadPricedIndFieldSpecified;
        
        private bool leadPricingIncIndField;
        
        private bool leadPricingIncIndFieldSpecified;
        
        private string refsField;
        
        /// <remarks/>
        public PricedFlightOfferCoreTypeOfferPrice8 OfferPrice {
            get {
                return this.offerPriceField;
            }
            set {
                this.offerPriceField = value;
            }
        }
        
        /// <remarks/>
        public FareDetail8 FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LeadPricedInd {
            get {
                return this.leadPricedIndField;
            }
            set {
                this.leadPricedIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadPricedIndSpecified {
            get {
                return this.leadPricedIndFieldSpecified;
            }
            set {
                this.leadPricedIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LeadPricingIncInd {
            get {
                return this.leadPricingIncIndField;
            }
            set {
                this.leadPricingIncIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadPricingIncIndSpecified {
            get {
                return this.leadPricingIncIndFieldSpecified;
            }
            set {
                this.leadPricingIncIndFieldSpecified = value;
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
    }
}
