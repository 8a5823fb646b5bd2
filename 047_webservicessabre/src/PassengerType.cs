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
    [XmlTypeAttribute(TypeName = "PassengerType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class PassengerType2 {

        public PassengerTypeType3 Type;

        public PersonNameType4 PersonName;

        [XmlElement("Telephone")]
        public PhoneType3[] Telephone;

        [XmlElement("Email")]
        public string[] Email;

        [XmlElement("Address")]
        public AddressType4[] Address;

        public int Age;

        [XmlIgnoreAttribute()]
        public bool AgeSpecified;

        [XmlElement(DataType = "date")]
        public System.DateTime DateOfBirth;

        [XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;

        [XmlElement("Profile")]
        public ProfileType3[] Profile;

        public string Gender;

        [XmlAttributeAttribute]
        public string passengerID;

        [XmlAttributeAttribute]
        public bool primary;

        [XmlIgnoreAttribute()]
        public bool primarySpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class PassengerTypeType3 {

        [XmlAttributeAttribute]
        public string code;

        [XmlAttributeAttribute]
        public string codeContext;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ProfileType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class ProfileType3 {

        public string ID;

        public string Type;

        public string Source;

        public string ShortType;

        public string PolicyId;

        public string PreferenceId;

        public string PolicyRemovalReason;

        public string OwningAgency;
    }
}
