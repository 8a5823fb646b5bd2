namespace EllaVex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://testes.valnenia.net")]
    public class FinancialReportAvia {
        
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://testes.valnenia.net")]
    public class FinancialReportAviaResponse {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://testes.valnenia.net")]
    public class FinancialReportAviaSearchParameters {
        
        private string date_beginField;
        
        private string date_endField;
        
        private string pnrField;
        
        private string flight_date_beginField;
        
        private string flight_date_endField;
        
        private System.Nullable<int> companyField;
        
        private string payment_typeField;
        
        private string client_userField;
        
        private string storeField;
        
        private string statusField;
        
        private int client_codField;
        
        private string paxField;
        
        private string gdsField;
        
        private string client_groupField;
        
        private string id_gdsField;

        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string date_begin {
            get {
                return this.date_beginField;
            }
            set {
                this.date_beginField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string date_end {
            get {
                return this.date_endField;
            }
            set {
                this.date_endField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string pnr {
            get {
                return this.pnrField;
            }
            set {
                this.pnrField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string flight_date_begin {
            get {
                return this.flight_date_beginField;
            }
            set {
                this.flight_date_beginField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string flight_date_end {
            get {
                return this.flight_date_endField;
            }
            set {
                this.flight_date_endField = value;
            }
        }
        
        public System.Nullable<int> company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string payment_type {
            get {
                return this.payment_typeField;
            }
            set {
                this.payment_typeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string client_user {
            get {
                return this.client_userField;
            }
            set {
                this.client_userField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string store {
            get {
                return this.storeField;
            }
            set {
                this.storeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public int client_cod {
            get {
                return this.client_codField;
            }
            set {
                this.client_codField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string pax {
            get {
                return this.paxField;
            }
            set {
                this.paxField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string gds {
            get {
                return this.gdsField;
            }
            set {
                this.gdsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string client_group {
            get {
                return this.client_groupField;
            }
            set {
                this.client_groupField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string id_gds {
            get {
                return this.id_gdsField;
            }
            set {
                this.id_gdsField = value;
            }
        }
    }
}
