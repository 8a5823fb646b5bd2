namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public partial class RequestType2
    {

        /// <remarks/>
        public string ActionContextCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BookingRef")]
        public BookingRefType2[] BookingRef;

        /// <remarks/>
        public ChangeOrderType ChangeOrder;

        /// <remarks/>
        public DataListsType2 DataLists;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareWaiver")]
        public FareWaiverType[] FareWaiver;

        /// <remarks/>
        public OrderType2 Order;

        /// <remarks/>
        public string OrderChangeParameters;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PaxGroup")]
        public PaxGroupType2[] PaxGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PaymentInfo")]
        public PaymentInfoType1[] PaymentInfo;
    }
}
