using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [Serializable()]
    [XmlInclude(typeof(AirShopReqParamsType))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class MessageParamsBaseType
    {

        private LanguageCode[] languagesField;

        private MessageParamsBaseTypeFiledInCurrency[] currCodesField;

        private MeasurementTypeListType measurementSystemField;

        private bool measurementSystemFieldSpecified;

        private string refsField;

        /// <remarks/>
        [XmlArrayItem("LanguageCode", IsNullable = false)]
        public LanguageCode[] Languages
        {
            get
            {
                return this.languagesField;
            }
            set
            {
                this.languagesField = value;
            }
        }

        /// <remarks/>
        [XmlArrayItem("FiledInCurrency", IsNullable = false)]
        public MessageParamsBaseTypeFiledInCurrency[] CurrCodes
        {
            get
            {
                return this.currCodesField;
            }
            set
            {
                this.currCodesField = value;
            }
        }

        /// <remarks/>
        public MeasurementTypeListType MeasurementSystem
        {
            get
            {
                return this.measurementSystemField;
            }
            set
            {
                this.measurementSystemField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool MeasurementSystemSpecified
        {
            get
            {
                return this.measurementSystemFieldSpecified;
            }
            set
            {
                this.measurementSystemFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class MessageParamsBaseTypeFiledInCurrency
    {

        private CurrCode1 currCodeField;

        private string amountField;

        /// <remarks/>
        public CurrCode1 CurrCode
        {
            get
            {
                return this.currCodeField;
            }
            set
            {
                this.currCodeField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
    }
}
