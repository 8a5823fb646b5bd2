namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("GroupInfo", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = false)]
    public class GroupInfo15
    {
        /// <remarks/>
        public object GroupName;

        /// <remarks/>
        public object GroupApproval;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GroupFareDetails")]
        public GroupInfoGroupFareDetails15[] GroupFareDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string GroupSize;

        /// <remarks/>
        public GroupInfoNameTimeLimit15 NameTimeLimit;

        /// <remarks/>
        public GroupInfoDepositTimeLimit15 DepositTimeLimit;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OriginalGroupSize;
    }
}
