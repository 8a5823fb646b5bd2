namespace webservices.sabre
{
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    [XmlInclude(typeof(ResponseGuestInformation))]
    [XmlInclude(typeof(ExtendedGuestInformation))]
    public partial class BasicGuestInformation : GuestName {
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string Email;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public int Age;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool AgeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public int Index;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool IndexSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)] public bool LeadGuest;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string FrequentFlyerNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string LoyaltyId;
        
        public BasicGuestInformation()
        {
            this.LeadGuest = false;
        }
    }
}
