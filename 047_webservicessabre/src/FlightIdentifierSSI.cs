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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Flight.Identifier.SSI", Namespace = "http://services.sabre.com/STL/v01")]
    [System.Xml.Serialization.XmlRootAttribute("Flight.Identifier.SSI", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
    public class FlightIdentifierSSI
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string carrier;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime date;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
