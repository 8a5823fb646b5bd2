namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PNR_AddMultiElements", Namespace="http://xml.amadeus.com/PNRADD_21_1_1A", IsNullable=false)]
    public partial class PNR_AddMultiElements6
    {

        /// <remarks/>
        public PNR_AddMultiElementsDataElementsMaster4 dataElementsMaster;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("originDestinationDetails")]
        public PNR_AddMultiElementsOriginDestinationDetails4[] originDestinationDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pnrActions")]
        public string[] pnrActions;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("travellerInfo")]
        public PNR_AddMultiElementsTravellerInfo6[] travellerInfo;
    }
}
