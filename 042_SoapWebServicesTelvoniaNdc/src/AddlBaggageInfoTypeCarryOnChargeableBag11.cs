using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public class AddlBaggageInfoTypeCarryOnChargeableBag11
    {

        private AddlBaggageInfoTypeCarryOnChargeableBagEmbargo11[] embargoField;

        private string typeField;

        private string amountField;

        private string currencyCodeField;

        private string maxBagDimField;

        private string maxBagWghtField;

        /// <remarks/>
        [XmlElement("Embargo")]
        public AddlBaggageInfoTypeCarryOnChargeableBagEmbargo11[] Embargo
        {
            get => embargoField;
            set => embargoField = value;
        }

        /// <remarks/>
        [XmlAttribute]
        public string Type
        {
            get => typeField;
            set => typeField = value;
        }

        /// <remarks/>
        [XmlAttribute]
        public string Amount
        {
            get => amountField;
            set => amountField = value;
        }

        /// <remarks/>
        [XmlAttribute]
        public string CurrencyCode
        {
            get => currencyCodeField;
            set => currencyCodeField = value;
        }

        /// <remarks/>
        [XmlAttribute]
        public string MaxBagDim
        {
            get => maxBagDimField;
            set => maxBagDimField = value;
        }

        /// <remarks/>
        [XmlAttribute]
        public string MaxBagWght
        {
            get => maxBagWghtField;
            set => maxBagWghtField = value;
        }
    }

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public class AddlBaggageInfoTypeCarryOnChargeableBagEmbargo11
    {

        private string infoField;

        /// <remarks/>
        [XmlAttribute]
        public string Info
        {
            get => infoField;
            set => infoField = value;
        }
    }
}
