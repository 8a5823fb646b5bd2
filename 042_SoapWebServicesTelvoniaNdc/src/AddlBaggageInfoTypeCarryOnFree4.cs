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
    public class AddlBaggageInfoTypeCarryOnFree4
    {
        private string maxBagDimField;

        private string maxBagWghtField;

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
