namespace SoapWebServices.Telvonia.Ndc {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
	#nullable disable
    public class TransferPreferencesTypeConnection28 {
        
        private TransferPreferencesTypeConnectionCode14[] codesField;
        
        private string maxNumberField;
        
        private string maxTimeField;
        
        private string minTimeField;
        
        private TransferPreferencesTypeConnectionInterline14 interlineField;
        
        private string refsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public TransferPreferencesTypeConnectionCode14[] Codes {
            get {
                return this.codesField;
            }
            set {
                this.codesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MaxNumber {
            get {
                return this.maxNumberField;
            }
            set {
                this.maxNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string MaxTime {
            get {
                return this.maxTimeField;
            }
            set {
                this.maxTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string MinTime {
            get {
                return this.minTimeField;
            }
            set {
                this.minTimeField = value;
            }
        }
        
        public TransferPreferencesTypeConnectionInterline14 Interline {
            get {
                return this.interlineField;
            }
            set {
                this.interlineField = value;
            }
        }
        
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
