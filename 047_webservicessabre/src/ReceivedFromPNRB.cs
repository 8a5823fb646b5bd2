namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ReceivedFrom.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("ReceivedFrom.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class ReceivedFromPNRB
    {
        public string Name;

        public string AgentName;

        public string TourWholesalerPCC;

        public string NewControllingPCC;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool fromPassenger;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fromPassengerSpecified;
    }
}
