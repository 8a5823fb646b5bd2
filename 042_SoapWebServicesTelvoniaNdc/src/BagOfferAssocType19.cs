namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagOfferAssocType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagOfferAssocType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BagOfferAssocType19 {
        
        private AssociatedPassenger19 associatedPassengerField;
        
        private ApplicableFlight19 applicableFlightField;
        
        private OfferDetailAssociation19 offerDetailAssociationField;
        
        private BagDetailAssociation19 bagDetailAssociationField;
        
        private AssociatedService19 associatedServiceField;
        
        private OtherAssociation19 otherAssociationField;
        
        public AssociatedPassenger19 AssociatedPassenger {
            get {
                return this.associatedPassengerField;
            }
            set {
                this.associatedPassengerField = value;
            }
        }
        
        public ApplicableFlight19 ApplicableFlight {
            get {
                return this.applicableFlightField;
            }
            set {
                this.applicableFlightField = value;
            }
        }
        
        public OfferDetailAssociation19 OfferDetailAssociation {
            get {
                return this.offerDetailAssociationField;
            }
            set {
                this.offerDetailAssociationField = value;
            }
        }
        
        public BagDetailAssociation19 BagDetailAssociation {
            get {
                return this.bagDetailAssociationField;
            }
            set {
                this.bagDetailAssociationField = value;
            }
        }
        
        public AssociatedService19 AssociatedService {
            get {
                return this.associatedServiceField;
            }
            set {
                this.associatedServiceField = value;
            }
        }
        
        public OtherAssociation19 OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
}
