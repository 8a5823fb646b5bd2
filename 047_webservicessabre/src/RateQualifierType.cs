using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "RateQualifierType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class RateQualifierType3 {

        public string AccountID;

        public string AccountName;

        public string PromotionCode;

        [XmlElement("SpecialInput")]
        public SpecialInputType2[] SpecialInput;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SpecialInputType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class SpecialInputType2 {

        [XmlAttributeAttribute]
        public string name;

        [XmlTextAttribute()]
        public string Value;
    }
}
