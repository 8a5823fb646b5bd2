namespace Teldalio {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.fenneren.net/fenneren/export/wbs/opti_res/")]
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
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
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
}
