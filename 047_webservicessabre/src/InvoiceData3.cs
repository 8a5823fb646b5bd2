namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "InvoiceData", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class InvoiceData3
    {
        public string SnapshotId;

        public string InvoiceId;

        public int InvoiceNumber;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoiceNumberSpecified;

        public System.DateTime InvoiceCreateDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvoiceCreateDateSpecified;

        public string DkNumber;

        public string TravellerLastName;

        public string TravellerFirstName;

        [System.Xml.Serialization.XmlElementAttribute("TravellerName")]
        public NameAssociationTag2[] TravellerName;

        [System.Xml.Serialization.XmlElementAttribute("AccountingLine")]
        public string[] AccountingLine;

        [System.Xml.Serialization.XmlElementAttribute("SegmentNumber")]
        public string[] SegmentNumber;
    }
}
