namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    public partial class PNR_AddMultiElementsOriginDestinationDetails4
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("itineraryInfo")]
        public PNR_AddMultiElementsOriginDestinationDetailsItineraryInfo6[] itineraryInfo;

        /// <remarks/>
        public OriginAndDestinationDetailsTypeI11 originDestination;
    }
}
