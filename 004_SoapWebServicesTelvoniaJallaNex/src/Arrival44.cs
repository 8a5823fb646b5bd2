namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("Arrival", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public class Arrival44 {
        public string AirportCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;

        public string Time;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ChangeOfDay;
        
        public string Terminal;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AirportName;
    }
}
