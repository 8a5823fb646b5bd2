namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketAutoExchangeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TicketAutoExchangeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public partial class TicketAutoExchangeType4
    {
        
        /// <remarks/>
        public TicketAutoExchangeTypePenalty3 Penalty;
        
        /// <remarks/>
        public CurrencyAmountOptType3 OriginalAmount;
        
        /// <remarks/>
        public CurrCode3 CurrCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TicketNumber", IsNullable = false)]
        public TicketAutoExchangeTypeTicketNumber3[] TicketNumbers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}
