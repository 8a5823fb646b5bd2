using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Xml;

namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public class OfferTypeParameters11 {
        
        private string totalItemQuantityField;
        
        private PTC_Priced11[] pTC_PricedField;
        
        private bool applyToAllIndField;

        private bool applyToAllIndFieldSpecified;
        
        private bool redemptionOnlyIndField;

        private bool redemptionOnlyIndFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalItemQuantity {
            get {
                return this.totalItemQuantityField;
            }
            set {
                this.totalItemQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PTC_Priced")]
        public PTC_Priced11[] PTC_Priced {
            get {
                return this.pTC_PricedField;
            }
            set {
                this.pTC_PricedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApplyToAllInd {
            get {
                return this.applyToAllIndField;
            }
            set {
                this.applyToAllIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyToAllIndSpecified {
            get {
                return this.applyToAllIndFieldSpecified;
            }
            set {
                this.applyToAllIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RedemptionOnlyInd {
            get {
                return this.redemptionOnlyIndField;
            }
            set {
                this.redemptionOnlyIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedemptionOnlyIndSpecified {
            get {
                return this.redemptionOnlyIndFieldSpecified;
            }
            set {
                this.redemptionOnlyIndFieldSpecified = value;
            }
        }
    }
}
