using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketIdentificationType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketIdentificationType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class TicketIdentificationType9 {
        
        private object ownerField;
        
        private Security9 securityField;
        
        private System.DateTime ticketIssueDateField;
        
        private System.DateTime ticketIssueTimeField;
        
        private bool ticketIssueTimeFieldSpecified;
        
        private string ticketIssuePlaceField;
        
        private string ticketIssueCountryField;
        
        private string documentNumberField;
        
        private string refsField;
        
        private string objectKeyField;
        
        /// <remarks/>
        public object Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        /// <remarks/>
        public Security9 Security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TicketIssueDate {
            get {
                return this.ticketIssueDateField;
            }
            set {
                this.ticketIssueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TicketIssueTime {
            get {
                return this.ticketIssueTimeField;
            }
            set {
                this.ticketIssueTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketIssueTimeSpecified {
            get {
                return this.ticketIssueTimeFieldSpecified;
            }
            set {
                this.ticketIssueTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string TicketIssuePlace {
            get {
                return this.ticketIssuePlaceField;
            }
            set {
                this.ticketIssuePlaceField = value;
            }
        }
        
        /// <remarks/>
        public string TicketIssueCountry {
            get {
                return this.ticketIssueCountryField;
            }
            set {
                this.ticketIssueCountryField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class Security9 : SecurityType9 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurityType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SecurityType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class SecurityType9 {
        
        private string dutyCodeField;
        
        private string iATAField;
        
        private SecurityTypePseudoCityCode9 pseudoCityCodeField;
        
        private string lNIATAField;
        
        private string eRSPField;
        
        private string departmentField;
        
        private string departmentCodeField;
        
        private SecurityTypeAirlineSpecificCodes9 airlineSpecificCodesField;
        
        private bool airlineSpecificCodesFieldSpecified;
        
        /// <remarks/>
        public string DutyCode {
            get {
                return this.dutyCodeField;
            }
            set {
                this.dutyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string IATA {
            get {
                return this.iATAField;
            }
            set {
                this.iATAField = value;
            }
        }
        
        /// <remarks/>
        public SecurityTypePseudoCityCode9 PseudoCityCode {
            get {
                return this.pseudoCityCodeField;
            }
            set {
                this.pseudoCityCodeField = value;
            }
        }
        
        /// <remarks/>
        public string LNIATA {
            get {
                return this.lNIATAField;
            }
            set {
                this.lNIATAField = value;
            }
        }
        
        /// <remarks/>
        public string ERSP {
            get {
                return this.eRSPField;
            }
            set {
                this.eRSPField = value;
            }
        }
        
        /// <remarks/>
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        /// <remarks/>
        public string DepartmentCode {
            get {
                return this.departmentCodeField;
            }
            set {
                this.departmentCodeField = value;
            }
        }
        
        /// <remarks/>
        public SecurityTypeAirlineSpecificCodes9 AirlineSpecificCodes {
            get {
                return this.airlineSpecificCodesField;
            }
            set {
                this.airlineSpecificCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirlineSpecificCodesSpecified {
            get {
                return this.airlineSpecificCodesFieldSpecified;
            }
            set {
                this.airlineSpecificCodesFieldSpecified = value;
            }
        }
    }
}
