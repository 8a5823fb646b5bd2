using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Xml;

namespace SoapWebServices.Telvonia.Ndc {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
        public partial class OrderOfferItemTypeOfferItemType8 {
            
            private object[] itemsField;


            [System.Xml.Serialization.XmlElementAttribute("BaggageItem", typeof(BaggageItem8))]
            [System.Xml.Serialization.XmlElementAttribute("DetailedFlightItem", typeof(DetailedFlightItem8))]
            [System.Xml.Serialization.XmlElementAttribute("OtherItem", typeof(OtherItem8))]
            [System.Xml.Serialization.XmlElementAttribute("SeatItem", typeof(SeatItem8))]
            public object[] Items {
                get {
                    return this.itemsField;
                }
                set {
                    this.itemsField = value;
                }
            }


        }
}
