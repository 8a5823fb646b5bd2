using System;
using System.Xml;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType20 {
        
        MediaItemReference,
        
        MediaLink,
        // the names below are used by callers in this tree
        Class = 2,
    }
}
