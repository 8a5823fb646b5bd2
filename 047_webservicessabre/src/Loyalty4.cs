using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Loyalty", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("Loyalty", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public partial class Loyalty4 {
        
        /// <remarks/>
        public string ProgramName;
        
        /// <remarks/>
        public string MembershipID;
        
        /// <remarks/>
        public CodeDescription3 LoyaltyLevel;
        
        /// <remarks/>
        public System.DateTime EffectiveDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified;
        
        /// <remarks/>
        public System.DateTime ExpireDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpireDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public string[] Remark;
        
        /// <remarks/>
        public LoyaltyMetadata3 Metadata;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrequentFlyer")]
        public FrequentFlyer13 Item;
    }
}
