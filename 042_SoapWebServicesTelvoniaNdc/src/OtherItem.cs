using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class OtherItem : OtherItemType {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class OtherItemType {
        
        private GenericPriceType priceField;
        
        private string descriptionField;
        
        private string refsField;
        
        public GenericPriceType Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [XmlAttribute(DataType="IDREFS")]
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
