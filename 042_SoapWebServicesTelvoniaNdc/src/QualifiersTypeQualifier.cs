namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class QualifiersTypeQualifier {
        
        private SeatQualifierAssignment[] seatQualifierField;
        
        private ServiceQualifier serviceQualifierField;
        
        private Associations associationsField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Assignment", IsNullable=false)]
        public SeatQualifierAssignment[] SeatQualifier {
            get {
                return this.seatQualifierField;
            }
            set {
                this.seatQualifierField = value;
            }
        }
        
        /// <remarks/>
        public ServiceQualifier ServiceQualifier {
            get {
                return this.serviceQualifierField;
            }
            set {
                this.serviceQualifierField = value;
            }
        }
        
        /// <remarks/>
        public Associations Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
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
    }
}
