namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricedFlightOfferAssocType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PricedFlightOfferAssocType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class PricedFlightOfferAssocType13 {
        
        private AssociatedPassenger13 associatedPassengerField;
        
        private ApplicableFlight13 applicableFlightField;
        
        private PricedFlightOfferAssocTypePriceClass13 priceClassField;
        
        private OfferDetailAssociation13 offerDetailAssociationField;
        
        private IncludedService13 includedServiceField;
        
        private AssociatedService13 associatedServiceField;
        
        private OtherAssociation13 otherAssociationField;
        
        /// <remarks/>
        public AssociatedPassenger13 AssociatedPassenger {
            get {
                return this.associatedPassengerField;
            }
            set {
                this.associatedPassengerField = value;
            }
        }
        
        /// <remarks/>
        public ApplicableFlight13 ApplicableFlight {
            get {
                return this.applicableFlightField;
            }
            set {
                this.applicableFlightField = value;
            }
        }
        
        /// <remarks/>
        public PricedFlightOfferAssocTypePriceClass13 PriceClass {
            get {
                return this.priceClassField;
            }
            set {
                this.priceClassField = value;
            }
        }
        
        /// <remarks/>
        public OfferDetailAssociation13 OfferDetailAssociation {
            get {
                return this.offerDetailAssociationField;
            }
            set {
                this.offerDetailAssociationField = value;
            }
        }
        
        /// <remarks/>
        public IncludedService13 IncludedService {
            get {
                return this.includedServiceField;
            }
            set {
                this.includedServiceField = value;
            }
        }
        
        /// <remarks/>
        public AssociatedService13 AssociatedService {
            get {
                return this.associatedServiceField;
            }
            set {
                this.associatedServiceField = value;
            }
        }
        
        /// <remarks/>
        public OtherAssociation13 OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicableFlight", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class ApplicableFlight13 : FlightInfoAssocType13 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public class PricedFlightOfferAssocTypePriceClass13 {
        
        private string priceClassReferenceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string PriceClassReference {
            get {
                return this.priceClassReferenceField;
            }
            set {
                this.priceClassReferenceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferDetailAssociation", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class OfferDetailAssociation13 : OfferDetailInfoAssocType13 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("IncludedService", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class IncludedService13 : ServiceInfoAssocType13 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceInfoAssocType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceInfoAssocType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class ServiceInfoAssocType13 {
        
        private string itemField;
        
        private ItemChoiceType109 itemElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BundleReference", typeof(string), DataType="IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences", typeof(string), DataType="IDREFS")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType109 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedService", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class AssociatedService13 : ServiceInfoAssocType13 {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OtherAssociation", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class OtherAssociation13 : OtherOfferAssocType13 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherOfferAssocType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OtherOfferAssocType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class OtherOfferAssocType13 {
        
        private OtherOfferAssocTypeOtherAssociation13[] otherAssociationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OtherOfferAssocTypeOtherAssociation13[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
}
