namespace webservices.sabre
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VehSegmentInfo.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("VehSegmentInfo.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class VehSegmentInfoPNRB
    {
        
        public string PricedOffLocServiceTelephone;
        
        public string PricedOffLocServiceFax;
        
        public string CorporateID;
        
        public string ClientID;
        
        public string CustLoyaltyMembershipID;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] InvoiceRemarks;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] Remarks;
        
        public string PassengerName;
        
        public string VoucherType;
        
        public string VoucherBillingNumber;
        
        public string VoucherID;
        
        public string VoucherFormat;
        
        [System.Xml.Serialization.XmlElementAttribute("SpecialEquipment")]
        public SpecialEquipmentType[] SpecialEquipment;
    }
}
