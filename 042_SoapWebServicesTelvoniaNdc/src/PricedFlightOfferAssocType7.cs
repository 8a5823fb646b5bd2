using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PricedFlightOfferAssocType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRootAttribute("PricedFlightOfferAssocType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class PricedFlightOfferAssocType7
    {
        private AssociatedPassenger7 associatedPassengerField;
        private ApplicableFlight7 applicableFlightField;
        private PricedFlightOfferAssocTypePriceClass7 priceClassField;
        private OfferDetailAssociation7 offerDetailAssociationField;
        private IncludedService7 includedServiceField;
        private AssociatedService7 associatedServiceField;
        private OtherAssociation7 otherAssociationField;

        public AssociatedPassenger7 AssociatedPassenger
        {
            get
            {
                return this.associatedPassengerField;
            }
            set
            {
                this.associatedPassengerField = value;
            }
        }

        public ApplicableFlight7 ApplicableFlight
        {
            get
            {
                return this.applicableFlightField;
            }
            set
            {
                this.applicableFlightField = value;
            }
        }

        public PricedFlightOfferAssocTypePriceClass7 PriceClass
        {
            get
            {
                return this.priceClassField;
            }
            set
            {
                this.priceClassField = value;
            }
        }

        public OfferDetailAssociation7 OfferDetailAssociation
        {
            get
            {
                return this.offerDetailAssociationField;
            }
            set
            {
                this.offerDetailAssociationField = value;
            }
        }

        public IncludedService7 IncludedService
        {
            get
            {
                return this.includedServiceField;
            }
            set
            {
                this.includedServiceField = value;
            }
        }

        public AssociatedService7 AssociatedService
        {
            get
            {
                return this.associatedServiceField;
            }
            set
            {
                this.associatedServiceField = value;
            }
        }

        public OtherAssociation7 OtherAssociation
        {
            get
            {
                return this.otherAssociationField;
            }
            set
            {
                this.otherAssociationField = value;
            }
        }
    }
}
