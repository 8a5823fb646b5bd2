namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfPriceClassType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfPriceClassType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public class ListOfPriceClassType5
    {
        private PriceClassType5[] priceClassField;

        [System.Xml.Serialization.XmlElementAttribute("PriceClass")]
        public PriceClassType5[] PriceClass
        {
            get
            {
                return priceClassField;
            }
            set
            {
                priceClassField = value;
            }
        }
    }
}
