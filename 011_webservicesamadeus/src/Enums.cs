using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum PrefLevelCodeType
    {

        /// <remarks/>
        Preferred,

        /// <remarks/>
        Required,

        /// <remarks/>
        Exclude,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum PositionTypeLongitudeSign9
    {

        /// <remarks/>
        EAST,

        /// <remarks/>
        WEST,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum PositionTypeLongitudeSign
    {

        /// <remarks/>
        EAST,

        /// <remarks/>
        WEST,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum PositionTypeLongitudeSign1
    {

        /// <remarks/>
        EAST,

        /// <remarks/>
        WEST,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum PositionTypeLongitudeSign2
    {

        /// <remarks/>
        EAST,

        /// <remarks/>
        WEST,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public enum PositionTypeLongitudeSign3
    {

        /// <remarks/>
        EAST,

        /// <remarks/>
        WEST,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum PositionTypeLongitudeSign4
    {

        /// <remarks/>
        EAST,

        /// <remarks/>
        WEST,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum PositionTypeLongitudeSign5
    {

        /// <remarks/>
        EAST,

        /// <remarks/>
        WEST,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public enum PositionTypeLongitudeSign6
    {

        /// <remarks/>
        EAST,

        /// <remarks/>
        WEST,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum PositionTypeLongitudeSign7
    {

        /// <remarks/>
        EAST,

        /// <remarks/>
        WEST,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum PositionTypeLongitudeSign8
    {

        /// <remarks/>
        EAST,

        /// <remarks/>
        WEST,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum PositionTypeLatitudeSign7
    {

        /// <remarks/>
        SOUTH,

        /// <remarks/>
        NORTH,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum PositionTypeLatitudeSign8
    {

        /// <remarks/>
        SOUTH,

        /// <remarks/>
        NORTH,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum PositionTypeLatitudeSign9
    {

        /// <remarks/>
        SOUTH,

        /// <remarks/>
        NORTH,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum QuarterPeriodRepTypeEffective
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum QuarterPeriodRepTypeEffective1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum QuarterPeriodRepTypeEffective2
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public enum QuarterPeriodRepTypeEffective3
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum QuarterPeriodRepTypeEffective4
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum QuarterPeriodRepTypeEffective5
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public enum QuarterPeriodRepTypeEffective6
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum QuarterPeriodRepTypeEffective7
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum QuarterPeriodRepTypeEffective8
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public enum QuarterPeriodRepTypeEffective9
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PrefLevelCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum PrefLevelCodeType1
    {

        /// <remarks/>
        Preferred,

        /// <remarks/>
        Required,

        /// <remarks/>
        Exclude,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PrefLevelCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum PrefLevelCodeType2
    {

        /// <remarks/>
        Preferred,

        /// <remarks/>
        Required,

        /// <remarks/>
        Exclude,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum QuarterPeriodRepTypeExpiration
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public enum QuarterPeriodRepTypeExpiration1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public enum QuarterPeriodRepTypeExpiration2
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public enum QuarterPeriodRepTypeExpiration3
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum QuarterPeriodRepTypeExpiration4
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    public enum QuarterPeriodRepTypeExpiration5
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public enum QuarterPeriodRepTypeExpiration6
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    public enum QuarterPeriodRepTypeExpiration7
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1Q")]
        Item1Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2Q")]
        Item2Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3Q")]
        Item3Q,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4Q")]
        Item4Q,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PostEventSiteReportTypeExhibitionAdditionalDateType
    {

        /// <remarks/>
        Contracted,

        /// <remarks/>
        ContractorMoveIn,

        /// <remarks/>
        ContractorMoveOut,

        /// <remarks/>
        ExhibitorMoveIn,

        /// <remarks/>
        ExhibitorMoveOut,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PostEventSiteReportTypeAttendeeInfoQuantityType
    {

        /// <remarks/>
        Estimated,

        /// <remarks/>
        Guaranteed,

        /// <remarks/>
        Actual,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PostEventSiteReportTypeExhibitionType
    {

        /// <remarks/>
        Public,

        /// <remarks/>
        Private,

        /// <remarks/>
        PublicPrivate,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/ETR_Types_v4")]
    public enum ProductDescriptionTypeMediaEncoding
    {

        /// <remarks/>
        TXT,

        /// <remarks/>
        DOC,

        /// <remarks/>
        GIF,

        /// <remarks/>
        PNG,

        /// <remarks/>
        PDF,

        /// <remarks/>
        JPG,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum ProgramTypeCodeType
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Discount Program")]
        DiscountProgram,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Incentive Program")]
        IncentiveProgram,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Prepaid Program")]
        PrepaidProgram,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProgramTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public enum ProgramTypeCodeType1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Discount Program")]
        DiscountProgram,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Incentive Program")]
        IncentiveProgram,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Prepaid Program")]
        PrepaidProgram,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProgramTypeCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public enum ProgramTypeCodeType2
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Discount Program")]
        DiscountProgram,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Incentive Program")]
        IncentiveProgram,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Prepaid Program")]
        PrepaidProgram,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B")]
    public enum PreferLevelType
    {

        /// <remarks/>
        Only,

        /// <remarks/>
        Unacceptable,

        /// <remarks/>
        Preferred,

        /// <remarks/>
        Required,

        /// <remarks/>
        NoPreference,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PricingSourceType
    {

        /// <remarks/>
        Published,

        /// <remarks/>
        Private,

        /// <remarks/>
        Both,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PricingType
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Per stay")]
        Perstay,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Per person")]
        Perperson,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Per night")]
        Pernight,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Per person per night")]
        Perpersonpernight,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Per use")]
        Peruse,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PostEventSiteReportTypeRoomBlocksRoomBlockStayDaysStayDayRateOccupancyRate
    {

        /// <remarks/>
        Flat,

        /// <remarks/>
        Single,

        /// <remarks/>
        Double,

        /// <remarks/>
        Triple,

        /// <remarks/>
        Quad,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PostEventSiteReportTypeRoomBlocksRoomBlockStayDaysStayDayRoomPickUpPickUpParameter
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("90_Day")]
        Item90_Day,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("60_Day")]
        Item60_Day,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("30_Day")]
        Item30_Day,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("21_Day")]
        Item21_Day,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("14_Day")]
        Item14_Day,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7_Day")]
        Item7_Day,

        /// <remarks/>
        Cutoff,

        /// <remarks/>
        Actual,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PreferLevelType", Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PreferLevelType1
    {

        /// <remarks/>
        Only,

        /// <remarks/>
        Unacceptable,

        /// <remarks/>
        Preferred,

        /// <remarks/>
        Required,

        /// <remarks/>
        NoPreference,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum ProviderType
    {

        /// <remarks/>
        NotRequired,

        /// <remarks/>
        Group,

        /// <remarks/>
        Venue,

        /// <remarks/>
        OutsideVendor,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum PurposeType
    {

        /// <remarks/>
        Sell,

        /// <remarks/>
        Net,

        /// <remarks/>
        Base,

        /// <remarks/>
        Refund,

        /// <remarks/>
        Additional,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public enum QtFareComponentTypePricingInfoState
    {

        /// <remarks/>
        Original,

        /// <remarks/>
        Current,

        /// <remarks/>
        Disrupted,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public enum QtItineraryPricingRecordTypePricingInfoProcessFlag
    {

        /// <remarks/>
        ATU,

        /// <remarks/>
        HTF,

        /// <remarks/>
        MultiTicket,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public enum QtItineraryPricingRecordTypePricingInfoState
    {

        /// <remarks/>
        Original,

        /// <remarks/>
        Current,

        /// <remarks/>
        Disrupted,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public enum QtItineraryServiceTypePricingInfoState
    {

        /// <remarks/>
        Original,

        /// <remarks/>
        Current,

        /// <remarks/>
        Disrupted,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public enum QtItineraryServiceTypeTaxMiscValue
    {

        /// <remarks/>
        EXEMPTED,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public enum QtServiceComponentTypePricingInfoLocationType
    {

        /// <remarks/>
        From,

        /// <remarks/>
        To,

        /// <remarks/>
        Connexion,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public enum QtServiceComponentTypePricingInfoState
    {

        /// <remarks/>
        Original,

        /// <remarks/>
        Current,

        /// <remarks/>
        Disrupted,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public enum QtUsedProductTypeProductInfoSubtype
    {

        /// <remarks/>
        Open,

        /// <remarks/>
        Flown,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/QuotationTypes_v2")]
    public enum QtUsedProductTypeProductInfoType
    {

        /// <remarks/>
        Air,

        /// <remarks/>
        Arunk,

        /// <remarks/>
        GrandTransport,

        /// <remarks/>
        NewGrandTransport,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
