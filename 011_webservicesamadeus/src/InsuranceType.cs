using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class InsuranceType {

    public PersonNameType2 InsuredName;

    public CompanyNameType2 InsuranceCompany;

    public CompanyNameType2 Underwriter;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareSynchInd ShareSynchInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareSynchIndSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionInfoTypeShareMarketInd ShareMarketInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ShareMarketIndSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute("InsuranceType")]
    public string InsuranceType1;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PolicyNumber;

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

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
}
