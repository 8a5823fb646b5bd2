namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/QUQMDQ_03_1_1A")]
    public partial class Queue_RemoveItemTargetDetails
    {

        /// <remarks/>
        public Queue_RemoveItemTargetDetailsCategoryDetails categoryDetails;

        /// <remarks/>
        public Queue_RemoveItemTargetDetailsPlacementDate placementDate;

        /// <remarks/>
        public Queue_RemoveItemTargetDetailsQueueNumber queueNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("recordLocator")]
        public Queue_RemoveItemTargetDetailsRecordLocator[] recordLocator;

        /// <remarks/>
        public Queue_RemoveItemTargetDetailsTargetOffice targetOffice;
    }
}
