using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace webservices.sabre;

#if false // repeats: UpdateTicketingDocumentRS stands again in UpdateTicketingDocumentRQ.cs, where it is built
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class UpdateTicketingDocumentRS
{
    [XmlElement("STL_Header.RS", Namespace = "http://services.sabre.com/STL/v01")]
    public STL_HeaderRS1 STL_HeaderRS;

    public TicketingDocumentInfoUpdateDocumentRS Ticketing;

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
[XmlType(TypeName = "TicketingDocumentInfo.UpdateDocument.RS", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("TicketingDocumentInfo.UpdateDocument.RS", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class TicketingDocumentInfoUpdateDocumentRS
{
    public TicketingAgentUpdate Agent;

    public TicketingTransactionInfoUpdate TransactionInfo;

    [XmlArrayItem("TicketingDocument", IsNullable = false)]
    public TicketingUpdateDocumentUpdateRemarksRS[] UpdateRemarks;
}

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "Ticketing.UpdateDocument.UpdateRemarks.RS", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[XmlRoot("Ticketing.UpdateDocument.UpdateRemarks.RS", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public class TicketingUpdateDocumentUpdateRemarksRS
{
    public TicketingDocumentDetailsUpdate Details;

    [XmlArrayItem("Remark", IsNullable = false)]
    public RemarkDetailsWithTypeSet[] Remarks;

    [XmlAttribute]
    public string number;
}
