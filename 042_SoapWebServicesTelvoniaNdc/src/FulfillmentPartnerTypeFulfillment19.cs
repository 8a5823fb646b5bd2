namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public class FulfillmentPartnerTypeFulfillment19
    {
        private FulfillmentPartnerTypeFulfillmentOfferValidDates19 offerValidDatesField;
        private FulfillmentPartnerTypeFulfillmentLocation19 locationField;
        private string refsField;
        public FulfillmentPartnerTypeFulfillmentOfferValidDates19 OfferValidDates
        {
            get
            {
                return offerValidDatesField;
            }
            set
            {
                offerValidDatesField = value;
            }
        }
        public FulfillmentPartnerTypeFulfillmentLocation19 Location
        {
            get
            {
                return locationField;
            }
            set
            {
                locationField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }
}
