using System.Xml;
using System.Xml.Serialization;
using SoapWebServices.Telvonia.JallaNex;
using System;
namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum GeocodingTypeLatitudeSign1 {
        SOUTH,
        NORTH,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum GeocodingTypeLongitudeSign {
        EAST,
        WEST,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum GeocodingTypeLongitudeSign1 {
        EAST,
        WEST,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum GlobalDirection {
        RW,
        CT,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum GlobalIndicatorOverTheWater {
        Y,
        N,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum Guarantee {
        Y,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Guarantee", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum Guarantee1 {
        Y,
        N,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("Guarantee", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum Guarantee2 {
        Y,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HistoricalFares {
        Y,
        N,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricalFares", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HistoricalFares1 {
        Y,
        N,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDisplayRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricalFares", Namespace="http://eltatra.com/flx/PNRDisplayRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HistoricalFares2 {
        Y,
        N,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricalFares", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HistoricalFares3 {
        Y,
        N,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum History {
        Y,
        N,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("History", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum History2 {
        Y,
        N,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ProfileInsertRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelCategory {
        F,
        L,
        S,
        T,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HotelCategory", Namespace="http://eltatra.com/flx/ProfileReplaceRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelCategory1 {
        F,
        L,
        S,
        T,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("HotelCategory", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelCategory2 {
        F,
        L,
        S,
        T,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem1 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem10 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem100 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem101 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem102 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem103 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem11 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CorporateCodeInfoRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem12 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem13 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem14 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/DocumentListRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem15 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/DocumentListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem16 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem17 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem18 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem19 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem2 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem20 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem21 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem22 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem23 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem24 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem25 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareQuoteRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem26 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareQuoteRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem27 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem28 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem29 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem3 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem30 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem31 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem32 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem33 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem34 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem35 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem36 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem37 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem38 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem39 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem4 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCreateRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem40 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem41 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem42 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem43 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem44 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem45 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/NameListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem46 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCancelRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem47 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCancelRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem48 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem49 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem5 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem50 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRClaimRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum HotelRatingRatingSystem51 {
        AAA,
        GUESTS,
        HRS,
        NTM,
        UNK,
        HBC,
    }
}
