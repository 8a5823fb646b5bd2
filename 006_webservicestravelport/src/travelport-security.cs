using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.travelport
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/security_v32_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/security_v32_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PermissionInfo {
        
        [System.Xml.Serialization.XmlElementAttribute("ServicePermissionInfo")]
        public ServicePermissionInfo[] ServicePermissionInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("AssociatedRole")]
        public PermissionInfoAssociatedRole[] AssociatedRole;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CategoryDescription;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PermissionInfoType Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Version;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/security_v32_0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PermissionInfoAssociatedRole {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CategoryDescription;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/security_v32_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/security_v32_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RoleSearchResult : typeRoleSummaryData {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CanDelete;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CanModify;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CanRetrieve;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/security_v32_0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class typeRoleSummaryData {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool TravelportRestricted;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category;
        
        public typeRoleSummaryData() {
            this.TravelportRestricted = false;
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/security_v32_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/security_v32_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecuritySearchModifiers {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        [System.ComponentModel.DefaultValueAttribute("20")]
        public string MaxResults;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        [System.ComponentModel.DefaultValueAttribute("1")]
        public string StartFromResult;
        
        public SecuritySearchModifiers() {
            this.MaxResults = "20";
            this.StartFromResult = "1";
        }
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/security_v32_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/security_v32_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SearchByID {
        
        [System.Xml.Serialization.XmlElementAttribute("Permission")]
        public SearchByIDPermission[] Permission;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReturnServicePermission;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnServicePermissionSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReturnAssociatedRole;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnAssociatedRoleSpecified;
    }
}
