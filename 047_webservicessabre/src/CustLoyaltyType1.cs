using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CustLoyaltyType", Namespace="http://services.sabre.com/res/or/v1_14")]
public partial class CustLoyaltyType1 {
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string programID;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string membershipID;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string travelSector;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string loyalLevel;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public SingleVendorIndType1 singleVendorInd;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool singleVendorIndSpecified;
    
    /// <remarks/>
    [XmlAttributeAttribute(DataType="date")]
    public System.DateTime signupDate;
    
    /// <remarks/>
    [XmlIgnoreAttribute()]
    public bool signupDateSpecified;
    
    /// <remarks/>
    [XmlAttributeAttribute()]
    public string RPH;
}
