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
            [System.Xml.Serialization.XmlTypeAttribute(TypeName="CombinationPriceSimpleType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
            [System.Xml.Serialization.XmlRootAttribute("CombinationPriceSimpleType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
            public partial class CombinationPriceSimpleType8 {
                
                private CombinationPriceSimpleTypePartial8 partialField;

                public CombinationPriceSimpleTypePartial8 Partial {
                    get {
                        return this.partialField;
                    }
                    set {
                        this.partialField = value;
                    }
                }
            }


            [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
            [System.SerializableAttribute()]
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
            public partial class CombinationPriceSimpleTypePartial8 {
                
                private CombinationPriceSimpleTypePartialCurrency8 currencyField;
                
                private AwardRedemptionType8 redemptionField;
                
                public CombinationPriceSimpleTypePartialCurrency8 Currency {
                    get {
                        return this.currencyField;
                    }
                    set {
                        this.currencyField = value;
                    }
                }
                
                public AwardRedemptionType8 Redemption {
                    get {
                        return this.redemptionField;
                    }
                    set {
                        this.redemptionField = value;
                    }
                }
            }


            [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
            [System.SerializableAttribute()]
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
            public partial class CombinationPriceSimpleTypePartialCurrency8 {
                
                private object itemField;

                [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyAmount", typeof(EncodedCurrencyAmount8))]
                [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice8))]
                public object Item {
                    get {
                        return this.itemField;
                    }
                    set {
                        this.itemField = value;
                    }
                }
            }
}
