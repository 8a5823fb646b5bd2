#pragma warning disable
namespace Teldalio {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.fenneren.net/fenneren/export/wbs/opti_res/")]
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
        
        private string iD_GDSField;
        
        private string operator_FeeField;
        
        private string operator_Net_PayField;
        
        private string cC_FEESField;
        
        private string payment_TypeField;
        
        private string tYPEField;
        
        private string currency_CodeField;
        
        private string insuranceField;
        
        private string issue_TypeField;
        
        private string channelField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string airline_number {
            get {
                return this.airline_numberField;
            }
            set {
                this.airline_numberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ticket_number {
            get {
                return this.ticket_numberField;
            }
            set {
                this.ticket_numberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ticket_check_digit {
            get {
                return this.ticket_check_digitField;
            }
            set {
                this.ticket_check_digitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string coupons_not_used {
            get {
                return this.coupons_not_usedField;
            }
            set {
                this.coupons_not_usedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Issue_Date {
            get {
                return this.issue_DateField;
            }
            set {
                this.issue_DateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string base_cash_amount {
            get {
                return this.base_cash_amountField;
            }
            set {
                this.base_cash_amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string base_credit_amount {
            get {
                return this.base_credit_amountField;
            }
            set {
                this.base_credit_amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string total_tax_amount {
            get {
                return this.total_tax_amountField;
            }
            set {
                this.total_tax_amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string commission_percentage {
            get {
                return this.commission_percentageField;
            }
            set {
                this.commission_percentageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string commission_amount {
            get {
                return this.commission_amountField;
            }
            set {
                this.commission_amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tax_on_commission {
            get {
                return this.tax_on_commissionField;
            }
            set {
                this.tax_on_commissionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string penalty_amount {
            get {
                return this.penalty_amountField;
            }
            set {
                this.penalty_amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Net_Pay {
            get {
                return this.net_PayField;
            }
            set {
                this.net_PayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string PNR {
            get {
                return this.pNRField;
            }
            set {
                this.pNRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ID_GDS {
            get {
                return this.iD_GDSField;
            }
            set {
                this.iD_GDSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Operator_Fee {
            get {
                return this.operator_FeeField;
            }
            set {
                this.operator_FeeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Operator_Net_Pay {
            get {
                return this.operator_Net_PayField;
            }
            set {
                this.operator_Net_PayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string CC_FEES {
            get {
                return this.cC_FEESField;
            }
            set {
                this.cC_FEESField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Payment_Type {
            get {
                return this.payment_TypeField;
            }
            set {
                this.payment_TypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string TYPE {
            get {
                return this.tYPEField;
            }
            set {
                this.tYPEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Currency_Code {
            get {
                return this.currency_CodeField;
            }
            set {
                this.currency_CodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string insurance {
            get {
                return this.insuranceField;
            }
            set {
                this.insuranceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Issue_Type {
            get {
                return this.issue_TypeField;
            }
            set {
                this.issue_TypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
    }
}
#pragma warning restore
