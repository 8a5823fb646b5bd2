namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTSTDQ_04_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TTSTDQ_04_1_1A", IsNullable=false)]
    public partial class Ticket_DeleteTST
    {

        /// <remarks/>
        public CodedAttributeType18 deleteMode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("psaList")]
        public Ticket_DeleteTSTPsaList[] psaList;
    }
}
