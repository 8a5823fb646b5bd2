namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OriginDestinationType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestinationType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public class OriginDestinationType5 : IOriginDestinationType
    {

        private DepartureCode5 departureCodeField;

        private ArrivalCode5 arrivalCodeField;

        private string refsField;

        private string originDestinationKeyField;

        public DepartureCode5 DepartureCode
        {
            get
            {
                return departureCodeField;
            }
            set
            {
                departureCodeField = value;
            }
        }

        public ArrivalCode5 ArrivalCode
        {
            get
            {
                return arrivalCodeField;
            }
            set
            {
                arrivalCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string OriginDestinationKey
        {
            get
            {
                return originDestinationKeyField;
            }
            set
            {
                originDestinationKeyField = value;
            }
        }

        IFlightDepartureTypeAirportCode IOriginDestinationType.ArrivalCode => ArrivalCode;
        IDepartureCode IOriginDestinationType.DepartureCode => DepartureCode;
    }
}
