using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CouponSoldAirlineType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [XmlRootAttribute("CouponSoldAirlineType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class CouponSoldAirlineType4
    {
        private CouponSoldAirlineTypeDepartureDateTime4 departureDateTimeField;

        private CouponSoldAirlineTypeArrivalDateTime4 arrivalDateTimeField;

        private CouponSoldAirlineTypeStops4 stopsField;

        private string infoSourceField;

        private string tourOperatorFlightIDField;

        private Departure5 departureField;

        private Arrival5 arrivalField;

        private CouponSoldAirlineTypeOperatingCarrier4 operatingCarrierField;

        private MarketingCarrierFlightType4 marketingCarrierField;

        private Equipment5[] equipmentField;

        private string statusField;

        private string seatNumberField;

        private AddlBaggageInfoType4 ticketedBaggageAllowanceField;

        private string refsField;

        private string objectKeyField;

        private string metadataTokenField;

        public CouponSoldAirlineTypeDepartureDateTime4 DepartureDateTime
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


        public CouponSoldAirlineTypeArrivalDateTime4 ArrivalDateTime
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


        public CouponSoldAirlineTypeStops4 Stops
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


        public Departure5 Departure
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


        public Arrival5 Arrival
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


        public CouponSoldAirlineTypeOperatingCarrier4 OperatingCarrier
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


        public MarketingCarrierFlightType4 MarketingCarrier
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
        public Equipment5[] Equipment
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


        public AddlBaggageInfoType4 TicketedBaggageAllowance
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
