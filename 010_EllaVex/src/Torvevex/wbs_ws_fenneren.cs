#pragma warning disable 1591

namespace Torvevex {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public partial class FinancialReportAviaSearchParameters {
        
        private string date_beginField;
        
        private string date_endField;
        
        private string ticketField;
        
        private string flight_date_beginField;
        
        private string flight_date_endField;
        
        private System.Nullable<int> companyField;
        
        private string payment_typeField;
        
        private string client_userField;
        
        private string storeField;
        
        private string statusField;
        
        private System.Nullable<int> client_codField;
        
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
        public string ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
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
        
        public System.Nullable<int> client_cod {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public partial class SalesControlAviaSearchParameters {
        
        private string date_beginField;
        
        private string date_endField;
        
        private string ticketField;
        
        private string flight_date_beginField;
        
        private string flight_date_endField;
        
        private System.Nullable<int> companyField;
        
        private string payment_typeField;
        
        private string client_userField;
        
        private string storeField;
        
        private string statusField;
        
        private System.Nullable<int> client_codField;
        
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
        public string ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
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
        
        public System.Nullable<int> client_cod {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public partial class ReservationCancelInfoResponse {
        
        private string statusField;
        
        private string messageField;
        
        private string documentIDField;
        
        private string documentPDFField;
        
        private Errors errorsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string DocumentPDF {
            get {
                return this.documentPDFField;
            }
            set {
                this.documentPDFField = value;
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public partial class ReservationCancelInfo {
        
        private int reservationNumberField;
        
        private string cancelObsField;
        
        private string expensesField;
        
        private Item[] itemsField;
        
        public int ReservationNumber {
            get {
                return this.reservationNumberField;
            }
            set {
                this.reservationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string CancelObs {
            get {
                return this.cancelObsField;
            }
            set {
                this.cancelObsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Expenses {
            get {
                return this.expensesField;
            }
            set {
                this.expensesField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public Item[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public partial class Item {
        
        private int idField;
        
        private string serviceField;
        
        private string descriptionField;
        
        private int quantityField;
        
        private string unitPriceField;
        
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public int Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string UnitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public partial class ReservationCloseInfoResponse {
        
        private string statusField;
        
        private string messageField;
        
        private Errors errorsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public partial class ReservationCloseInfo {
        
        private int reservationNumberField;
        
        private string closeObsField;
        
        public int ReservationNumber {
            get {
                return this.reservationNumberField;
            }
            set {
                this.reservationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string CloseObs {
            get {
                return this.closeObsField;
            }
            set {
                this.closeObsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public partial class TicketInfo {
        
        private string pnrField;
        
        private string general_companyField;
        
        private string ticketField;
        
        private System.Nullable<int> reserveField;
        
        private string paxField;
        
        private decimal fareField;
        
        private decimal taxesField;
        
        private decimal total_valueField;
        
        private decimal taxcomField;
        
        private decimal xpField;
        
        private decimal taxemField;
        
        private string emission_dateField;
        
        private string flight_dateField;
        
        private string departure_dateField;
        
        private string refund_stateField;
        
        private string agentField;
        
        private string payment_typeField;
        
        private string id_gdsField;
        
        private string notesField;
        
        private string date_time_arrivalField;
        
        private string client_userField;
        
        private string client_nameField;
        
        private string client_nifField;
        
        private string client_emailField;
        
        private string client_phoneField;
        
        private string billing_docField;
        
        private string billing_dateField;
        
        private string receipt_docField;
        
        private string receipt_dateField;
        
        private string value_with_fareField;
        
        private string gdsField;
        
        private string penalty_feeField;
        
        private string insuranceField;
        
        private string typeField;
        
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
        public string general_company {
            get {
                return this.general_companyField;
            }
            set {
                this.general_companyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
            }
        }
        
        public System.Nullable<int> reserve {
            get {
                return this.reserveField;
            }
            set {
                this.reserveField = value;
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
        
        public decimal fare {
            get {
                return this.fareField;
            }
            set {
                this.fareField = value;
            }
        }
        
        public decimal taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        public decimal total_value {
            get {
                return this.total_valueField;
            }
            set {
                this.total_valueField = value;
            }
        }
        
        public decimal taxcom {
            get {
                return this.taxcomField;
            }
            set {
                this.taxcomField = value;
            }
        }
        
        public decimal xp {
            get {
                return this.xpField;
            }
            set {
                this.xpField = value;
            }
        }
        
        public decimal taxem {
            get {
                return this.taxemField;
            }
            set {
                this.taxemField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string emission_date {
            get {
                return this.emission_dateField;
            }
            set {
                this.emission_dateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string flight_date {
            get {
                return this.flight_dateField;
            }
            set {
                this.flight_dateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string departure_date {
            get {
                return this.departure_dateField;
            }
            set {
                this.departure_dateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string refund_state {
            get {
                return this.refund_stateField;
            }
            set {
                this.refund_stateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string agent {
            get {
                return this.agentField;
            }
            set {
                this.agentField = value;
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
        public string id_gds {
            get {
                return this.id_gdsField;
            }
            set {
                this.id_gdsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string date_time_arrival {
            get {
                return this.date_time_arrivalField;
            }
            set {
                this.date_time_arrivalField = value;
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
        public string client_name {
            get {
                return this.client_nameField;
            }
            set {
                this.client_nameField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string client_nif {
            get {
                return this.client_nifField;
            }
            set {
                this.client_nifField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string client_email {
            get {
                return this.client_emailField;
            }
            set {
                this.client_emailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string client_phone {
            get {
                return this.client_phoneField;
            }
            set {
                this.client_phoneField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string billing_doc {
            get {
                return this.billing_docField;
            }
            set {
                this.billing_docField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string billing_date {
            get {
                return this.billing_dateField;
            }
            set {
                this.billing_dateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string receipt_doc {
            get {
                return this.receipt_docField;
            }
            set {
                this.receipt_docField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string receipt_date {
            get {
                return this.receipt_dateField;
            }
            set {
                this.receipt_dateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string value_with_fare {
            get {
                return this.value_with_fareField;
            }
            set {
                this.value_with_fareField = value;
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
        public string penalty_fee {
            get {
                return this.penalty_feeField;
            }
            set {
                this.penalty_feeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string insurance {
            get {
                return this.insuranceField;
            }
            set {
                this.insuranceField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public partial class GetFennerenTicketInfoResponse {
        
        private TicketInfo[] ticketListField;
        
        private Errors errorsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public TicketInfo[] TicketList {
            get {
                return this.ticketListField;
            }
            set {
                this.ticketListField = value;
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public partial class SearchTicketInfo {
        
        private string pnrField;
        
        private string paxField;
        
        private string statusField;
        
        private string id_gdsField;
        
        private string typeField;
        
        private string ticketField;
        
        private string start_dateField;
        
        private string end_dateField;
        
        private string orderField;
        
        private string agencyField;
        
        private string gdsField;
        
        private string flight_dateField;
        
        private System.Nullable<int> companyField;
        
        private string flightField;
        
        private System.Nullable<int> reserveField;
        
        private string client_userField;
        
        private string ticketingField;
        
        private string creatorField;
        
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
        public string pax {
            get {
                return this.paxField;
            }
            set {
                this.paxField = value;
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
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string id_gds {
            get {
                return this.id_gdsField;
            }
            set {
                this.id_gdsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string start_date {
            get {
                return this.start_dateField;
            }
            set {
                this.start_dateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string end_date {
            get {
                return this.end_dateField;
            }
            set {
                this.end_dateField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string agency {
            get {
                return this.agencyField;
            }
            set {
                this.agencyField = value;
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
        public string flight_date {
            get {
                return this.flight_dateField;
            }
            set {
                this.flight_dateField = value;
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
        public string flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }
        
        public System.Nullable<int> reserve {
            get {
                return this.reserveField;
            }
            set {
                this.reserveField = value;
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
        public string ticketing {
            get {
                return this.ticketingField;
            }
            set {
                this.ticketingField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string creator {
            get {
                return this.creatorField;
            }
            set {
                this.creatorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public partial class Insert_Clients_Into_FennerenResponse {
        
        private string responseField;
        
        private string codField;
        
        private Errors errorsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cod {
            get {
                return this.codField;
            }
            set {
                this.codField = value;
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
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www2.fenneren.net/fenneren/export/wbs/opti_res/")]
    public partial class ClientListCodesInsert {
        
        private string parentescoField;
        
        private string forma_tratamentoField;
        
        private string statusField;
        
        private string nomeField;
        
        private string nome_juridicoField;
        
        private string dat_nascField;
        
        private string morada1Field;
        
        private string concelhoField;
        
        private string cpaisField;
        
        private string cpostField;
        
        private string nacionalidadeField;
        
        private string paisField;
        
        private string contribField;
        
        private string empresa_masterField;
        
        private string grupo_agenciaField;
        
        private string doc_typeField;
        
        private string limite_creditoField;
        
        private string condicao_pagamentoField;
        
        private string doc_identificacaoField;
        
        private string npassaporteField;
        
        private string emailField;
        
        private string email_financeiroField;
        
        private string telemField;
        
        private string tel1Field;
        
        private string stglobalField;
        
        private string obsField;
        
        private string sexoField;
        
        private string user_refField;
        
        private string mercadoField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string parentesco {
            get {
                return this.parentescoField;
            }
            set {
                this.parentescoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string forma_tratamento {
            get {
                return this.forma_tratamentoField;
            }
            set {
                this.forma_tratamentoField = value;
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
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string nome_juridico {
            get {
                return this.nome_juridicoField;
            }
            set {
                this.nome_juridicoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string dat_nasc {
            get {
                return this.dat_nascField;
            }
            set {
                this.dat_nascField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string morada1 {
            get {
                return this.morada1Field;
            }
            set {
                this.morada1Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string concelho {
            get {
                return this.concelhoField;
            }
            set {
                this.concelhoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cpais {
            get {
                return this.cpaisField;
            }
            set {
                this.cpaisField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string cpost {
            get {
                return this.cpostField;
            }
            set {
                this.cpostField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string nacionalidade {
            get {
                return this.nacionalidadeField;
            }
            set {
                this.nacionalidadeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string contrib {
            get {
                return this.contribField;
            }
            set {
                this.contribField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string empresa_master {
            get {
                return this.empresa_masterField;
            }
            set {
                this.empresa_masterField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string grupo_agencia {
            get {
                return this.grupo_agenciaField;
            }
            set {
                this.grupo_agenciaField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_type {
            get {
                return this.doc_typeField;
            }
            set {
                this.doc_typeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string limite_credito {
            get {
                return this.limite_creditoField;
            }
            set {
                this.limite_creditoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string condicao_pagamento {
            get {
                return this.condicao_pagamentoField;
            }
            set {
                this.condicao_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string doc_identificacao {
            get {
                return this.doc_identificacaoField;
            }
            set {
                this.doc_identificacaoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string npassaporte {
            get {
                return this.npassaporteField;
            }
            set {
                this.npassaporteField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string email_financeiro {
            get {
                return this.email_financeiroField;
            }
            set {
                this.email_financeiroField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string telem {
            get {
                return this.telemField;
            }
            set {
                this.telemField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string tel1 {
            get {
                return this.tel1Field;
            }
            set {
                this.tel1Field = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string stglobal {
            get {
                return this.stglobalField;
            }
            set {
                this.stglobalField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string obs {
            get {
                return this.obsField;
            }
            set {
                this.obsField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string user_ref {
            get {
                return this.user_refField;
            }
            set {
                this.user_refField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string mercado {
            get {
                return this.mercadoField;
            }
            set {
                this.mercadoField = value;
            }
        }
    }
}

#pragma warning restore 1591
