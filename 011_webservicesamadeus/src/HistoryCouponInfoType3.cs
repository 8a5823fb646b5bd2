namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HistoryCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("HistoryCouponInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public class HistoryCouponInfoType3 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponNumber;
        
        public string Status;
        
        public string PrevStatus;
        
        public string SettlementAuthCode;
        
        public System.DateTime TransactionTimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionTimeStampSpecified;
        
        public HistoryCouponInfoTypeSoldAirlineInfo3 SoldAirlineInfo;
        
        public CurrentAirlineInfo3 CurrentAirlineInfo;
        
        public CheckedInAirlineInfo3 CheckedInAirlineInfo;
        
        public Party3 Party;
    }
}
