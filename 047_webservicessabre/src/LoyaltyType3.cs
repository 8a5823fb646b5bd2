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
    [XmlTypeAttribute(TypeName = "LoyaltyType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class LoyaltyType3 {

        public string ProgramName;

        public string MembershipID;

        public CodeDescriptionType2 LoyaltyLevel;

        public System.DateTime EffectiveDate;

        [XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified;

        public System.DateTime ExpireDate;

        [XmlIgnoreAttribute()]
        public bool ExpireDateSpecified;

        [XmlElement("Remark")]
        public string[] Remark;
    }
}
