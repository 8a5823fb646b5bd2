namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public enum OfficeType3 {
        
        PCC,
        
        IATA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum OfficeType4 {
        
        PCC,
        
        IATA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public enum OfficeType5 {
        
        PCC,
        
        IATA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public enum OfficeType6 {
        
        PCC,
        
        IATA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareQuoteRQ")]
    public enum OfficeType7 {
        
        PCC,
        
        IATA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public enum OfficeType8 {
        
        PCC,
        
        IATA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    public enum OfficeType9 {
        
        PCC,
        
        IATA,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/FareSearchRS", IsNullable=false)]
    public enum OnTimeInfo {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        
        O,
        
        N,
        
        U,
        
        X,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OnTimeInfo", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public enum OnTimeInfo1 {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,
        
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        
        O,
        
        N,
        
        U,
        
        X,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRQ")]
    public enum OriginDestinationArrivalAllAirports {
        
        Y,
        
        A,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRQ")]
    public enum OriginDestinationDateQualifier {
        
        DEPARTURE,
        
        ARRIVAL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    public enum OriginDestinationDateQualifier1 {
        
        DEPARTURE,
        
        ARRIVAL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRQ")]
    public enum OriginDestinationDepartureAllAirports {
        
        Y,
        
        A,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRQ")]
    public enum OriginDestinationDepartureDateQualifier {
        
        DEPARTURE,
        
        ARRIVAL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    public enum OriginDestinationDepartureDateQualifier1 {
        
        DEPARTURE,
        
        ARRIVAL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    public enum OriginDestinationDepartureDistanceUnit {
        
        M,
        
        K,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareQuoteRQ")]
    public enum OriginDestinationGlobalIndicator {
        
        WH,
        
        EH,
        
        AT,
        
        SA,
        
        PN,
        
        PA,
        
        AP,
        
        TS,
        
        RU,
        
        FE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsAPISPictureIDDocType {
        
        A,
        
        C,
        
        P,
        
        F,
        
        M,
        
        N,
        
        V,
        
        DB,
        
        I,
        
        IP,
        
        AC,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsAPISPictureIDPassportHolder {
        
        H,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsAPISStayingAtAddressType {
        
        R,
        
        D,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsAPISStayingAtInfantOnLap {
        
        Y,
        
        N,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsAPISVISADocType {
        
        V,
        
        K,
        
        R,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsAPISVISAInfantOnLap {
        
        Y,
        
        N,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsManualTicketIsInfant {
        
        Y,
        
        N,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsManualTicketType {
        
        A,
        
        E,
        
        M,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsServiceApplyToAll {
        
        Y,
        
        N,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsServiceBundle {
        
        Y,
        
        N,
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsServiceCanUnbundle {
        
        Y,
        
        N,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsServiceCommissionType {
        
        P,
        
        A,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsServiceItemMethod {
        
        F,
        
        EA,
        
        ES,
        
        MA,
        
        MS,
        
        D,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsServiceItemServiceType {
        
        F,
        
        R,
        
        T,
        
        M,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsServiceMethod {
        
        F,
        
        EA,
        
        MA,
        
        ES,
        
        MS,
        
        D,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsServiceOperationAdjustmentType {
        
        Premium,
        
        Discount,
        
        Round,
        
        PriceCap,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsServiceOperationConvertedType {
        
        Premium,
        
        Discount,
        
        Round,
        
        PriceCap,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsServiceRedemptionRedeemOfferUnitsEventType {
        
        ENR,
        
        ANN,
        
        REV,
        
        ADM,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsServiceRedemptionRedeemRequiredAmountUnit {
        
        M,
        
        P,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsServiceStatus {
        
        NN,
        
        HK,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsServiceType {
        
        Discount,
        
        Surcharge,
        
        Included,
        
        [System.Xml.Serialization.XmlEnumAttribute("Not applicable")]
        Notapplicable,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum OtherPNRElementsServiceWebLinkType {
        
        I,
        
        V,
        
        C,
        
        R,
        
        D,
        
        T,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public enum OtherRemarkType {
        
        CA,
        
        CID,
        
        EP,
        
        DP,
        
        IT,
        
        ER,
        
        IE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum OtherRemarkType1 {
        
        CA,
        
        CID,
        
        EP,
        
        DP,
        
        IT,
        
        ER,
        
        IE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirAvailabilityRQ")]
    public enum OwnershipTypeCodeType {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/AirAvailabilityRS")]
    public enum OwnershipTypeCodeType1 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/CheckInRQ")]
    public enum OwnershipTypeCodeType10 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    public enum OwnershipTypeCodeType100 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    public enum OwnershipTypeCodeType101 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public enum OwnershipTypeCodeType102 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public enum OwnershipTypeCodeType103 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    public enum OwnershipTypeCodeType11 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRS")]
    public enum OwnershipTypeCodeType12 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    public enum OwnershipTypeCodeType13 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    public enum OwnershipTypeCodeType14 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/DocumentListRQ")]
    public enum OwnershipTypeCodeType15 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/DocumentListRS")]
    public enum OwnershipTypeCodeType16 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    public enum OwnershipTypeCodeType17 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public enum OwnershipTypeCodeType18 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/EMDImageRQ")]
    public enum OwnershipTypeCodeType19 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    public enum OwnershipTypeCodeType2 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/EMDImageRS")]
    public enum OwnershipTypeCodeType20 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public enum OwnershipTypeCodeType21 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum OwnershipTypeCodeType22 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public enum OwnershipTypeCodeType23 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/EMDVoidRQ")]
    public enum OwnershipTypeCodeType24 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public enum OwnershipTypeCodeType25 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FareQuoteRQ")]
    public enum OwnershipTypeCodeType26 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FareQuoteRS")]
    public enum OwnershipTypeCodeType27 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public enum OwnershipTypeCodeType28 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    public enum OwnershipTypeCodeType29 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/BoardingPassRS")]
    public enum OwnershipTypeCodeType3 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FareSearchRQ")]
    public enum OwnershipTypeCodeType30 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FareSearchRS")]
    public enum OwnershipTypeCodeType31 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    public enum OwnershipTypeCodeType32 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FlightInformationRS")]
    public enum OwnershipTypeCodeType33 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    public enum OwnershipTypeCodeType34 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public enum OwnershipTypeCodeType35 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    public enum OwnershipTypeCodeType36 {
        
        CS,
        
        SL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OwnershipTypeCodeType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public enum OwnershipTypeCodeType37 {
        
        CS,
        
        SL,
    }
}
