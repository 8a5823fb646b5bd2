namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class TicketDocument1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public CouponInfoType10[] CouponInfo;

        /// <remarks/>
        public string TicketDocNbr;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfIssue;

        /// <remarks/>
        public string NumberofBooklets;
    }
}
