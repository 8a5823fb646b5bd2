namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType3 {
        
        /// <remarks/>
        AaPayOptionalStatus,
        
        /// <remarks/>
        AcsCountUpdate,
        
        /// <remarks/>
        ActionCodeUpdate,
        
        /// <remarks/>
        CommercialName,
        
        /// <remarks/>
        EMDNumberUpdate,
        
        /// <remarks/>
        EMDTypeUpdate,
        
        /// <remarks/>
        ETicketNumberUpdate,
        
        /// <remarks/>
        FeeGuaranteePartialUpdate,
        
        /// <remarks/>
        GroupCodeAndRficSubcodeUpdate,
        
        /// <remarks/>
        IATAIndicatorPartialUpdate,
        
        /// <remarks/>
        PassengerTypeCodePartialUpdate,
        
        /// <remarks/>
        PdcSeatUpdate,
        
        /// <remarks/>
        PricingAndTaxesPartialUpdate,
        
        /// <remarks/>
        PurchaseDateUpdate,
        
        /// <remarks/>
        RuleSetUpdate,
        
        /// <remarks/>
        SeatRequestTransactionIDUpdate,
        
        /// <remarks/>
        SegmentAdvisoryList,
        
        /// <remarks/>
        TaxExemption,
        
        /// <remarks/>
        VendorCodeUpdate,
    }
}
