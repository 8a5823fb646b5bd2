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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class OfferType11 {
        
        private OfferTypeParameters11 parametersField;
        
        private string validatingCarrierField;
        
        private OfferTimeLimitSetType21 timeLimitsField;
        
        private OfferTypeTotalPrice11 totalPriceField;
        
        private string descriptionReferencesField;
        
        private string disclosureRefField;
        
        private string bagDisclosureRefsField;
        
        private OfferPenaltyType11 penaltyField;
        
        private Match11 matchField;
        
        private string offerIDField;
        
        private string ownerField;
        
        private string ownerTypeField;
        
        private bool requestedDateIndField;

        private bool requestedDateIndFieldSpecified;
        
        private string webAddressIDField;
        
        public OfferTypeParameters11 Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        public OfferTimeLimitSetType21 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public OfferTypeTotalPrice11 TotalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string DescriptionReferences {
            get {
                return this.descriptionReferencesField;
            }
            set {
                this.descriptionReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string DisclosureRef {
            get {
                return this.disclosureRefField;
            }
            set {
                this.disclosureRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string BagDisclosureRefs {
            get {
                return this.bagDisclosureRefsField;
            }
            set {
                this.bagDisclosureRefsField = value;
            }
        }
        
        public OfferPenaltyType11 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
        
        public Match11 Match {
            get {
                return this.matchField;
            }
            set {
                this.matchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OfferID {
            get {
                return this.offerIDField;
            }
            set {
                this.offerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RequestedDateInd {
            get {
                return this.requestedDateIndField;
            }
            set {
                this.requestedDateIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateIndSpecified {
            get {
                return this.requestedDateIndFieldSpecified;
            }
            set {
                this.requestedDateIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
    }
}
