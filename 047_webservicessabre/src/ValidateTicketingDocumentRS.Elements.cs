using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace webservices.sabre;

#if false // repeats: ValidateTicketingDocumentRS stands again in ValidateTicketingDocumentRS.cs, where it is built
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class ValidateTicketingDocumentRS
{
    [XmlElement("STL_Header.RS", Namespace = "http://services.sabre.com/STL/v01")]
    public STL_HeaderRS1 STL_HeaderRS;

    public TicketingDocumentInfoValidateDocumentRS Ticketing;

    [XmlElement("AdditionalData")]
    public Diagnostic1[] AdditionalData;

    [XmlElement("Diagnostic")]
    public Diagnostic1[] Diagnostic;

    [XmlAttribute]
    public string Version;
}
#endif

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "TicketingDocumentInfo.ValidateDocument.RS", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("TicketingDocumentInfo.ValidateDocument.RS", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class TicketingDocumentInfoValidateDocumentRS
{
    [XmlArrayItem("Miscellaneous", IsNullable = false)]
    public TicketingDocumentMiscellaneousValidationRS[] ValidateEMDWithAncillary;

    public ValidateDocumentValidateTicketForExchangeRS ValidateTicketForExchange;

    [XmlArrayItem("ElectronicMiscellaneousDocument", IsNullable = false)]
    public RelatedDocumentValidate[] ValidateEMDForExchange;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "TicketingDocument.Miscellaneous.Validation.RS", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("TicketingDocument.Miscellaneous.Validation.RS", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class TicketingDocumentMiscellaneousValidationRS
{
    public ReservationType Reservation;

    [XmlElement("Ancillary")]
    public TicketingDocumentMiscellaneousAncillaryValidationRS[] Ancillary;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "TicketingDocument.Miscellaneous.Ancillary.Validation.RS", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("TicketingDocument.Miscellaneous.Ancillary.Validation.RS", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class TicketingDocumentMiscellaneousAncillaryValidationRS
{
    public string EmdNumber;

    public OptionalServiceValidationRS OptionalService;

    [XmlElement("ServiceCoupon")]
    public TicketingDocumentServiceCouponEMDValidationRS[] ServiceCoupon;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "OptionalService.Validation.RS", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("OptionalService.Validation.RS", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class OptionalServiceValidationRS
{
    [XmlElement(DataType = "integer")]
    public string AirExtraItemNumber;
}
