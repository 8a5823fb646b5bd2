namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("DocumentNumber", Namespace = "http://eltatra.com/flx/TicketEMDVoidRS", IsNullable = false)]
    public class DocumentNumber14
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConjDocumentNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Date;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EMDPCC;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string EMDIATA;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCTime;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocName;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
