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
        [System.Xml.Serialization.XmlRootAttribute("BaggageItem", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
        public partial class BaggageItem8 : BaggageItemType9 {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
        [System.Xml.Serialization.XmlRootAttribute("BaggageItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
        public partial class BaggageItemType9 {
            private GenericPriceType9 priceField;
            
            private string validatingCarrierField;
            
            private BaggageItemTypeBagDetail8[] bagDetailsField;
            
            private string refsField;

            public GenericPriceType9 Price {
                get {
                    return this.priceField;
                }
                set {
                    this.priceField = value;
                }
            }
            
            public string ValidatingCarrier {
                get {
                    return this.validatingCarrierField;
                }
                set {
                    this.validatingCarrierField = value;
                }
            }
            
            [System.Xml.Serialization.XmlArrayItemAttribute("BagDetail", IsNullable=false)]
            public BaggageItemTypeBagDetail8[] BagDetails {
                get {
                    return this.bagDetailsField;
                }
                set {
                    this.bagDetailsField = value;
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

            [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
            [System.SerializableAttribute()]
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            [System.Xml.Serialization.XmlTypeAttribute(TypeName="GenericPriceType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
            [System.Xml.Serialization.XmlRootAttribute("GenericPriceType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
            public partial class GenericPriceType9 {
                
                private CurrencyAmountOptType8 baseAmountField;
                
                private object equivalentField;
                
                private FeeSurchargeType9[] surchargesField;
                
               private TaxDetailType9 taxesField;
                
                private TaxExemption8 taxExemptionField;
                
                private GenericPriceTypeFees8 feesField;
                
                private GenericPriceTypeTotal8 totalField;
                
                public CurrencyAmountOptType8 BaseAmount {
                    get {
                        return this.baseAmountField;
                    }
                    set {
                        this.baseAmountField = value;
                    }
                }
                
                public object Equivalent {
                    get {
                        return this.equivalentField;
                    }
                    set {
                        this.equivalentField = value;
                    }
                }
                
                [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
                public FeeSurchargeType9[] Surcharges {
                    get {
                        return this.surchargesField;
                    }
                    set {
                        this.surchargesField = value;
                    }
                }
                
                public TaxDetailType9 Taxes {
                    get {
                        return this.taxesField;
                    }
                    set {
                        this.taxesField = value;
                    }
                }
                
                public TaxExemption8 TaxExemption {
                    get {
                        return this.taxExemptionField;
                    }
                    set {
                        this.taxExemptionField = value;
                    }
                }
                
                public GenericPriceTypeFees8 Fees {
                    get {
                        return this.feesField;
                    }
                    set {
                        this.feesField = value;
                    }
                }
                
                public GenericPriceTypeTotal8 Total {
                    get {
                        return this.totalField;
                    }
                    set {
                        this.totalField = value;
                    }
                }
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
            [System.SerializableAttribute()]
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
            public partial class GenericPriceTypeFees8 : FeeSurchargeType9 {
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
            [System.SerializableAttribute()]
            [System.Diagnostics.DebuggerStepThroughAttribute()]
            [System.ComponentModel.DesignerCategoryAttribute("code")]
            [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
            public partial class GenericPriceTypeTotal8 {
                
                private object itemField;

                [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing8))]
                [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceSimpleType8))]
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
