namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("ClassOfService", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class ClassOfService10 : IFlightCOS_CoreType {
        
        private FlightCOS_CoreTypeCode9 codeField;
        
        private string fareBasisCodeField;
        
        private string refsField;
        
        /// <remarks/>
        public FlightCOS_CoreTypeCode9 Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        IFlightCOS_CoreTypeCode IFlightCOS_CoreType.Code => this.Code;
    }
}
