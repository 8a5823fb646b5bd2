namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/QUQPCQ_03_1_1A")]
    public partial class Queue_PlacePNRTargetDetails
    {

        /// <remarks/>
        public Queue_PlacePNRTargetDetailsCategoryDetails categoryDetails;

        /// <remarks/>
        public Queue_PlacePNRTargetDetailsPlacementDate placementDate;

        /// <remarks/>
        public Queue_PlacePNRTargetDetailsQueueNumber queueNumber;

        /// <remarks/>
        public Queue_PlacePNRTargetDetailsTargetOffice targetOffice;
    }
}
