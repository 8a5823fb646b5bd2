namespace SoapWebServices.Telvonia.Ndc {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FltPriceResParamsType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MessageParamsBaseType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("MessageParamsBaseType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public class MessageParamsBaseType6 {
        private LanguageCode5[] languagesField;

        private MessageParamsBaseTypeFiledInCurrency5[] currCodesField;

        private MeasurementTypeListType5 measurementSystemField;

        private bool measurementSystemFieldSpecified;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LanguageCode", IsNullable = false)]
        public LanguageCode5[] Languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FiledInCurrency", IsNullable = false)]
        public MessageParamsBaseTypeFiledInCurrency5[] CurrCodes {
            get {
                return this.currCodesField;
            }
            set {
                this.currCodesField = value;
            }
        }

        /// <remarks/>
        public MeasurementTypeListType5 MeasurementSystem {
            get {
                return this.measurementSystemField;
            }
            set {
                this.measurementSystemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeasurementSystemSpecified {
            get {
                return this.measurementSystemFieldSpecified;
            }
            set {
                this.measurementSystemFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
