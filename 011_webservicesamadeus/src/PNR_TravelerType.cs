namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PNR_TravelerType {
        
        [System.Xml.Serialization.XmlElementAttribute("PersonName")]
        public PersonNameType3[] PersonName;
        
        [System.Xml.Serialization.XmlElementAttribute("CustLoyalty")]
        public PNR_TravelerTypeCustLoyalty[] CustLoyalty;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DocumentTypeGender1 Gender;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BirthDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CitizenShipCountryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassengerTypeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool VIP_Flag;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VIP_FlagSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AccompaniedByInfant;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccompaniedByInfantSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string GroupTypeUnassignedQty;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AdultRefRPH;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReferenceName;
    }
}
