namespace Teldalio {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.fenneren.net/fenneren/export/wbs/opti_res/")]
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
        
        private string value_with_fareField;
        
        private string gdsField;
        
        private string penalty_feeField;
        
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
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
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
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public decimal fare {
            get {
                return this.fareField;
            }
            set {
                this.fareField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public decimal taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public decimal total_value {
            get {
                return this.total_valueField;
            }
            set {
                this.total_valueField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public decimal taxcom {
            get {
                return this.taxcomField;
            }
            set {
                this.taxcomField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public decimal xp {
            get {
                return this.xpField;
            }
            set {
                this.xpField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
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
    }
}
