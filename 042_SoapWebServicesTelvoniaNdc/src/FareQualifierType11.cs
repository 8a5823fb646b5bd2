namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareQualifierType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareQualifierType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class FareQualifierType11 {
        
        private AirlineID11 airlineIDField;
        
        private FareQualifierTypeCompanyIndex11 companyIndexField;
        
        private object itemField;
        
        private string refsField;
        
        /// <remarks/>
        public AirlineID11 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }
        
        /// <remarks/>
        public FareQualifierTypeCompanyIndex11 CompanyIndex {
            get {
                return this.companyIndexField;
            }
            set {
                this.companyIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(FareQualifierTypeAccount11))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(FareQualifierTypeContract11))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
