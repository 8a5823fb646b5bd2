using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class EmployerType {

    public CompanyNameType2 CompanyName;

    [System.Xml.Serialization.XmlElementAttribute("RelatedEmployer")]
    public CompanyNameType2[] RelatedEmployer;

    [System.Xml.Serialization.XmlElementAttribute("EmployeeInfo")]
    public EmployeeInfoType1[] EmployeeInfo;

    [System.Xml.Serialization.XmlElementAttribute("InternalRefNmbr")]
    public FreeTextType2[] InternalRefNmbr;

    [System.Xml.Serialization.XmlElementAttribute("TravelArranger")]
    public TravelArrangerType[] TravelArranger;

    [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgram")]
    public LoyaltyProgramType[] LoyaltyProgram;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DefaultInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DefaultIndSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OfficeLocationType OfficeType;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OfficeTypeSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime EffectiveDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EffectiveDateSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime ExpireDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpireDateSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ExpireDateExclusiveIndicator;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpireDateExclusiveIndicatorSpecified;
}
