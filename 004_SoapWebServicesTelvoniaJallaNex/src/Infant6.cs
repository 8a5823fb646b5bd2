namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("Infant", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public class Infant6 {
        public ElementNumber6 ElementNumber;

        public string Surname;

        public string GivenName;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;

        public Gender46 Gender;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
    }
}
