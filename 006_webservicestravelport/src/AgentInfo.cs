using System.Xml.Serialization;

namespace webservices.travelport
{
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class AgentInfo : typeProfileInfo
    {
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public Address[] Address;

        [System.Xml.Serialization.XmlElementAttribute("Phone")]
        public Phone[] Phone;

        [System.Xml.Serialization.XmlElementAttribute("ElectronicAddress")]
        public ElectronicAddress[] ElectronicAddress;

        [System.Xml.Serialization.XmlElementAttribute("ExternalIdentifier")]
        public ExternalIdentifier[] ExternalIdentifier;

        [System.Xml.Serialization.XmlAttribute()]
        public string UserName;

        [System.Xml.Serialization.XmlAttribute()]
        public string OccupationalTitle;

        [System.Xml.Serialization.XmlAttribute()]
        public string Title;

        [System.Xml.Serialization.XmlAttribute()]
        public string Nickname;

        [System.Xml.Serialization.XmlAttribute()]
        public string GivenName;

        [System.Xml.Serialization.XmlAttribute()]
        public string OtherName;

        [System.Xml.Serialization.XmlAttribute()]
        public string Surname;

        [System.Xml.Serialization.XmlAttribute()]
        public string Suffix;

        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string DefaultBranchID;

        [System.Xml.Serialization.XmlAttribute()]
        public string DefaultBranchCode;

        [System.Xml.Serialization.XmlAttribute()]
        public string AlternateAgentID;
    }
}
