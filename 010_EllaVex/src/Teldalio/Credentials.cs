namespace Teldalio {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.booking.example/fenneren/export/wbs/opti_res/")]
    public class Credentials {
        
        private int systemIDField;

        private string usernameField;

        private string passwordField;

        /// <remarks/>
        public int SystemID {
            get {
                return this.systemIDField;
            }
            set {
                this.systemIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.booking.example/fenneren/export/wbs/opti_res/")]
    public class CommercialControlAvia {
        
        private string fileField;
        
        private string aviacao_IDField;
        
        private string ticketField;
        
        private string gDSField;
        
        private string client_CodeField;
        
        private string clientField;
        
        private string countryField;
        
        private string air_CompanyField;
        
        private string emission_DateField;
        
        private string ticket_TypeField;
        
        private string segmentsField;
        
        private string ticket_FareField;
        
        private string ticket_TaxField;
        
        private string penalty_FeeField;
        
        private string net_AmountField;
        
        private string doc_Type_NumberField;
        
        private string commission_Total_TicketField;
        
        private string consolidator_CommissionField;
        
        private string invoice_Amount_CommissionField;
        
        private string operator_CommissionField;
        
        private string agency_CommissionField;
        
        private string amount_Tax_Operator_InvoicedField;
        
        private string group_Fee_AmountField;
        
        private string payment_TypeField;
        
        private string insuranceField;
        
        private string xP_ValueField;
        
        private string pCC_OIDField;
        
        private string productField;
        
        private string type_CategoryField;
        
        private string districtField;
        
        private string agency_Registration_DateField;
        
        private string promoterField;
        
        private string issue_TypeField;
        
        private string channelField;
        
        private string current_Office_OwnerField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string File {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Aviacao_ID {
            get {
                return this.aviacao_IDField;
            }
            set {
                this.aviacao_IDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string GDS {
            get {
                return this.gDSField;
            }
            set {
                this.gDSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Client_Code {
            get {
                return this.client_CodeField;
            }
            set {
                this.client_CodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Client {
            get {
                return this.clientField;
            }
            set {
                this.clientField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Air_Company {
            get {
                return this.air_CompanyField;
            }
            set {
                this.air_CompanyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Emission_Date {
            get {
                return this.emission_DateField;
            }
            set {
                this.emission_DateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Ticket_Type {
            get {
                return this.ticket_TypeField;
            }
            set {
                this.ticket_TypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Segments {
            get {
                return this.segmentsField;
            }
            set {
                this.segmentsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Ticket_Fare {
            get {
                return this.ticket_FareField;
            }
            set {
                this.ticket_FareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Ticket_Tax {
            get {
                return this.ticket_TaxField;
            }
            set {
                this.ticket_TaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Penalty_Fee {
            get {
                return this.penalty_FeeField;
            }
            set {
                this.penalty_FeeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Net_Amount {
            get {
                return this.net_AmountField;
            }
            set {
                this.net_AmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Doc_Type_Number {
            get {
                return this.doc_Type_NumberField;
            }
            set {
                this.doc_Type_NumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Commission_Total_Ticket {
            get {
                return this.commission_Total_TicketField;
            }
            set {
                this.commission_Total_TicketField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Consolidator_Commission {
            get {
                return this.consolidator_CommissionField;
            }
            set {
                this.consolidator_CommissionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Invoice_Amount_Commission {
            get {
                return this.invoice_Amount_CommissionField;
            }
            set {
                this.invoice_Amount_CommissionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Operator_Commission {
            get {
                return this.operator_CommissionField;
            }
            set {
                this.operator_CommissionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Agency_Commission {
            get {
                return this.agency_CommissionField;
            }
            set {
                this.agency_CommissionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Amount_Tax_Operator_Invoiced {
            get {
                return this.amount_Tax_Operator_InvoicedField;
            }
            set {
                this.amount_Tax_Operator_InvoicedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Group_Fee_Amount {
            get {
                return this.group_Fee_AmountField;
            }
            set {
                this.group_Fee_AmountField = value;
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
        public string Insurance {
            get {
                return this.insuranceField;
            }
            set {
                this.insuranceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string XP_Value {
            get {
                return this.xP_ValueField;
            }
            set {
                this.xP_ValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string PCC_OID {
            get {
                return this.pCC_OIDField;
            }
            set {
                this.pCC_OIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Type_Category {
            get {
                return this.type_CategoryField;
            }
            set {
                this.type_CategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string District {
            get {
                return this.districtField;
            }
            set {
                this.districtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Agency_Registration_Date {
            get {
                return this.agency_Registration_DateField;
            }
            set {
                this.agency_Registration_DateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Promoter {
            get {
                return this.promoterField;
            }
            set {
                this.promoterField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Current_Office_Owner {
            get {
                return this.current_Office_OwnerField;
            }
            set {
                this.current_Office_OwnerField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.booking.example/fenneren/export/wbs/opti_res/")]
    public class CommercialControlAviaResponse {
        
        private CommercialControlAvia[] ticketListCommercialControlField;
        
        private Errors errorsField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public CommercialControlAvia[] TicketListCommercialControl {
            get {
                return this.ticketListCommercialControlField;
            }
            set {
                this.ticketListCommercialControlField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.booking.example/fenneren/export/wbs/opti_res/")]
    public class Errors {
        
        private string hasErrorsField;
        
        private Error[] errorListField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string HasErrors {
            get {
                return this.hasErrorsField;
            }
            set {
                this.hasErrorsField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.booking.example/fenneren/export/wbs/opti_res/")]
    public class Error {
        
        private string codeField;
        
        private string descField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.booking.example/fenneren/export/wbs/opti_res/")]
    public class CommercialControlAviaSearchParameters {
        
        private string date_beginField;
        
        private string date_endField;
        
        private string ticketField;
        
        private string flight_date_beginField;
        
        private string flight_date_endField;
        
        private int companyField;
        
        private string payment_typeField;
        
        private string client_userField;
        
        private string storeField;
        
        private string statusField;
        
        private int client_codField;
        
        private string paxField;
        
        private string gdsField;
        
        private string client_groupField;
        
        private string id_gdsField;
        
        private string issue_typeField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string date_begin {
            get {
                return this.date_beginField;
            }
            set {
                this.date_beginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string date_end {
            get {
                return this.date_endField;
            }
            set {
                this.date_endField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string flight_date_begin {
            get {
                return this.flight_date_beginField;
            }
            set {
                this.flight_date_beginField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string flight_date_end {
            get {
                return this.flight_date_endField;
            }
            set {
                this.flight_date_endField = value;
            }
        }
        
        /// <remarks/>
        public int company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string payment_type {
            get {
                return this.payment_typeField;
            }
            set {
                this.payment_typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string client_user {
            get {
                return this.client_userField;
            }
            set {
                this.client_userField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string store {
            get {
                return this.storeField;
            }
            set {
                this.storeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public int client_cod {
            get {
                return this.client_codField;
            }
            set {
                this.client_codField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string pax {
            get {
                return this.paxField;
            }
            set {
                this.paxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string gds {
            get {
                return this.gdsField;
            }
            set {
                this.gdsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string client_group {
            get {
                return this.client_groupField;
            }
            set {
                this.client_groupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string id_gds {
            get {
                return this.id_gdsField;
            }
            set {
                this.id_gdsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string issue_type {
            get {
                return this.issue_typeField;
            }
            set {
                this.issue_typeField = value;
            }
        }
    }
}
