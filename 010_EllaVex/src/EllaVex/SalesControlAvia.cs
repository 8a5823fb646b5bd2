namespace EllaVex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://testes.valnenia.net")]
    public class SalesControlAvia {
        
        private string fileField;
        
        private string clientField;
        
        private string invoice_TypeField;
        
        private string air_CompanyField;
        
        private string ticketField;
        
        private string aviacao_IDField;
        
        private string emission_DateField;
        
        private string ticket_TypeField;
        
        private string ticket_StatusField;
        
        private string process_TypeField;
        
        private string pNRField;
        
        private string segmentsField;
        
        private string ticket_FareField;
        
        private string ticket_TaxField;
        
        private string service_CodeField;
        
        private string net_AmountField;
        
        private string doc_Type_NumberField;
        
        private string billing_DateField;
        
        private string commission_PercentageField;
        
        private string commission_Total_TicketField;
        
        private string operator_CommissionField;
        
        private string agency_CommissionField;
        
        private string invoice_Service_CodeField;
        
        private string invoice_Amount_CommissionField;
        
        private string commission_Doc_NumberField;
        
        private string commission_Doc_DateField;
        
        private string operator_Aviation_TaxField;
        
        private string amount_Tax_Operator_InvoicedField;
        
        private string doc_Tax_OperatorField;
        
        private string doc_Date_Tax_OperatorField;
        
        private string payment_TypeField;

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string File {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Client {
            get {
                return this.clientField;
            }
            set {
                this.clientField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Invoice_Type {
            get {
                return this.invoice_TypeField;
            }
            set {
                this.invoice_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Air_Company {
            get {
                return this.air_CompanyField;
            }
            set {
                this.air_CompanyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Aviacao_ID {
            get {
                return this.aviacao_IDField;
            }
            set {
                this.aviacao_IDField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Emission_Date {
            get {
                return this.emission_DateField;
            }
            set {
                this.emission_DateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Ticket_Type {
            get {
                return this.ticket_TypeField;
            }
            set {
                this.ticket_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Ticket_Status {
            get {
                return this.ticket_StatusField;
            }
            set {
                this.ticket_StatusField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Process_Type {
            get {
                return this.process_TypeField;
            }
            set {
                this.process_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string PNR {
            get {
                return this.pNRField;
            }
            set {
                this.pNRField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Segments {
            get {
                return this.segmentsField;
            }
            set {
                this.segmentsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Ticket_Fare {
            get {
                return this.ticket_FareField;
            }
            set {
                this.ticket_FareField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Ticket_Tax {
            get {
                return this.ticket_TaxField;
            }
            set {
                this.ticket_TaxField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Service_Code {
            get {
                return this.service_CodeField;
            }
            set {
                this.service_CodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Net_Amount {
            get {
                return this.net_AmountField;
            }
            set {
                this.net_AmountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Doc_Type_Number {
            get {
                return this.doc_Type_NumberField;
            }
            set {
                this.doc_Type_NumberField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Billing_Date {
            get {
                return this.billing_DateField;
            }
            set {
                this.billing_DateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Commission_Percentage {
            get {
                return this.commission_PercentageField;
            }
            set {
                this.commission_PercentageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Commission_Total_Ticket {
            get {
                return this.commission_Total_TicketField;
            }
            set {
                this.commission_Total_TicketField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Operator_Commission {
            get {
                return this.operator_CommissionField;
            }
            set {
                this.operator_CommissionField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Agency_Commission {
            get {
                return this.agency_CommissionField;
            }
            set {
                this.agency_CommissionField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Invoice_Service_Code {
            get {
                return this.invoice_Service_CodeField;
            }
            set {
                this.invoice_Service_CodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Invoice_Amount_Commission {
            get {
                return this.invoice_Amount_CommissionField;
            }
            set {
                this.invoice_Amount_CommissionField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Commission_Doc_Number {
            get {
                return this.commission_Doc_NumberField;
            }
            set {
                this.commission_Doc_NumberField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Commission_Doc_Date {
            get {
                return this.commission_Doc_DateField;
            }
            set {
                this.commission_Doc_DateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Operator_Aviation_Tax {
            get {
                return this.operator_Aviation_TaxField;
            }
            set {
                this.operator_Aviation_TaxField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Amount_Tax_Operator_Invoiced {
            get {
                return this.amount_Tax_Operator_InvoicedField;
            }
            set {
                this.amount_Tax_Operator_InvoicedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Doc_Tax_Operator {
            get {
                return this.doc_Tax_OperatorField;
            }
            set {
                this.doc_Tax_OperatorField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Doc_Date_Tax_Operator {
            get {
                return this.doc_Date_Tax_OperatorField;
            }
            set {
                this.doc_Date_Tax_OperatorField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Payment_Type {
            get {
                return this.payment_TypeField;
            }
            set {
                this.payment_TypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://testes.valnenia.net")]
    public class SalesControlAviaResponse {
        
        private SalesControlAvia[] ticketListSalesControlField;
        
        private Errors errorsField;

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public SalesControlAvia[] TicketListSalesControl {
            get {
                return this.ticketListSalesControlField;
            }
            set {
                this.ticketListSalesControlField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public Errors Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://testes.valnenia.net")]
    public class Errors {
        
        private string hasErrorsField;
        
        private Error[] errorListField;

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string HasErrors {
            get {
                return this.hasErrorsField;
            }
            set {
                this.hasErrorsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public Error[] ErrorList {
            get {
                return this.errorListField;
            }
            set {
                this.errorListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://testes.valnenia.net")]
    public class Error {
        
        private string codeField;
        
        private string descField;

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
            }
        }
    }
}
