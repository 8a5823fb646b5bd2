using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
[XmlRoot("BagDisclosureList", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
public class BagDisclosureList9 :ListOfBagV172_DisclosureType9 {
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="ListOfBagV172_DisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
public class ListOfBagV172_DisclosureType9 {
    
    [XmlElement("BagDisclosure")]
    public ListOfBagV172_DisclosureTypeBagDisclosure9[]? BagDisclosure;
}

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
public class ListOfBagV172_DisclosureTypeBagDisclosure9 {
    
    public string? BagRule;
    
    [XmlArrayItem("Description", IsNullable=false)]
    public Description9[]? Descriptions;
    
    public BaggageDeterminingCarrierType9? BaggageDeterminingCarrier;
    
    [XmlAttribute(DataType="token")]
    public string? refs;
    
    [XmlAttribute(DataType="token")]
    public string? ListKey;
    
    [XmlAttribute()]
    public bool CheckInTFC_ApplicableInd;
    
    [XmlIgnore()]
    public bool CheckInTFC_ApplicableIndSpecified;
    
    [XmlAttribute()]
    public bool DeferralInd;
    
    [XmlIgnore()]
    public bool DeferralIndSpecified;
    
    [XmlAttribute()]
    public string? CommercialAgreementID;
    
    [XmlAttribute()]
    public bool FixedPrePaidInd;
    
    [XmlIgnore()]
    public bool FixedPrePaidIndSpecified;
}
