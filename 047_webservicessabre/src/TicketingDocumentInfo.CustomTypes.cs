namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocumentInfo.CustomTypes", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocumentInfo.CustomTypes", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentInfoCustomTypes {
        
        public TicketingAgent Agent;
        
        public TicketingTransactionInfo TransactionInfo;
        
        public TicketingDocumentTicketCustom Ticket;
        
        public TicketingDocumentEMDCustom ElectronicMiscDocument;
        
        public TicketingDocumentVOUCustom Voucher;
        
        public TicketingDocumentMiscellaneousCustom MiscellaneousDocument;
        
        public TicketingDocumentRefundCustom RefundDocument;
        
        public TicketingDocumentOtherCustom OtherDocument;
        
        public string Message;
    }
}
