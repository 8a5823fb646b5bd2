namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/QCSDRR_13_1_1A")]
    public partial class Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplay
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("categoryAndCount")]
        public Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplayCategoryAndCount[] categoryAndCount;

        /// <remarks/>
        public Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplayQueueName queueName;

        /// <remarks/>
        public Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplayQueueNumber queueNumber;
    }
}
