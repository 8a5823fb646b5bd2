using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/OrderReshopRS", AnonymousType = true)]
    [XmlRoot("OriginDestination", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = false)]
    public partial class OriginDestination14 : OriginDestinationType14, IOriginDestination
    {

        private TotalJourney14 totalJourneyField;

        private FlightReferences14 flightReferencesField;

        public TotalJourney14 TotalJourney
        {
            get
            {
                return this.totalJourneyField;
            }
            set
            {
                this.totalJourneyField = value;
            }
        }

        public FlightReferences14 FlightReferences
        {
            get
            {
                return this.flightReferencesField;
            }
            set
            {
                this.flightReferencesField = value;
            }
        }
        IFlightReferences IOriginDestination.FlightReferences => this.FlightReferences;

        IFlightDepartureTypeAirportCode IOriginDestinationType.ArrivalCode => null;

        IDepartureCode IOriginDestinationType.DepartureCode => null;
    }

}
