namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType1 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType2 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType3 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType4 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType5 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType6 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType7 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType8 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType9 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType10 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType11 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType12 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType13 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType14 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType15 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType16 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType17 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType18 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType19 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType20 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationAdjustmentType21 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType1 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType2 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType3 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType4 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType5 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType6 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType7 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType8 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType9 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType10 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType11 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType12 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType13 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType14 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType15 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType16 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType17 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType18 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType19 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType20 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceOperationConvertedType21 {
        
        /// <remarks/>
        Premium,
        
        /// <remarks/>
        Discount,
        
        /// <remarks/>
        Round,
        
        /// <remarks/>
        PriceCap,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServicePriceFCICode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServicePriceFCICode1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServicePriceFCICode2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServicePenaltyTypeCancelAmountMinMax1 {
        
        /// <remarks/>
        MIN,
        
        /// <remarks/>
        MAX,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServicePenaltyTypeCancelAmountMinMax {
        
        /// <remarks/>
        MIN,
        
        /// <remarks/>
        MAX,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServicePenaltyTypeCancelApplication1 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServicePenaltyTypeCancelApplication {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServicePenaltyTypeChangeAmountMinMax1 {
        
        /// <remarks/>
        MIN,
        
        /// <remarks/>
        MAX,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServicePenaltyTypeChangeAmountMinMax {
        
        /// <remarks/>
        MIN,
        
        /// <remarks/>
        MAX,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod2 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod3 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod4 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod5 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod6 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod7 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod8 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod9 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod10 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod11 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod12 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod13 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod14 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod15 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod16 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod17 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod18 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod19 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ServiceMethod20 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        EA,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        MS,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
    }
}
