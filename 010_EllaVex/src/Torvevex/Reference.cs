#pragma warning disable 1591

namespace Torvevex {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.travelhub.example/export/wbs/res/")]
    public partial class Credentials {
        
        private int systemIDField;
        
        private string usernameField;
        
        private string passwordField;
        
        public int SystemID {
            get {
                return this.systemIDField;
            }
            set {
                this.systemIDField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.travelhub.example/export/wbs/res/")]
    public partial class SalesControlAvia {
        
        private string fileField;
        
        private string clientField;
        
        private string client_CodeField;
        
        private string invoice_TypeField;
        
        private string air_CompanyField;
        
        private string ticketField;
        
        private string aviacao_IDField;
        
        private string emission_DateField;
        
        private string ticket_TypeField;
        
        private string ticket_StatusField;
        
        private string process_TypeField;
        
        private string pNRField;
        
        private string date_First_FlightField;
        
        private string segmentsField;
        
        private string ticket_FareField;
        
        private string ticket_TaxField;
        
        private string service_CodeField;
        
        private string net_AmountField;
        
        private string pROFIT_LOSSField;
        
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
        
        private string billed_Service_CodeField;
        
        private string amount_Tax_Operator_InvoicedField;
        
        private string group_Service_CodeField;
        
        private string group_Fee_AmountField;
        
        private string doc_Tax_OperatorField;
        
        private string doc_Date_Tax_OperatorField;
        
        private string group_Cat_ClientField;
        
        private string payment_TypeField;
        
        private string insuranceField;
        
        private string xP_ValueField;
        
        private string profit_MField;
        
        private string yQ_ValueField;
        
        private string wA_VALUEField;
        
        private string iATA_CodeField;
        
        public string platformField;
        
        private string gDSField;
        
        private string pCC_OIDField;
        
        public string issue_TypeField;
        
        private string productField;
        
        private string type_CategoryField;
        
        private string penalty_FeeField;
        
        private string channelField;
        
        private string client_CountryField;
        
        private string noteField;
        
        private string consolidator_CommissionField;

        private string supplier_IDField;

        private string supplier_NameField;

        private string service_ClassField;

        public string eMD_TextField;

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
        public string Client_Code {
            get {
                return this.client_CodeField;
            }
            set {
                this.client_CodeField = value;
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
        public string Date_First_Flight {
            get {
                return this.date_First_FlightField;
            }
            set {
                this.date_First_FlightField = value;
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
        public string PROFIT_LOSS {
            get {
                return this.pROFIT_LOSSField;
            }
            set {
                this.pROFIT_LOSSField = value;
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
        public string Billed_Service_Code {
            get {
                return this.billed_Service_CodeField;
            }
            set {
                this.billed_Service_CodeField = value;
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
        public string Group_Service_Code {
            get {
                return this.group_Service_CodeField;
            }
            set {
                this.group_Service_CodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Group_Fee_Amount {
            get {
                return this.group_Fee_AmountField;
            }
            set {
                this.group_Fee_AmountField = value;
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
        public string Group_Cat_Client {
            get {
                return this.group_Cat_ClientField;
            }
            set {
                this.group_Cat_ClientField = value;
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
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Insurance {
            get {
                return this.insuranceField;
            }
            set {
                this.insuranceField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string XP_Value {
            get {
                return this.xP_ValueField;
            }
            set {
                this.xP_ValueField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Profit_M {
            get {
                return this.profit_MField;
            }
            set {
                this.profit_MField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string YQ_Value {
            get {
                return this.yQ_ValueField;
            }
            set {
                this.yQ_ValueField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string WA_VALUE {
            get {
                return this.wA_VALUEField;
            }
            set {
                this.wA_VALUEField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string IATA_Code {
            get {
                return this.iATA_CodeField;
            }
            set {
                this.iATA_CodeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Platform {
            get {
                return this.platformField;
            }
            set {
                this.platformField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string GDS {
            get {
                return this.gDSField;
            }
            set {
                this.gDSField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string PCC_OID {
            get {
                return this.pCC_OIDField;
            }
            set {
                this.pCC_OIDField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Type_Category {
            get {
                return this.type_CategoryField;
            }
            set {
                this.type_CategoryField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Penalty_Fee {
            get {
                return this.penalty_FeeField;
            }
            set {
                this.penalty_FeeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Issue_Type {
            get {
                return this.issue_TypeField;
            }
            set {
                this.issue_TypeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Client_Country {
            get {
                return this.client_CountryField;
            }
            set {
                this.client_CountryField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Consolidator_Commission {
            get {
                return this.consolidator_CommissionField;
            }
            set {
                this.consolidator_CommissionField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Supplier_ID {
            get {
                return this.supplier_IDField;
            }
            set {
                this.supplier_IDField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Supplier_Name {
            get {
                return this.supplier_NameField;
            }
            set {
                this.supplier_NameField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Service_Class {
            get {
                return this.service_ClassField;
            }
            set {
                this.service_ClassField = value;
            }
        }

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string EMD_Text {
            get {
                return this.eMD_TextField;
            }
            set {
                this.eMD_TextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.travelhub.example/export/wbs/res/")]
    public partial class SalesControlAviaResponse {
        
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.travelhub.example/export/wbs/res/")]
    public partial class Errors {
        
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.travelhub.example/export/wbs/res/")]
    public partial class Error {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.travelhub.example/export/wbs/res/")]
    public partial class FinancialReportAvia {
        
        private string airline_numberField;
        
        private string ticket_numberField;
        
        private string ticket_check_digitField;
        
        private string coupons_not_usedField;
        
        private string issue_DateField;
        
        private string base_cash_amountField;
        
        private string base_credit_amountField;
        
        private string total_tax_amountField;
        
        private string commission_percentageField;
        
        private string commission_amountField;
        
        private string tax_on_commissionField;
        
        private string penalty_amountField;
        
        private string net_PayField;
        
        private string pNRField;
        
        private string operator_FeeField;
        
        private string operator_Net_PayField;
        
        private string cC_FEESField;
        
        private string payment_TypeField;
        
        private string tYPEField;
        
        private string currency_CodeField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string airline_number {
            get {
                return this.airline_numberField;
            }
            set {
                this.airline_numberField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ticket_number {
            get {
                return this.ticket_numberField;
            }
            set {
                this.ticket_numberField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ticket_check_digit {
            get {
                return this.ticket_check_digitField;
            }
            set {
                this.ticket_check_digitField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string coupons_not_used {
            get {
                return this.coupons_not_usedField;
            }
            set {
                this.coupons_not_usedField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Issue_Date {
            get {
                return this.issue_DateField;
            }
            set {
                this.issue_DateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string base_cash_amount {
            get {
                return this.base_cash_amountField;
            }
            set {
                this.base_cash_amountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string base_credit_amount {
            get {
                return this.base_credit_amountField;
            }
            set {
                this.base_credit_amountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string total_tax_amount {
            get {
                return this.total_tax_amountField;
            }
            set {
                this.total_tax_amountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string commission_percentage {
            get {
                return this.commission_percentageField;
            }
            set {
                this.commission_percentageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string commission_amount {
            get {
                return this.commission_amountField;
            }
            set {
                this.commission_amountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tax_on_commission {
            get {
                return this.tax_on_commissionField;
            }
            set {
                this.tax_on_commissionField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string penalty_amount {
            get {
                return this.penalty_amountField;
            }
            set {
                this.penalty_amountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Net_Pay {
            get {
                return this.net_PayField;
            }
            set {
                this.net_PayField = value;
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
        public string Operator_Fee {
            get {
                return this.operator_FeeField;
            }
            set {
                this.operator_FeeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Operator_Net_Pay {
            get {
                return this.operator_Net_PayField;
            }
            set {
                this.operator_Net_PayField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string CC_FEES {
            get {
                return this.cC_FEESField;
            }
            set {
                this.cC_FEESField = value;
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
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string TYPE {
            get {
                return this.tYPEField;
            }
            set {
                this.tYPEField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Currency_Code {
            get {
                return this.currency_CodeField;
            }
            set {
                this.currency_CodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.travelhub.example/export/wbs/res/")]
    public partial class FinancialReportAviaResponse {
        
        private FinancialReportAvia[] ticketListFinancialReportField;
        
        private Errors errorsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public FinancialReportAvia[] TicketListFinancialReport {
            get {
                return this.ticketListFinancialReportField;
            }
            set {
                this.ticketListFinancialReportField = value;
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
}

#pragma warning restore 1591
