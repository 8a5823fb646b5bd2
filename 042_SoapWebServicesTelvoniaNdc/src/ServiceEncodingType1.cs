namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceEncodingType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class ServiceEncodingType1 : IServiceEncodingType {
        
        private ServiceEncodingTypeCode1 codeField;
        
        private string refsField;
        
        private string rFICField;
        
        private ServiceEncodingTypeSubCode1 subCodeField;
        
        private string typeField;
        
        /// <remarks/>
        public ServiceEncodingTypeCode1 Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        public string RFIC {
            get {
                return this.rFICField;
            }
            set {
                this.rFICField = value;
            }
        }
        
        /// <remarks/>
        public ServiceEncodingTypeSubCode1 SubCode {
            get {
                return this.subCodeField;
            }
            set {
                this.subCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        IServiceEncodingTypeCode IServiceEncodingType.Code => this.Code;

        IServiceEncodingTypeSubCode IServiceEncodingType.SubCode => this.SubCode;
    }
}
