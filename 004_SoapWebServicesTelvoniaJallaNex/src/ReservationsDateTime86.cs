using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    [XmlRoot("ReservationsDateTime", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
    public class ReservationsDateTime86
    {
        /// <remarks/>
        [XmlElement("Date", typeof(System.DateTime), DataType = "date")]
        [XmlElement("Time", typeof(string))]
        [XmlElement("TimeStamp", typeof(System.DateTime))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items;

        /// <remarks/>
        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType297[] ItemsElementName;
    }
}
