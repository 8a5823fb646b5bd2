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
    public class AddlBaggageInfoTypeCarryOnAllowableBag4
    {
        private string determiningCarrierCodeField;

        private string typeField;

        private string numberField;

        [XmlAttributeAttribute()]
        public string DeterminingCarrierCode
        {
            get
            {
                return this.determiningCarrierCodeField;
            }
            set
            {
                this.determiningCarrierCodeField = value;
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


        [XmlAttributeAttribute(DataType="integer")]
        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }
    }
}
