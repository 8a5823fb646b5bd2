namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Tax.Sws", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Tax.Sws", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TaxSws {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PayLaterPlan", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("PayLaterPlan", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PayLaterPlan3 {

        public InstallmentType Installment;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string referenceNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class InstallmentType {
        
        public Amount3 Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string numberOfMonths;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("IssueTicketingDocumentRS", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=false)]
    public partial class IssueTicketingDocumentRS1 : IssueTicketingDocumentRS {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class IssueTicketingDocumentRS {
        
        [System.Xml.Serialization.XmlElementAttribute("STL_Header.RS", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderRS1 STL_HeaderRS;
        
        [System.Xml.Serialization.XmlElementAttribute("Transaction")]
        public relatedGroupResponse[] Transaction;
        
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public Diagnostic1[] Diagnostic;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class relatedGroupResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("Ticket")]
        public ticketResponse[] Ticket;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string index;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ticketResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("Number")]
        public ticketNumberType[] Number;
        
        [System.Xml.Serialization.XmlElementAttribute("PriceQuote")]
        public PriceQuoteType1[] PriceQuote;
        
        public ApplicationResults RawTPFC;

        [System.Xml.Serialization.XmlElementAttribute("Messages")]
        public MessagesType[] Messages;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ticketNumberType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountingCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string form;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string checkDigit;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string serial;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceQuoteType", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("PriceQuoteType", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PriceQuoteType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string number;
    }
    
#if false // repeats: MessagesType stands again in webservices.sabre.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class MessagesType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MessagesTypeType type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string source;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
#endif
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateServiceCouponRQ", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=false)]
    public partial class UpdateServiceCouponRQ1 : UpdateServiceCouponRQ {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class UpdateServiceCouponRQ {
        
        [System.Xml.Serialization.XmlElementAttribute("STL_Header.RQ", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderRQ1 STL_HeaderRQ;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.sabre.com/STL/v01")]
        public POS11 POS;

        public TicketingDocumentInfoUpdateRequest Ticketing;
        
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public Diagnostic1[] Diagnostic;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocumentInfo.Update.Request", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocumentInfo.Update.Request", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentInfoUpdateRequest {

        public TicketingAgentUpdate Agent;
        
        public TicketingTransactionInfoUpdate TransactionInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TicketingDocument", IsNullable=false)]
        public TicketingUpdateConsumeServiceCoupon[] ConsumeServiceCoupon;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TicketingDocument", IsNullable=false)]
        public TicketingUpdateRequestControlRequest[] RequestControl;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Agent.Update", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Agent.Update", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingAgentUpdate {
        
        public IdentifierProvider TicketingProvider;
        
        public string StationLocation;
        
        public string StationNumber;
        
        public string WorkLocation;
        
        public string HomeLocation;
        
        public string EmployeeNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string duty;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sine;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Update.ConsumeServiceCoupon", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Update.ConsumeServiceCoupon", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingUpdateConsumeServiceCoupon {
        
        public TicketingDocumentDetailsUpdate Details;
        
        public TicketingDocumentCustomerUpdate Customer;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponUpdate[] ServiceCoupon;
        
        public TicketingDocumentRemarkUpdate Remark;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Details.Update", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Details.Update", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentDetailsUpdate {
        
        public ReservationDetails Reservation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime LocalIssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalIssueDateSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Customer.Update", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Customer.Update", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentCustomerUpdate {
        
        public CustomerTraveler Traveler;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Customer.Traveler", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Customer.Traveler", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class CustomerTraveler {

        public string Name;
        
        public string FirstName;
        
        public string LastName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.ServiceCoupon.Update", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.Update", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentServiceCouponUpdate {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Remark.Update", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Remark.Update", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentRemarkUpdate {
        
        public RemarkDetails Manual;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Update.RequestControl.Request", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Update.RequestControl.Request", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingUpdateRequestControlRequest : TicketingUpdateRequestControl {
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponRequestControlRequest[] ServiceCoupon;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.ServiceCoupon.RequestControl.Request", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.RequestControl.Request", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketingDocumentServiceCouponRequestControlResponse))]
    public partial class TicketingDocumentServiceCouponRequestControlRequest {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.ServiceCoupon.RequestControl.Response", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.RequestControl.Response", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentServiceCouponRequestControlResponse : TicketingDocumentServiceCouponRequestControlRequest {
        
        public string CurrentStatus;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Update.RequestControl", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Update.RequestControl", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketingUpdateRequestControlResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TicketingUpdateRequestControlRequest))]
    public partial class TicketingUpdateRequestControl {
        
        public TicketingDocumentDetailsUpdate Details;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Update.RequestControl.Response", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Update.RequestControl.Response", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingUpdateRequestControlResponse : TicketingUpdateRequestControl {
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponRequestControlResponse[] ServiceCoupon;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateServiceCouponRS", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=false)]
    public partial class UpdateServiceCouponRS1 : UpdateServiceCouponRS {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class UpdateServiceCouponRS {
        
        [System.Xml.Serialization.XmlElementAttribute("STL_Header.RS", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderRS1 STL_HeaderRS;
        
        public TicketingDocumentInfoUpdateResponse Ticketing;
        
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public Diagnostic1[] Diagnostic;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocumentInfo.Update.Response", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocumentInfo.Update.Response", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentInfoUpdateResponse {

        public TicketingAgentUpdate Agent;
        
        public TicketingTransactionInfoUpdate TransactionInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TicketingDocument", IsNullable=false)]
        public TicketingUpdateConsumeServiceCoupon[] ConsumeServiceCoupon;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TicketingDocument", IsNullable=false)]
        public TicketingUpdateRequestControlResponse[] RequestControl;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateTicketingDocumentRQ", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=false)]
    public partial class UpdateTicketingDocumentRQ1 : UpdateTicketingDocumentRQ {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class UpdateTicketingDocumentRQ {
        
        [System.Xml.Serialization.XmlElementAttribute("STL_Header.RQ", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderRQ1 STL_HeaderRQ;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.sabre.com/STL/v01")]
        public POS11 POS;

        public TicketingDocumentInfoUpdateDocument Ticketing;
        
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public Diagnostic1[] Diagnostic;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocumentInfo.UpdateDocument", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocumentInfo.UpdateDocument", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentInfoUpdateDocument {

        public TicketingAgentUpdate Agent;
        
        public TicketingTransactionInfoUpdate TransactionInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TicketingDocument", IsNullable=false)]
        public TicketingUpdateDocumentUpdateRemarks[] UpdateRemarks;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.UpdateDocument.UpdateRemarks", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.UpdateDocument.UpdateRemarks", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingUpdateDocumentUpdateRemarks {
        
        public TicketingDocumentDetailsUpdate Details;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Remark", IsNullable=false)]
        public RemarkDetailsWithTypeRemove[] Remove;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Remark", IsNullable=false)]
        public RemarkDetailsWithTypeSet[] Set;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Remark.DetailsWithType.Remove", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Remark.DetailsWithType.Remove", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class RemarkDetailsWithTypeRemove {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Remark.DetailsWithType.Set", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Remark.DetailsWithType.Set", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class RemarkDetailsWithTypeSet {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("UpdateTicketingDocumentRS", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=false)]
    public partial class UpdateTicketingDocumentRS1 : UpdateTicketingDocumentRS {
    }
}
