using SimpleSOAPClient.Helpers;
using System;

namespace webservices.amadeus
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OriginatorIdentificationDetailsTypeI_198179C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginatorIdentificationDetailsTypeI_198179C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class OriginatorIdentificationDetailsTypeI_198179C2
    {
        public string originatorId;
    }
}
