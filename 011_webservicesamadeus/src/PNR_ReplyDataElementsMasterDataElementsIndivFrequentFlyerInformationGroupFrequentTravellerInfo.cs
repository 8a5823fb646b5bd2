namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public partial class PNR_ReplyDataElementsMasterDataElementsIndivFrequentFlyerInformationGroupFrequentTravellerInfo
    {

        /// <remarks/>
        public PNR_ReplyDataElementsMasterDataElementsIndivFrequentFlyerInformationGroupFrequentTravellerInfoFrequentTraveler frequentTraveler;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("priorityDetails")]
        public PNR_ReplyDataElementsMasterDataElementsIndivFrequentFlyerInformationGroupFrequentTravellerInfoPriorityDetails[] priorityDetails;
    }
}
