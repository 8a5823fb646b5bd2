namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurityType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurityType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class SecurityType1 {
        
        private string dutyCodeField;
        
        private string iATAField;
        
        private SecurityTypePseudoCityCode1 pseudoCityCodeField;
        
        private string lNIATAField;
        
        private string eRSPField;
        
        private string departmentField;
        
        private string departmentCodeField;
        
        private SecurityTypeAirlineSpecificCodes1 airlineSpecificCodesField;
        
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
        public SecurityTypePseudoCityCode1 PseudoCityCode {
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
        public SecurityTypeAirlineSpecificCodes1 AirlineSpecificCodes {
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
