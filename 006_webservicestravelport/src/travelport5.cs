using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.travelport
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingRetrieveDocumentRsp : BookingBaseRsp {
        
        [System.Xml.Serialization.XmlElementAttribute("ETR", Namespace="http://www.travelport.com/schema/air_v53_0")]
        public ETR[] ETR;
        
        [System.Xml.Serialization.XmlElementAttribute("DocumentFailureInfo")]
        public typeFailureInfo[] DocumentFailureInfo;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/security_v32_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/security_v32_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServicePermissionID {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/security_v32_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/security_v32_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ServicePermissionInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CategoryDescription;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/security_v32_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/security_v32_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProfileReference : typeAgencyHierarchyLongReference {
        
        public ParentProfileReference ParentProfileReference;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileEntityStatus1 ProfileStatus;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/security_v32_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/security_v32_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ParentProfileReference : typeAgencyHierarchyLongReference {
        
        [System.Xml.Serialization.XmlElementAttribute("ParentProfileReference")]
        public ParentProfileReference ParentProfileReference1;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileEntityStatus1 ProfileStatus;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/common_v32_0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class typeAgencyHierarchyLongReference : typeAgencyHierarchyReference {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ProfileVersion;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileName;
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeAgencyHierarchyLongReference))]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/common_v32_0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class typeAgencyHierarchyReference {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ProfileID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeAgencyProfileLevel ProfileType;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/security_v32_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/security_v32_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Modifiers {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        [System.ComponentModel.DefaultValueAttribute("20")]
        public string MaxResults;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        [System.ComponentModel.DefaultValueAttribute("1")]
        public string StartFromResult;
        
        public Modifiers() {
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
    public class ResourceLevel : typeResourceLevel {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/security_v32_0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class typeResourceLevel {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeResourceLevelType Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccessLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeResourceTarget ResourceTarget;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResourceTargetSpecified;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/security_v32_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/security_v32_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ResourceLevelInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccessLevel;
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/security_v32_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/security_v32_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Role {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ResourceLevel", IsNullable=false)]
        public ResourceLevel[] TransactionalResources;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ResourceLevel", IsNullable=false)]
        public ResourceLevel[] AssignableResources;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Version;
        
        public Role() {
            this.TravelportRestricted = false;
        }
    }
}
