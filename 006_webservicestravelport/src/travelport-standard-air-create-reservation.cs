using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.travelport
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public partial class PolicyInformationReasonCode2
    {
        public string OutOfPolicy;
        public string PurposeOfTrip;
        public Remark2 Remark;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("Remark", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class Remark2
    {
        [XmlAttribute]
        public string Key;
        [XmlText]
        public string Value;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("AccountInformation", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class AccountInformation2
    {
        public typeStructuredAddress2 Address;
        [XmlElement("PhoneNumber")]
        public PhoneNumber2[] PhoneNumber;
        [XmlAttribute]
        public string AccountName;
    }

}
