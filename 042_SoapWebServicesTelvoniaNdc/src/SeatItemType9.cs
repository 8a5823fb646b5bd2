using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
namespace SoapWebServices.Telvonia.Ndc
{
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute(), DebuggerStepThroughAttribute(), DesignerCategoryAttribute("code"), XmlTypeAttribute(TypeName="SeatItemType", Namespace="http://eltatra.com/flx/OrderViewRS"), XmlRootAttribute("SeatItemType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class SeatItemType9 {
        
        private GenericPriceType10 priceField;
        
        private Description9[] descriptionsField;
        
        private object[] itemsField;
        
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
        [XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description9[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Location", typeof(SeatLocationType10))]
        [XmlElementAttribute("SeatReference", typeof(string), DataType="IDREF")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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
