namespace webservices.amadeus
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MinimumStay", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class MinimumStay3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DayOfWeek", typeof(string), DataType = "positiveInteger")]
        [System.Xml.Serialization.XmlElementAttribute("DayQuantity", typeof(MinimumStayDayQuantity3))]
        public object Item;
    }
}
