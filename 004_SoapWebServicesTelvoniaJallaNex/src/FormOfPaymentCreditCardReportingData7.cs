namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    using System.Diagnostics;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public class FormOfPaymentCreditCardReportingData7 {
        
        /// <remarks/>
        public FormOfPaymentCreditCardReportingDataAccountNumber7 AccountNumber;
        
        /// <remarks/>
        public FormOfPaymentCreditCardReportingDataCostCenter7 CostCenter;
        
        /// <remarks/>
        public FormOfPaymentCreditCardReportingDataDepartment7 Department;
        
        /// <remarks/>
        public FormOfPaymentCreditCardReportingDataEmployeeID7 EmployeeID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GenericElement")]
        public FormOfPaymentCreditCardReportingDataGenericElement7[] GenericElement;
        
        /// <remarks/>
        public FormOfPaymentCreditCardReportingDataCustomerReferencesGroup7 CustomerReferencesGroup;
    }
}
