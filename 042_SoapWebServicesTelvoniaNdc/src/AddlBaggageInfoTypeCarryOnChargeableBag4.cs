using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class AddlBaggageInfoTypeCarryOnChargeableBag4
    {
        private AddlBaggageInfoTypeCarryOnChargeableBagEmbargo4[] embargoField;

        private string typeField;

        private string amountField;

        private string currencyCodeField;

        private string maxBagDimField;

        private string maxBagWghtField;

        [XmlElementAttribute("Embargo")]
        public AddlBaggageInfoTypeCarryOnChargeableBagEmbargo4[] Embargo
        {
            get
            {
                return this.embargoField;
            }
            set
            {
                this.embargoField = value;
            }
        }


        [XmlAttributeAttribute()]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }


        [XmlAttributeAttribute()]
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


        [XmlAttributeAttribute()]
        public string CurrencyCode
        {
            get
            {
                return this.currencyCodeField;
            }
            set
            {
                this.currencyCodeField = value;
            }
        }


        [XmlAttributeAttribute()]
        public string MaxBagDim
        {
            get
            {
                return this.maxBagDimField;
            }
            set
            {
                this.maxBagDimField = value;
            }
        }


        [XmlAttributeAttribute()]
        public string MaxBagWght
        {
            get
            {
                return this.maxBagWghtField;
            }
            set
            {
                this.maxBagWghtField = value;
            }
        }
    }
}
