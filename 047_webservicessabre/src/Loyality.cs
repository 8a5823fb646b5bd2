using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace webservices.sabre
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
    public class Loyality
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Program;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Level;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Partners;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TravelSector;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
