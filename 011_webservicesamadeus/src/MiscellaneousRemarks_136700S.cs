using SimpleSOAPClient.Helpers;
using System;

namespace webservices.amadeus
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MiscellaneousRemarksType_136700S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MiscellaneousRemarksType_136700S", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class MiscellaneousRemarksType_136700S2
    {
        public MiscellaneousRemarkType_198195C2 remarkDetails;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MiscellaneousRemarkType_198195C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MiscellaneousRemarkType_198195C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class MiscellaneousRemarkType_198195C2
    {
        public string type;
        public string freetext;
        public string businessFunction;
        public string language;
        public string source;
        public string encoding;
    }
}
