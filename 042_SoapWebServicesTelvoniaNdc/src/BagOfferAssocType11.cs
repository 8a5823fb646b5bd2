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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagOfferAssocType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagOfferAssocType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class BagOfferAssocType11 {
        
        private AssociatedPassenger11 associatedPassengerField;
        
        private ApplicableFlight11 applicableFlightField;
        
        private OfferDetailAssociation11 offerDetailAssociationField;
        
        private BagDetailAssociation11 bagDetailAssociationField;
        
        private AssociatedService11 associatedServiceField;
        
        private OtherAssociation11 otherAssociationField;
        
        public AssociatedPassenger11 AssociatedPassenger {
            get {
                return this.associatedPassengerField;
            }
            set {
                this.associatedPassengerField = value;
            }
        }
        
        public ApplicableFlight11 ApplicableFlight {
            get {
                return this.applicableFlightField;
            }
            set {
                this.applicableFlightField = value;
            }
        }
        
        public OfferDetailAssociation11 OfferDetailAssociation {
            get {
                return this.offerDetailAssociationField;
            }
            set {
                this.offerDetailAssociationField = value;
            }
        }
        
        public BagDetailAssociation11 BagDetailAssociation {
            get {
                return this.bagDetailAssociationField;
            }
            set {
                this.bagDetailAssociationField = value;
            }
        }
        
        public AssociatedService11 AssociatedService {
            get {
                return this.associatedServiceField;
            }
            set {
                this.associatedServiceField = value;
            }
        }
        
        public OtherAssociation11 OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
}
