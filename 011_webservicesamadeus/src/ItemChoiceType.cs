using System;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2010B", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType {
        
        ArrivalDateTime,
        
        DepartureDateTime,
    }
}
