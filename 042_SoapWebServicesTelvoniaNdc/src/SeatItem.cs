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
    public class SeatItem : SeatItemType {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class SeatItemType {
        
        private GenericPriceType priceField;
        
        private Description[] descriptionsField;
        
        private object[] itemsField;
        
        private string refsField;
        
        public GenericPriceType Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        [XmlArrayItem("Description", IsNullable=false)]
        public Description[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        [XmlElement("Location", typeof(SeatLocationType))]
        [XmlElement("SeatReference", typeof(string), DataType="IDREF")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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
