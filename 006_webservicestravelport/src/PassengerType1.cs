using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="typePassengerType", Namespace="http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("typePassengerType", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
public class typePassengerType1 {
    
    public Name1 Name;
    
    [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard")]
    public LoyaltyCard1[] LoyaltyCard;
    
    [System.Xml.Serialization.XmlElementAttribute("DiscountCard")]
    public DiscountCard1[] DiscountCard;
    
    public PersonalGeography1 PersonalGeography;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Age;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime DOB;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DOBSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Gender;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool PricePTCOnly;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PricePTCOnlySpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BookingTravelerRef;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool AccompaniedPassenger;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeResidency1 ResidencyType;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ResidencyTypeSpecified;
    
    public typePassengerType1() {
        this.AccompaniedPassenger = false;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("Name", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
public class Name1 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Prefix;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string First;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Middle;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Last;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Suffix;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string TravelerProfileId;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("LoyaltyCard", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
public class LoyaltyCard1 {
    
    [System.Xml.Serialization.XmlElementAttribute("ProviderReservationSpecificInfo")]
    public typeProviderReservationSpecificInfo1[] ProviderReservationSpecificInfo;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SupplierCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AllianceLevel;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MembershipProgram;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CardNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MembershipStatus;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FreeText;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeProduct1 SupplierType;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SupplierTypeSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Level;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PriorityCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string VendorLocationRef;
}
