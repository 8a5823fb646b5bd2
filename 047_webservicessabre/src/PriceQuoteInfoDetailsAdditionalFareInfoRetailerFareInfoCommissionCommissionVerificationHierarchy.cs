using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoDetailsAdditionalFareInfoRetailerFareInfoCommissionCommissionVerificationHierarchy
{
    [XmlElement(DataType = "integer")]
    public string TicketDesignator;

    [XmlElement(DataType = "integer")]
    public string TourNumber;

    [XmlElement(DataType = "integer")]
    public string Endorsement;
}
