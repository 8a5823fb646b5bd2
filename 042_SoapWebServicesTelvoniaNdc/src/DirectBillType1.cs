using WebLogBase;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DirectBillType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("DirectBillType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class DirectBillType1 {
        
        private string directBillIDField;
        
        private string companyNameField;
        
        private string contactNameField;
        
        private DirectBillTypeAddress1 addressField;
        
        private string refsField;
        
        /// <remarks/>
        public string DirectBillID {
            get {
                return this.directBillIDField;
            }
            set {
                this.directBillIDField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        /// <remarks/>
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
            }
        }
        
        /// <remarks/>
        public DirectBillTypeAddress1 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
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
