namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfMediaType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfMediaType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public class ListOfMediaType5
    {
        private ListOfMediaTypeMedia5[] mediaField;

        [System.Xml.Serialization.XmlElementAttribute("Media")]
        public ListOfMediaTypeMedia5[] Media
        {
            get
            {
                return mediaField;
            }
            set
            {
                mediaField = value;
            }
        }
    }
}
