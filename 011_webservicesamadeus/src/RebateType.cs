using System.Xml.Serialization;

namespace webservices.amadeus;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public class RebateType {

    [System.Xml.Serialization.XmlElementAttribute("PaymentInformation")]
    public PaymentCardType2[] PaymentInformation;

    public object DummyElement;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ParticipationInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ParticipationIndSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProgramName;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public RebateTypeTripPurpose TripPurpose;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TripPurposeSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool TripPurposeRequiredInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TripPurposeRequiredIndSpecified;
}
