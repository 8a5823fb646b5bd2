using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(TypeName="PriceClassType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRoot("PriceClassType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class PriceClassType13 {
        
        private string nameField;
        
        private string codeField;
        
        private Description13[] descriptionsField;
        
        private FareBasisCode13 fareBasisCodeField;
        
        private ClassOfService14[] classOfServiceField;
        
        private string displayOrderField;
        
        private string priceClassIDField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description13[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        /// <remarks/>
        public FareBasisCode13 FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService")]
        public ClassOfService14[] ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }
        
        /// <remarks/>
        public string DisplayOrder {
            get {
                return this.displayOrderField;
            }
            set {
                this.displayOrderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string PriceClassID {
            get {
                return this.priceClassIDField;
            }
            set {
                this.priceClassIDField = value;
            }
        }
    }
}
