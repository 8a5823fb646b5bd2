namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelAgencyParticipantType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyParticipantType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    public partial class TravelAgencyParticipantType14 : TrvlAgencyMsgPartyCoreType14
    {
        private string sequenceNumberField;

        [System.Xml.Serialization.XmlAttributeAttribute()]

        public string SequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }
    }
}
