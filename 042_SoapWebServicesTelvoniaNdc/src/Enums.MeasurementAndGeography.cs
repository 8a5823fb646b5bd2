namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public enum MeasurementTypeListType13 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public enum MeasurementTypeListType14 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    public enum MeasurementTypeListType15 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum MeasurementTypeListType16 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum MeasurementTypeListType17 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    public enum MeasurementTypeListType18 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public enum MeasurementTypeListType19 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public enum MeasurementTypeListType2 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public enum MeasurementTypeListType3 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
    public enum MeasurementTypeListType4 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public enum MeasurementTypeListType5 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public enum MeasurementTypeListType6 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    public enum MeasurementTypeListType7 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public enum MeasurementTypeListType8 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasurementTypeListType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public enum MeasurementTypeListType9 {
        
        /// <remarks/>
        Imperial,
        
        /// <remarks/>
        Metric,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://ndc.eltatra.com/aug")]
    public enum MediaChannelResponseMediaInfoMediaAttributesUPAFeeHigher_lower {
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://ndc.eltatra.com/aug")]
    public enum MediaChannelResponseMediaInfoMediaAttributesUTAApplication {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("not offered")]
        notoffered,
        
        /// <remarks/>
        displayed,
        
        /// <remarks/>
        free,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("for a charge")]
        foracharge,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://ndc.eltatra.com/aug")]
    public enum MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bagsSizeApplication {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("up to")]
        upto,
        
        /// <remarks/>
        over,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://ndc.eltatra.com/aug")]
    public enum MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bagsTotal_weightApplication {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("up to")]
        upto,
        
        /// <remarks/>
        over,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://ndc.eltatra.com/aug")]
    public enum MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bagsWeightApplication {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("up to")]
        upto,
        
        /// <remarks/>
        over,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://ndc.eltatra.com/aug")]
    public enum MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsFeeHigher_lower {
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        L,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://ndc.eltatra.com/aug")]
    public enum MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsSizeApplication {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("up to")]
        upto,
        
        /// <remarks/>
        over,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://ndc.eltatra.com/aug")]
    public enum MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsWeightApplication {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("up to")]
        upto,
        
        /// <remarks/>
        over,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://ndc.eltatra.com/aug")]
    public enum MediaChannelResponseMediaInfoMediaAttributesUTAFeesFeeHigher_lower {
        
        /// <remarks/>
        N,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        L,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType1 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType10 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType11 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType12 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType13 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType14 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType15 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType16 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType17 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType18 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType19 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType2 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType3 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType4 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType5 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType6 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType7 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType8 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public enum NonGeographicSpecificationTypePointOfSaleCodePointOfSaleType9 {
        
        /// <remarks/>
        T,
        
        /// <remarks/>
        I,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        U,
        
        /// <remarks/>
        X,
        
        /// <remarks/>
        V,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        A,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator10 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator11 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator14 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator15 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator16 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator17 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator18 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator19 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OfferPriceRQ")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator5 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator6 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    public enum OfferGeographicSpecificationTypeDirectionalIndicator8 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("From LOC1 to LOC2")]
        FromLOC1toLOC2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("To LOC1 from LOC2")]
        ToLOC1fromLOC2,
        
        /// <remarks/>
        Both,
    }
}
