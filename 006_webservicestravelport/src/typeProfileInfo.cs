namespace webservices.travelport {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeAccountTypeProfileInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeTravelerGroupInfoHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeTravelerInfoHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeAccountInfoHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeAgentInfoHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeBranchInfoHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeBranchGroupInfoHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeAgencyInfoHistory))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeAgencyGroupInfoHistory))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public partial class typeProfileInfo {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AdditionalIdentifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
    }
}
