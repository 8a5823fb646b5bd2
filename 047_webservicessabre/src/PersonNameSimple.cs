using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.sabre
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PersonName.Simple", Namespace = "http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("PersonName.Simple", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
    public class PersonNameSimple
    {
        [System.Xml.Serialization.XmlElementAttribute("GivenName")]
        public string[] GivenName;

        [System.Xml.Serialization.XmlElementAttribute("MiddleName")]
        public string[] MiddleName;

        public string Surname;
    }
}
