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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FrequentFlyer", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentFlyer", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public partial class FrequentFlyer4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PartnershipAirlineCodes")]
        public string[] PartnershipAirlineCodes;
        
        /// <remarks/>
        public string ActionCode;
        
        /// <remarks/>
        public string PreviousActionCode;
        
        /// <remarks/>
        public string Vendor;
        
        /// <remarks/>
        public string ReceivingCarrierCode;
        
        /// <remarks/>
        public short VitType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VitTypeSpecified;
        
        /// <remarks/>
        public string FrequentFlyerNumber;
        
        /// <remarks/>
        public string MembershipID;
        
        /// <remarks/>
        public string ProductType;
        
        /// <remarks/>
        public string ProgramCode;
        
        /// <remarks/>
        public string Provider;
        
        /// <remarks/>
        public string CITierLevel;
        
        /// <remarks/>
        public string ATPCOTierLevel;
        
        /// <remarks/>
        public string Indicators;
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public string Banner;
        
        /// <remarks/>
        public string Tag;
        
        /// <remarks/>
        public string Tag2Char;
        
        /// <remarks/>
        public short TierPriority;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TierPrioritySpecified;
    }
}
