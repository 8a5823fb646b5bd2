using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace webservices.sabre {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class ProfilesPNRBProfile {
        public string ProfileID;
        public string ProfileType;
        public string PolicyId;
        public string PreferenceId;
        public string PolicyRemovalReason;
        public string OwningAgency;
        public string AirlineCode;
        [XmlElementAttribute("FrequentFlyer")]
        public CustomerLoyalty[] FrequentFlyer;
        [XmlElementAttribute("ValueScore")]
        public CV_Score[] ValueScore;
        [XmlAttributeAttribute()]
        public string id;
    }

#if false // CustomerLoyalty stands again in CustomerLoyalty.cs (another copy of the schema type under the same name); built once, from there
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class CustomerLoyalty {
        public string MembershipID;
        public string LevelValue;
        public MembershipLevelTypeCodes LevelType;
        [XmlIgnoreAttribute()]
        public bool LevelTypeSpecified;
        public string Vendor;
        public TravelSectorType VendorType;
        [XmlIgnoreAttribute()]
        public bool VendorTypeSpecified;
    }
#endif
}
