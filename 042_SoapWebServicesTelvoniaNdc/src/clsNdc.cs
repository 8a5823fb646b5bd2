namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", IncludeInSchema=false)]
    public enum ItemChoiceType21 {
        
        /// <remarks/>
        BundleReference,
        
        /// <remarks/>
        ServiceReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", IncludeInSchema=false)]
    public enum ItemChoiceType22 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", IncludeInSchema=false)]
    public enum ItemChoiceType23 {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", IncludeInSchema=false)]
    public enum ItemChoiceType24 {
        
        /// <remarks/>
        BaggageAllowanceRef,
        
        /// <remarks/>
        SeatDefinitionRefs,
        
        /// <remarks/>
        ServiceBundle,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemChoiceType25 {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemChoiceType26 {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemChoiceType27 {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemChoiceType28 {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemChoiceType29 {
        
        /// <remarks/>
        BundleReference,
        
        /// <remarks/>
        ServiceReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IncludeInSchema=false)]
    public enum ItemChoiceType3 {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemChoiceType30 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemChoiceType31 {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IncludeInSchema=false)]
    public enum ItemChoiceType32 {
        
        /// <remarks/>
        BaggageAllowanceRef,
        
        /// <remarks/>
        SeatDefinitionRefs,
        
        /// <remarks/>
        ServiceBundle,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRQ", IncludeInSchema=false)]
    public enum ItemChoiceType33 {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRQ", IncludeInSchema=false)]
    public enum ItemChoiceType34 {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRQ", IncludeInSchema=false)]
    public enum ItemChoiceType35 {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRQ", IncludeInSchema=false)]
    public enum ItemChoiceType36 {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRQ", IncludeInSchema=false)]
    public enum ItemChoiceType37 {
        
        /// <remarks/>
        BundleReference,
        
        /// <remarks/>
        ServiceReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRQ", IncludeInSchema=false)]
    public enum ItemChoiceType38 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRQ", IncludeInSchema=false)]
    public enum ItemChoiceType39 {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IncludeInSchema=false)]
    public enum ItemChoiceType4 {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRQ", IncludeInSchema=false)]
    public enum ItemChoiceType40 {
        
        /// <remarks/>
        BaggageAllowanceRef,
        
        /// <remarks/>
        SeatDefinitionRefs,
        
        /// <remarks/>
        ServiceBundle,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRS", IncludeInSchema=false)]
    public enum ItemChoiceType41 {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRS", IncludeInSchema=false)]
    public enum ItemChoiceType42 {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRS", IncludeInSchema=false)]
    public enum ItemChoiceType43 {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRS", IncludeInSchema=false)]
    public enum ItemChoiceType44 {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRS", IncludeInSchema=false)]
    public enum ItemChoiceType45 {
        
        /// <remarks/>
        BundleReference,
        
        /// <remarks/>
        ServiceReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRS", IncludeInSchema=false)]
    public enum ItemChoiceType46 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRS", IncludeInSchema=false)]
    public enum ItemChoiceType47 {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OfferPriceRS", IncludeInSchema=false)]
    public enum ItemChoiceType48 {
        
        /// <remarks/>
        BaggageAllowanceRef,
        
        /// <remarks/>
        SeatDefinitionRefs,
        
        /// <remarks/>
        ServiceBundle,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRQ", IncludeInSchema=false)]
    public enum ItemChoiceType49 {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IncludeInSchema=false)]
    public enum ItemChoiceType5 {
        
        /// <remarks/>
        BundleReference,
        
        /// <remarks/>
        ServiceReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRQ", IncludeInSchema=false)]
    public enum ItemChoiceType50 {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRQ", IncludeInSchema=false)]
    public enum ItemChoiceType51 {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRQ", IncludeInSchema=false)]
    public enum ItemChoiceType52 {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRQ", IncludeInSchema=false)]
    public enum ItemChoiceType53 {
        
        /// <remarks/>
        BundleReference,
        
        /// <remarks/>
        ServiceReferences,
        // the names below are used by callers in this tree
        TravelAgencyID = 2,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRQ", IncludeInSchema=false)]
    public enum ItemChoiceType54 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRQ", IncludeInSchema=false)]
    public enum ItemChoiceType55 {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRQ", IncludeInSchema=false)]
    public enum ItemChoiceType56 {
        
        /// <remarks/>
        BaggageAllowanceRef,
        
        /// <remarks/>
        SeatDefinitionRefs,
        
        /// <remarks/>
        ServiceBundle,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRS", IncludeInSchema=false)]
    public enum ItemChoiceType57 {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRS", IncludeInSchema=false)]
    public enum ItemChoiceType58 {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRS", IncludeInSchema=false)]
    public enum ItemChoiceType59 {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IncludeInSchema=false)]
    public enum ItemChoiceType6 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRS", IncludeInSchema=false)]
    public enum ItemChoiceType60 {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRS", IncludeInSchema=false)]
    public enum ItemChoiceType61 {
        
        /// <remarks/>
        BundleReference,
        
        /// <remarks/>
        ServiceReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRS", IncludeInSchema=false)]
    public enum ItemChoiceType62 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
        // the names below are used by callers in this tree
        TravelAgencySender = 2,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRS", IncludeInSchema=false)]
    public enum ItemChoiceType63 {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCancelRS", IncludeInSchema=false)]
    public enum ItemChoiceType64 {
        
        /// <remarks/>
        BaggageAllowanceRef,
        
        /// <remarks/>
        SeatDefinitionRefs,
        
        /// <remarks/>
        ServiceBundle,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderChangeRQ", IncludeInSchema=false)]
    public enum ItemChoiceType65 {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderChangeRQ", IncludeInSchema=false)]
    public enum ItemChoiceType66 {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderChangeRQ", IncludeInSchema=false)]
    public enum ItemChoiceType67 {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderChangeRQ", IncludeInSchema=false)]
    public enum ItemChoiceType68 {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderChangeRQ", IncludeInSchema=false)]
    public enum ItemChoiceType69 {
        
        /// <remarks/>
        BundleReference,
        
        /// <remarks/>
        ServiceReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IncludeInSchema=false)]
    public enum ItemChoiceType7 {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderChangeRQ", IncludeInSchema=false)]
    public enum ItemChoiceType70 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderChangeRQ", IncludeInSchema=false)]
    public enum ItemChoiceType71 {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderChangeRQ", IncludeInSchema=false)]
    public enum ItemChoiceType72 {
        
        /// <remarks/>
        BaggageAllowanceRef,
        
        /// <remarks/>
        SeatDefinitionRefs,
        
        /// <remarks/>
        ServiceBundle,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", IncludeInSchema=false)]
    public enum ItemChoiceType73 {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", IncludeInSchema=false)]
    public enum ItemChoiceType74 {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
        // the names below are used by callers in this tree
        TravelAgencySender = 2,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", IncludeInSchema=false)]
    public enum ItemChoiceType75 {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", IncludeInSchema=false)]
    public enum ItemChoiceType76 {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", IncludeInSchema=false)]
    public enum ItemChoiceType77 {
        
        /// <remarks/>
        BundleReference,
        
        /// <remarks/>
        ServiceReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", IncludeInSchema=false)]
    public enum ItemChoiceType78 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", IncludeInSchema=false)]
    public enum ItemChoiceType79 {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IncludeInSchema=false)]
    public enum ItemChoiceType8 {
        
        /// <remarks/>
        BaggageAllowanceRef,
        
        /// <remarks/>
        SeatDefinitionRefs,
        
        /// <remarks/>
        ServiceBundle,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderViewRS", IncludeInSchema=false)]
    public enum ItemChoiceType80 {
        
        /// <remarks/>
        BaggageAllowanceRef,
        
        /// <remarks/>
        SeatDefinitionRefs,
        
        /// <remarks/>
        ServiceBundle,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", IncludeInSchema=false)]
    public enum ItemChoiceType81 {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", IncludeInSchema=false)]
    public enum ItemChoiceType82 {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", IncludeInSchema=false)]
    public enum ItemChoiceType83 {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", IncludeInSchema=false)]
    public enum ItemChoiceType84 {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", IncludeInSchema=false)]
    public enum ItemChoiceType85 {
        
        /// <remarks/>
        BundleReference,
        
        /// <remarks/>
        ServiceReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", IncludeInSchema=false)]
    public enum ItemChoiceType86 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", IncludeInSchema=false)]
    public enum ItemChoiceType87 {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderCreateRQ", IncludeInSchema=false)]
    public enum ItemChoiceType88 {
        
        /// <remarks/>
        BaggageAllowanceRef,
        
        /// <remarks/>
        SeatDefinitionRefs,
        
        /// <remarks/>
        ServiceBundle,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRQ", IncludeInSchema=false)]
    public enum ItemChoiceType89 {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
        // the names below are used by callers in this tree
        TravelAgencySender = 3,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRS", IncludeInSchema=false)]
    public enum ItemChoiceType9 {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRQ", IncludeInSchema=false)]
    public enum ItemChoiceType90 {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRQ", IncludeInSchema=false)]
    public enum ItemChoiceType91 {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRQ", IncludeInSchema=false)]
    public enum ItemChoiceType92 {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRQ", IncludeInSchema=false)]
    public enum ItemChoiceType93 {
        
        /// <remarks/>
        BundleReference,
        
        /// <remarks/>
        ServiceReferences,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRQ", IncludeInSchema=false)]
    public enum ItemChoiceType94 {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRQ", IncludeInSchema=false)]
    public enum ItemChoiceType95 {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRQ", IncludeInSchema=false)]
    public enum ItemChoiceType96 {
        
        /// <remarks/>
        BaggageAllowanceRef,
        
        /// <remarks/>
        SeatDefinitionRefs,
        
        /// <remarks/>
        ServiceBundle,
    }
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/OrderListRS", IncludeInSchema=false)]
    public enum ItemChoiceType97 {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }
}
