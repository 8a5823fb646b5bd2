namespace SoapWebServices.Telvonia.Ndc
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using SoapWebServices.Telvonia.Ndc;
    
    
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [XmlRootAttribute("DetailedFlightItem", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=false)]
    public class DetailedFlightItem4 : FlightItemType4 {
    }
    
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="FlightItemType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [XmlRootAttribute("FlightItemType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class FlightItemType4 {
        
        private GenericPriceType5 priceField;

        private FlightType4[] originDestinationField;

        private FareDetailType4 fareDetailField;

        private string refsField;

        public GenericPriceType5 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        [XmlElementAttribute("OriginDestination")]
        public FlightType4[] OriginDestination {
            get {
                return this.originDestinationField;
            }
            set {
                this.originDestinationField = value;
            }
        }
        
        public FareDetailType4 FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="FlightType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [XmlRootAttribute("FlightType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class FlightType4 {
        
        private string originDestinationKeyField;

        private TotalJourney4 totalJourneyField;

        private FlightTypeFlight4[] flightField;

        private string refsField;

        [XmlElementAttribute(DataType="ID")]
        public string OriginDestinationKey {
            get {
                return this.originDestinationKeyField;
            }
            set {
                this.originDestinationKeyField = value;
            }
        }
        
        public TotalJourney4 TotalJourney {
            get {
                return this.totalJourneyField;
            }
            set {
                this.totalJourneyField = value;
            }
        }

        [XmlElementAttribute("Flight")]
        public FlightTypeFlight4[] Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }
        
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [XmlRootAttribute("TotalJourney", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=false)]
    public class TotalJourney4 : TotalJourneyType4 {
    }
}
