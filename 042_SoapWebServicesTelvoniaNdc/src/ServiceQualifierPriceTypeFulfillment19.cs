namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public class ServiceQualifierPriceTypeFulfillment19
    {
        private ServiceQualifierPriceTypeFulfillmentOfferValidDates19 offerValidDatesField;
        private FulfillmentPartnerType29 providerField;
        private ServiceQualifierPriceTypeFulfillmentLocation19 locationField;
        private string refsField;
        public ServiceQualifierPriceTypeFulfillmentOfferValidDates19 OfferValidDates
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
        public FulfillmentPartnerType29 Provider
        {
            get
            {
                return providerField;
            }
            set
            {
                providerField = value;
            }
        }
        public ServiceQualifierPriceTypeFulfillmentLocation19 Location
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
