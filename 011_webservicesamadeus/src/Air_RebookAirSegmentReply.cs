namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/ARBKUR_14_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/ARBKUR_14_1_1A", IsNullable=false)]
    public partial class Air_RebookAirSegmentReply
    {

        /// <remarks/>
        public Air_RebookAirSegmentReplyMessageErrorInfo messageErrorInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("originDestinationDetails")]
        public Air_RebookAirSegmentReplyOriginDestinationDetails[] originDestinationDetails;
    }
}
