namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public class ServiceQualifierPriceTypeFulfillmentOfferValidDates19
    {
        private ServiceQualifierPriceTypeFulfillmentOfferValidDatesStart19 startField;
        private ServiceQualifierPriceTypeFulfillmentOfferValidDatesEnd19 endField;
        public ServiceQualifierPriceTypeFulfillmentOfferValidDatesStart19 Start
        {
            get
            {
                return startField;
            }
            set
            {
                startField = value;
            }
        }
        public ServiceQualifierPriceTypeFulfillmentOfferValidDatesEnd19 End
        {
            get
            {
                return endField;
            }
            set
            {
                endField = value;
            }
        }
    }
}
