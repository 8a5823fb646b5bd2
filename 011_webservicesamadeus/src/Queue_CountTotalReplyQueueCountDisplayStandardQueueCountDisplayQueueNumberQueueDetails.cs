namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/QCSDRR_13_1_1A")]
    public partial class Queue_CountTotalReplyQueueCountDisplayStandardQueueCountDisplayQueueNumberQueueDetails
    {

        /// <remarks/>
        public decimal number;
    }
}
