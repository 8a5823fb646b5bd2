namespace SoapWebServices.Telvonia.Ndc21 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IncludeInSchema=false)]
    public enum ItemsChoiceType5 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ATPCO")]
        ATPCO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:AccountedOrderVersionNumber")]
        AccountedOrderVersionNumber,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:AliasCVV")]
        AliasCVV,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Amex")]
        Amex,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:AoaPriceDifferential")]
        AoaPriceDifferential,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CCApprovalCode")]
        CCApprovalCode,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CarrierFee")]
        CarrierFee,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ClassOfService")]
        ClassOfService,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Combinability")]
        Combinability,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Commission")]
        Commission,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CompanyIndexText")]
        CompanyIndexText,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:CustomParams")]
        CustomParams,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Diagnostics")]
        Diagnostics,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPenalty")]
        DisplayFareComponentPenalty,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:DisplayFareComponentPrice")]
        DisplayFareComponentPrice,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:EquivID")]
        EquivID,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FareCodePriceIndicator")]
        FareCodePriceIndicator,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:FullCalendarOffer")]
        FullCalendarOffer,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:LoyaltyAccrual")]
        LoyaltyAccrual,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:NumberOfSegments")]
        NumberOfSegments,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OCNContents")]
        OCNContents,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OnTimePerformance")]
        OnTimePerformance,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OriginalPriceCalendar")]
        OriginalPriceCalendar,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:OtherServiceInformation")]
        OtherServiceInformation,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Redemption")]
        Redemption,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ReferenceNumber")]
        ReferenceNumber,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:SSRText")]
        SSRText,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:ServiceQualifier")]
        ServiceQualifier,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:TrackID")]
        TrackID,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UATPReportingData")]
        UATPReportingData,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UseDocument")]
        UseDocument,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:UserInput")]
        UserInput,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://ndc.eltatra.com/aug:Vouchers")]
        Vouchers,
    }
}
