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
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderOfferItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
        [System.Xml.Serialization.XmlRootAttribute("OrderOfferItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
        public partial class OrderOfferItemType8 {
            
            private OfferItemID8 offerItemIDField;
            
            private OrderOfferItemTypeOfferItemType8 offerItemTypeField;
            
            private OfferItemTimeLimitSetTypeTimeLimit8[] timeLimitsField;
            
            private string refsField;
            
            public OfferItemID8 OfferItemID {
                get {
                    return this.offerItemIDField;
                }
                set {
                    this.offerItemIDField = value;
                }
            }
            
            public OrderOfferItemTypeOfferItemType8 OfferItemType {
                get {
                    return this.offerItemTypeField;
                }
                set {
                    this.offerItemTypeField = value;
                }
            }
            
            [System.Xml.Serialization.XmlArrayItemAttribute("TimeLimit", IsNullable=false)]
            public OfferItemTimeLimitSetTypeTimeLimit8[] TimeLimits {
                get {
                    return this.timeLimitsField;
                }
                set {
                    this.timeLimitsField = value;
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
