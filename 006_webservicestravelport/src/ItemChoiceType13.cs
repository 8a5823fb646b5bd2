namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IncludeInSchema=false)]
    public enum ItemChoiceType13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v37_0:AgencyPayment")]
        AgencyPayment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v37_0:AgentVoucher")]
        AgentVoucher,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v37_0:Certificate")]
        Certificate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v37_0:Check")]
        Check,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v37_0:DirectPayment")]
        DirectPayment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v37_0:MiscFormOfPayment")]
        MiscFormOfPayment,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v37_0:PaymentAdvice")]
        PaymentAdvice,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v37_0:Requisition")]
        Requisition,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v37_0:TicketNumber")]
        TicketNumber,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("http://www.travelport.com/schema/common_v37_0:UnitedNations")]
        UnitedNations,
        
        /// <remarks/>
        Cash,
        
        /// <remarks/>
        CreditCard,
        
        /// <remarks/>
        DebitCard,
        
        /// <remarks/>
        Guarantee,
        
        /// <remarks/>
        Voucher,
    }
}
