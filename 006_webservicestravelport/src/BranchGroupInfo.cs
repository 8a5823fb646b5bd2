using System.ComponentModel;

namespace webservices.travelport
{
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BranchGroupInfo : typeProfileInfo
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
        public string Name;

        [System.Xml.Serialization.XmlAttribute()]
        public string BranchGroupCode;

        [System.Xml.Serialization.XmlAttribute()]
        public bool ProfileSyncTo;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileSyncToSpecified;

        [System.Xml.Serialization.XmlAttribute()]
        public bool ProfileSyncFrom;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileSyncFromSpecified;

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool URSyncTo;

        public BranchGroupInfo()
        {
            this.URSyncTo = false;
        }
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BridgeBranch
    {
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string ProfileID;

        [System.Xml.Serialization.XmlAttribute()]
        public string BranchCode;

        [System.Xml.Serialization.XmlAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Default;

        public BridgeBranch()
        {
            this.Default = false;
        }
    }
}
