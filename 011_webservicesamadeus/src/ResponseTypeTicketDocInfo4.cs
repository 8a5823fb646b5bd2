namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class ResponseTypeTicketDocInfo4
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AgentID", IsNullable=false)]
        public CouponAgentType4[] AgentIDs;

        /// <remarks/>
        public AirlineIssuanceType4 IssuingAirlineInfo;

        /// <remarks/>
        public ResponseTypeTicketDocInfoPrice4 Price;

        /// <remarks/>
        public string PassengerReference;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketDocument")]
        public TicketDocument1[] TicketDocument;
    }
}
