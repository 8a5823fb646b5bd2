namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public partial class PNR_ReplySecurityInformation3ResponsibilityInformation
    {

        /// <remarks/>
        public string typeOfPnrElement;

        /// <remarks/>
        public string agentId;

        /// <remarks/>
        public string officeId;

        /// <remarks/>
        public string iataCode;
    }
}
