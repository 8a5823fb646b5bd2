using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.sabre
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlInclude(typeof(PersonNameDetailed))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PersonName", Namespace = "http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("PersonName", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
    public class PersonName1
    {
        public string Prefix;

        public string Given;

        public string Middle;

        public string Surname;

        public string Suffix;

        public PersonNameType5 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        public string PreferredFirstName;

        public string PreferredSurname;
    }
}
