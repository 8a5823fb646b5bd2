using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareQualifierType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareQualifierType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class FareQualifierType10 {
        
        private AirlineID10 airlineIDField;
        
        private FareQualifierTypeCompanyIndex10 companyIndexField;
        
        private object itemField;
        
        private string refsField;
        
        public AirlineID10 AirlineID {
            get {
                return this.airlineIDField;
            }
            set {
                this.airlineIDField = value;
            }
        }
        
        public FareQualifierTypeCompanyIndex10 CompanyIndex {
            get {
                return this.companyIndexField;
            }
            set {
                this.companyIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(FareQualifierTypeAccount10))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(FareQualifierTypeContract10))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
