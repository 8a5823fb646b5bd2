using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
namespace SoapWebServices.Telvonia.Ndc
{
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName="OtherItemType", Namespace="http://eltatra.com/flx/OrderViewRS"), XmlRootAttribute("OtherItemType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class OtherItemType9 {
        
        private GenericPriceType10 priceField;
        
        private string descriptionField;
        
        private string refsField;
        
        /// <remarks/>
        public GenericPriceType10 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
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
