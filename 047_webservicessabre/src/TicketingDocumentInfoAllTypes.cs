using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.sabre
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="TicketingDocumentInfo.AllTypes", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("TicketingDocumentInfo.AllTypes", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentInfoAllTypes {
        
        public TicketingAgent @Agent;
        
        public TicketingTransactionInfo @TransactionInfo;
        
        public TicketingDocumentTicket @Ticket;
        
        public TicketingDocumentEMD @ElectronicMiscDocument;
        
        public TicketingDocumentVOU @Voucher;
        
        public TicketingDocumentMiscellaneous1 @MiscellaneousDocument;
        
        public TicketingDocumentRefund @RefundDocument;
        
        public TicketingDocumentOther @OtherDocument;
        
        public string Message;
    }
}
