namespace webservices.amadeus {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    public enum ItemID_TypeOwnerType {
        
        /// <remarks/>
        ORA,
        
        /// <remarks/>
        POA,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType99
    {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType98
    {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType97
    {
        
        /// <remarks/>
        Aggregator,
        
        /// <remarks/>
        Corporation,
        
        /// <remarks/>
        EnabledSystem,
        
        /// <remarks/>
        MarketingCarrier,
        
        /// <remarks/>
        ORA,
        
        /// <remarks/>
        OperatingCarrier,
        
        /// <remarks/>
        POA,
        
        /// <remarks/>
        RetailPartner,
        
        /// <remarks/>
        TravelAgency,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType96
    {
        
        /// <remarks/>
        Aggregator,
        
        /// <remarks/>
        Corporation,
        
        /// <remarks/>
        EnabledSystem,
        
        /// <remarks/>
        MarketingCarrier,
        
        /// <remarks/>
        ORA,
        
        /// <remarks/>
        OperatingCarrier,
        
        /// <remarks/>
        POA,
        
        /// <remarks/>
        RetailPartner,
        
        /// <remarks/>
        TravelAgency,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType94
    {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType93
    {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType92
    {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType91
    {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType90
    {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType89
    {
        
        /// <remarks/>
        Aggregator,
        
        /// <remarks/>
        Corporation,
        
        /// <remarks/>
        EnabledSystem,
        
        /// <remarks/>
        MarketingCarrier,
        
        /// <remarks/>
        ORA,
        
        /// <remarks/>
        OperatingCarrier,
        
        /// <remarks/>
        POA,
        
        /// <remarks/>
        RetailPartner,
        
        /// <remarks/>
        TravelAgency,
        // the names below are used by callers in this tree
        TravelAgencySender = 9,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType88
    {
        
        /// <remarks/>
        Aggregator,
        
        /// <remarks/>
        Corporation,
        
        /// <remarks/>
        EnabledSystem,
        
        /// <remarks/>
        MarketingCarrier,
        
        /// <remarks/>
        ORA,
        
        /// <remarks/>
        OperatingCarrier,
        
        /// <remarks/>
        POA,
        
        /// <remarks/>
        RetailPartner,
        
        /// <remarks/>
        TravelAgency,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType86
    {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType85
    {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType84
    {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType83
    {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType82
    {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType81
    {
        
        /// <remarks/>
        BaggageAllowanceRefID,
        
        /// <remarks/>
        SeatProfileRefID,
        
        /// <remarks/>
        ServiceBundle,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType80
    {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType79
    {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType78
    {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType77
    {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType76
    {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType75
    {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType74
    {
        
        /// <remarks/>
        Aggregator,
        
        /// <remarks/>
        Corporation,
        
        /// <remarks/>
        EnabledSystem,
        
        /// <remarks/>
        MarketingCarrier,
        
        /// <remarks/>
        ORA,
        
        /// <remarks/>
        OperatingCarrier,
        
        /// <remarks/>
        POA,
        
        /// <remarks/>
        RetailPartner,
        
        /// <remarks/>
        TravelAgency,
        // the names below are used by callers in this tree
        TravelAgencySender = 9,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType73
    {
        
        /// <remarks/>
        Aggregator,
        
        /// <remarks/>
        Corporation,
        
        /// <remarks/>
        EnabledSystem,
        
        /// <remarks/>
        MarketingCarrier,
        
        /// <remarks/>
        ORA,
        
        /// <remarks/>
        OperatingCarrier,
        
        /// <remarks/>
        POA,
        
        /// <remarks/>
        RetailPartner,
        
        /// <remarks/>
        TravelAgency,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType72
    {
        
        /// <remarks/>
        PaxJourneyRefID,
        
        /// <remarks/>
        PaxSegmentRefID,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType71
    {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType70
    {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType69
    {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType68
    {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType67
    {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType66
    {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType65
    {
        
        /// <remarks/>
        Duplicate,
        
        /// <remarks/>
        Identifier,
        
        /// <remarks/>
        Satellite,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType64
    {
        
        /// <remarks/>
        Alias,
        
        /// <remarks/>
        FaxNumber,
        
        /// <remarks/>
        Reference,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType63
    {
        
        /// <remarks/>
        Alias,
        
        /// <remarks/>
        InvoiceEmailContact,
        
        /// <remarks/>
        Reference,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType62
    {
        
        /// <remarks/>
        Aggregator,
        
        /// <remarks/>
        Corporation,
        
        /// <remarks/>
        EnabledSystem,
        
        /// <remarks/>
        MarketingCarrier,
        
        /// <remarks/>
        ORA,
        
        /// <remarks/>
        OperatingCarrier,
        
        /// <remarks/>
        POA,
        
        /// <remarks/>
        RetailPartner,
        
        /// <remarks/>
        TravelAgency,
        // the names below are used by callers in this tree
        TravelAgencySender = 9,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType61
    {
        
        /// <remarks/>
        Aggregator,
        
        /// <remarks/>
        Corporation,
        
        /// <remarks/>
        EnabledSystem,
        
        /// <remarks/>
        MarketingCarrier,
        
        /// <remarks/>
        ORA,
        
        /// <remarks/>
        OperatingCarrier,
        
        /// <remarks/>
        POA,
        
        /// <remarks/>
        RetailPartner,
        
        /// <remarks/>
        TravelAgency,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType60
    {
        
        /// <remarks/>
        PaxJourneyRefID,
        
        /// <remarks/>
        PaxSegmentRefID,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType58
    {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType57
    {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType56
    {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType55
    {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType54
    {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType53
    {
        
        /// <remarks/>
        Aggregator,
        
        /// <remarks/>
        Corporation,
        
        /// <remarks/>
        EnabledSystem,
        
        /// <remarks/>
        MarketingCarrier,
        
        /// <remarks/>
        ORA,
        
        /// <remarks/>
        OperatingCarrier,
        
        /// <remarks/>
        POA,
        
        /// <remarks/>
        RetailPartner,
        
        /// <remarks/>
        TravelAgency,
        // the names below are used by callers in this tree
        TravelAgencyID = 9,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType52
    {
        
        /// <remarks/>
        Aggregator,
        
        /// <remarks/>
        Corporation,
        
        /// <remarks/>
        EnabledSystem,
        
        /// <remarks/>
        MarketingCarrier,
        
        /// <remarks/>
        ORA,
        
        /// <remarks/>
        OperatingCarrier,
        
        /// <remarks/>
        POA,
        
        /// <remarks/>
        RetailPartner,
        
        /// <remarks/>
        TravelAgency,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType51
    {
        
        /// <remarks/>
        PaxJourneyRefID,
        
        /// <remarks/>
        PaxSegmentRefID,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType49
    {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType48
    {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType47
    {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType46
    {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType45
    {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType44
    {
        
        /// <remarks/>
        Duplicate,
        
        /// <remarks/>
        Identifier,
        
        /// <remarks/>
        Satellite,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType43
    {
        
        /// <remarks/>
        Alias,
        
        /// <remarks/>
        FaxNumber,
        
        /// <remarks/>
        Reference,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType42
    {
        
        /// <remarks/>
        Alias,
        
        /// <remarks/>
        InvoiceEmailContact,
        
        /// <remarks/>
        Reference,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType41
    {
        
        /// <remarks/>
        Aggregator,
        
        /// <remarks/>
        Corporation,
        
        /// <remarks/>
        EnabledSystem,
        
        /// <remarks/>
        MarketingCarrier,
        
        /// <remarks/>
        ORA,
        
        /// <remarks/>
        OperatingCarrier,
        
        /// <remarks/>
        POA,
        
        /// <remarks/>
        RetailPartner,
        
        /// <remarks/>
        TravelAgency,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType40
    {
        
        /// <remarks/>
        Aggregator,
        
        /// <remarks/>
        Corporation,
        
        /// <remarks/>
        EnabledSystem,
        
        /// <remarks/>
        MarketingCarrier,
        
        /// <remarks/>
        ORA,
        
        /// <remarks/>
        OperatingCarrier,
        
        /// <remarks/>
        POA,
        
        /// <remarks/>
        RetailPartner,
        
        /// <remarks/>
        TravelAgency,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType39
    {
        
        /// <remarks/>
        PaxJourneyRefID,
        
        /// <remarks/>
        PaxSegmentRefID,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType37
    {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType36
    {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType35
    {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType34
    {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType33
    {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType32
    {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType31
    {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType30
    {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType9
    {
        
        /// <remarks/>
        PaxJourneyRefID,
        
        /// <remarks/>
        PaxSegmentRefID,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType8
    {
        
        /// <remarks/>
        GroupReference,
        
        /// <remarks/>
        PassengerReference,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType7
    {
        
        /// <remarks/>
        Maximum,
        
        /// <remarks/>
        Minimum,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType6
    {
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        PolicyLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType5
    {
        
        /// <remarks/>
        PAReq,
        
        /// <remarks/>
        PARes,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType4
    {
        
        /// <remarks/>
        MediaItemReference,
        
        /// <remarks/>
        MediaLink,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType3
    {
        
        /// <remarks/>
        AttachmentID,
        
        /// <remarks/>
        MediaLink,
        
        /// <remarks/>
        ObjectID,
    }
}
