using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

#pragma warning disable CS8618
namespace webservices.amadeus;

[Serializable()]
[DesignerCategory("code")]
[DebuggerStepThrough()]
[XmlType(TypeName = "InvDiscrepencyAlertType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[XmlRoot("InvDiscrepencyAlertType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class InvDiscrepencyAlertType13
{
    public string Code;
    public MultiAssociationType13 Associations;
    public InvDiscrepencyAlertTypeAlternateOffers13 AlternateOffers;
    public Remarks13 Remarks;

    [XmlAttribute]
    public bool NoInventoryInd;

    [XmlIgnore]
    public bool NoInventoryIndSpecified;

    [XmlAttribute(DataType = "token")]
    public string refs;
}
