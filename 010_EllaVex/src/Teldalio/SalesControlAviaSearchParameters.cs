#pragma warning disable
namespace Teldalio {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.fenneren.net/fenneren/export/wbs/opti_res/")]
    public class SalesControlAviaSearchParameters {
        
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

        private string issue_typeField;

        private string pnrField;
        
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
        public System.Nullable<int> company {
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
        public System.Nullable<int> client_cod {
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
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string pnr {
            get {
                return this.pnrField;
            }
            set {
                this.pnrField = value;
            }
        }
    }
}
#pragma warning restore
