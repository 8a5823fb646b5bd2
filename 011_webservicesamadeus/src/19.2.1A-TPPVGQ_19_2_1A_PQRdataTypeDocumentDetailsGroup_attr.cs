namespace webservices.amadeus;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
public class PQRdataTypeDocumentDetailsGroup
{
    /// <remarks/>
    public MonetaryInformationTypeI7 totalFare;

    /// <remarks/>
    [XmlElementAttribute("otherFares")]
    public MonetaryInformationTypeI7[] otherFares;

    /// <remarks/>
    [XmlElementAttribute("taxInformation")]
    public TaxType_89764S[] taxInformation;

    /// <remarks/>
    public StatusTypeI2 manualIndicator;

    /// <remarks/>
    public StructuredDateTimeInformationType_91906S creationDate;

    /// <remarks/>
    public PQRserviceDataType serviceRelatedData;
}
