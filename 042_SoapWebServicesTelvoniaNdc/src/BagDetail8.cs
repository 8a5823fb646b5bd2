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
        public partial class BaggageItemTypeBagDetail8 {
            
            private string validatingCarrierField;
            
            private CheckedBags8 checkedBagsField;
            
            private CarryOnBags8 carryOnBagsField;
            
            private BagDisclosureType8 disclosureField;
            
            private BaggageItemTypeBagDetailPrice8 priceField;
            
            private BagDetailAssociation8 bagDetailAssociationField;
            
            public string ValidatingCarrier {
                get {
                    return this.validatingCarrierField;
                }
                set {
                    this.validatingCarrierField = value;
                }
            }
            
            public CheckedBags8 CheckedBags {
                get {
                    return this.checkedBagsField;
                }
                set {
                    this.checkedBagsField = value;
                }
            }
            
            public CarryOnBags8 CarryOnBags {
                get {
                    return this.carryOnBagsField;
                }
                set {
                    this.carryOnBagsField = value;
                }
            }
            
            public BagDisclosureType8 Disclosure {
                get {
                    return this.disclosureField;
                }
                set {
                    this.disclosureField = value;
                }
            }
            
            public BaggageItemTypeBagDetailPrice8 Price {
                get {
                    return this.priceField;
                }
                set {
                    this.priceField = value;
                }
            }
            
            public BagDetailAssociation8 BagDetailAssociation {
                get {
                    return this.bagDetailAssociationField;
                }
                set {
                    this.bagDetailAssociationField = value;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
        public partial class BaggageItemTypeBagDetailPrice8 {
            
            private object itemField;

            [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing8))]
            [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing8))]
            [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice8))]
            [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice8))]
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
