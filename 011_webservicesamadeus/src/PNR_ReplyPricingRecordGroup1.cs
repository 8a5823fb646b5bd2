using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace webservices.amadeus;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
public class PNR_ReplyPricingRecordGroup1
{
    public PricingTicketingDetailsType3 pricingRecordData;
    [XmlElement("productPricingQuotationRecord")]
    public PPQRdataType1[] productPricingQuotationRecord;
}
