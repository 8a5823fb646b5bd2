namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TTYRecordLocatorType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("TTYRecordLocatorType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class TTYRecordLocatorType1 {
        
        public string CRSLocator;
        
        public string CRSCode;
        
        public string RecordLocator;
        
        public string AgencyId;
        
        public string IataNumber;
        
        public string AgencyLocation;
        
        public string UserType;
        
        public string CountryCode;
        
        public string Currency;
        
        public string DutyCode;
        
        public string ERSPUserId;
        
        public string FirstPointOfDeparture;
        
        public TTYRecordLocatorType1() {
        }
    }
}
