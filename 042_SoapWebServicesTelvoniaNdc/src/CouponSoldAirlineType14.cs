using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CouponSoldAirlineType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [XmlRootAttribute("CouponSoldAirlineType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class CouponSoldAirlineType14
    {
        private CouponSoldAirlineTypeDepartureDateTime14 departureDateTimeField;

        private CouponSoldAirlineTypeArrivalDateTime14 arrivalDateTimeField;

        private CouponSoldAirlineTypeStops14 stopsField;

        private string infoSourceField;

        private string tourOperatorFlightIDField;

        private Departure15 departureField;

        private Arrival15 arrivalField;

        private CouponSoldAirlineTypeOperatingCarrier14 operatingCarrierField;

        private MarketingCarrierFlightType14 marketingCarrierField;

        private Equipment15[] equipmentField;

        private string statusField;

        private string seatNumberField;

        private AddlBaggageInfoType14 ticketedBaggageAllowanceField;

        private string refsField;

        private string objectKeyField;

        private string metadataTokenField;

        public CouponSoldAirlineTypeDepartureDateTime14 DepartureDateTime
        {
            get
            {
                return this.departureDateTimeField;
            }
            set
            {
                this.departureDateTimeField = value;
            }
        }

        public CouponSoldAirlineTypeArrivalDateTime14 ArrivalDateTime
        {
            get
            {
                return this.arrivalDateTimeField;
            }
            set
            {
                this.arrivalDateTimeField = value;
            }
        }

        public CouponSoldAirlineTypeStops14 Stops
        {
            get
            {
                return this.stopsField;
            }
            set
            {
                this.stopsField = value;
            }
        }

        public string InfoSource
        {
            get
            {
                return this.infoSourceField;
            }
            set
            {
                this.infoSourceField = value;
            }
        }

        public string TourOperatorFlightID
        {
            get
            {
                return this.tourOperatorFlightIDField;
            }
            set
            {
                this.tourOperatorFlightIDField = value;
            }
        }

        public Departure15 Departure
        {
            get
            {
                return this.departureField;
            }
            set
            {
                this.departureField = value;
            }
        }

        public Arrival15 Arrival
        {
            get
            {
                return this.arrivalField;
            }
            set
            {
                this.arrivalField = value;
            }
        }

        public CouponSoldAirlineTypeOperatingCarrier14 OperatingCarrier
        {
            get
            {
                return this.operatingCarrierField;
            }
            set
            {
                this.operatingCarrierField = value;
            }
        }

        public MarketingCarrierFlightType14 MarketingCarrier
        {
            get
            {
                return this.marketingCarrierField;
            }
            set
            {
                this.marketingCarrierField = value;
            }
        }

        [XmlElementAttribute("Equipment")]
        public Equipment15[] Equipment
        {
            get
            {
                return this.equipmentField;
            }
            set
            {
                this.equipmentField = value;
            }
        }

        public string Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public string SeatNumber
        {
            get
            {
                return this.seatNumberField;
            }
            set
            {
                this.seatNumberField = value;
            }
        }

        public AddlBaggageInfoType14 TicketedBaggageAllowance
        {
            get
            {
                return this.ticketedBaggageAllowanceField;
            }
            set
            {
                this.ticketedBaggageAllowanceField = value;
            }
        }

        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string MetadataToken
        {
            get
            {
                return this.metadataTokenField;
            }
            set
            {
                this.metadataTokenField = value;
            }
        }
    }
}
