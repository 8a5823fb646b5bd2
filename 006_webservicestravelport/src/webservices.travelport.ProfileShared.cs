using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace webservices.travelport {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeSearchPhone", Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public partial class typeSearchPhone {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocalNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeSearchElectronicAddress", Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public partial class typeSearchElectronicAddress {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Address;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeContactPurpose Purpose;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeSearchLoyaltyProgram", Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public partial class typeSearchLoyaltyProgram {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeSearchPaymentDetails", Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public partial class typeSearchPaymentDetails {
        
        public typeDateOptions ExpirationDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typePaymentType Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaymentSupplier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class ProfileSearchModifiers {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        [System.ComponentModel.DefaultValueAttribute("20")]
        public string MaxResults;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        [System.ComponentModel.DefaultValueAttribute("1")]
        public string StartFromResult;
        
        public ProfileSearchModifiers() {
            this.MaxResults = "20";
            this.StartFromResult = "1";
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class ProfileTypeSearch {
        
        [System.Xml.Serialization.XmlElementAttribute("AccountCriteria", typeof(AccountCriteria))]
        [System.Xml.Serialization.XmlElementAttribute("AgencyCriteria", typeof(AgencyCriteria))]
        [System.Xml.Serialization.XmlElementAttribute("AgencyGroupCriteria", typeof(AgencyGroupCriteria))]
        [System.Xml.Serialization.XmlElementAttribute("AgentCriteria", typeof(AgentCriteria))]
        [System.Xml.Serialization.XmlElementAttribute("BranchCriteria", typeof(BranchCriteria))]
        [System.Xml.Serialization.XmlElementAttribute("BranchGroupCriteria", typeof(BranchGroupCriteria))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerCriteria", typeof(TravelerCriteria1))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerGroupCriteria", typeof(TravelerGroupCriteria))]
        public typeProfileSearchCriteria Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class AccountCriteria : typeAccountTypeProfileSearchCriteria {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeAccountTypeProfileSearchCriteria", Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public partial class typeAccountTypeProfileSearchCriteria : typeProfileSearchCriteria {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MidOfficeID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeProfileSearchCriteria", Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(typeAccountTypeProfileSearchCriteria))]
    public partial class typeProfileSearchCriteria {
        
        public typeSearchAddress Address;
        
        public typeSearchPhone Phone;
        
        public typeSearchElectronicAddress ElectronicAddress;
        
        public typeSearchExternalIdentifier ExternalIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AdditionalIdentifier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeSearchExternalIdentifier", Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    public partial class typeSearchExternalIdentifier {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExtID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class AgencyCriteria : typeProfileSearchCriteria {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IataNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class AgencyGroupCriteria : typeProfileSearchCriteria {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class AgentCriteria : typeProfileSearchCriteria {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Username;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GivenName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Surname;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AlternateAgentID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class BranchCriteria : typeProfileSearchCriteria {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IataNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeFilterControlAndWorkspace.WorkspaceOnly)]
        public typeFilterControlAndWorkspace BranchType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BranchCode;
        
        public BranchCriteria() {
            this.BranchType = typeFilterControlAndWorkspace.WorkspaceOnly;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class BranchGroupCriteria : typeProfileSearchCriteria {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BranchGroupCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerCriteria", Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class TravelerCriteria1 : typeAccountTypeProfileSearchCriteria {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GivenName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Surname;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class TravelerGroupCriteria : typeAccountTypeProfileSearchCriteria {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class ProfileParentSearchSummary {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ProfileID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileType3 ProfileType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProvisioningCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HierarchyLevelID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileEntityStatus Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImmediateParentRef;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class ProfileSummary {
        
        [System.Xml.Serialization.XmlElementAttribute("AccountInfo", typeof(AccountInfo))]
        [System.Xml.Serialization.XmlElementAttribute("AgencyGroupInfo", typeof(AgencyGroupInfo))]
        [System.Xml.Serialization.XmlElementAttribute("AgencyInfo", typeof(AgencyInfo2))]
        [System.Xml.Serialization.XmlElementAttribute("AgentInfo", typeof(AgentInfo))]
        [System.Xml.Serialization.XmlElementAttribute("BranchGroupInfo", typeof(BranchGroupInfo))]
        [System.Xml.Serialization.XmlElementAttribute("BranchInfo", typeof(BranchInfo))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerGroupInfo", typeof(TravelerGroupInfo))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerInfo", typeof(TravelerInfo))]
        public typeProfileInfo Item;
        
        [System.Xml.Serialization.XmlElementAttribute("ImmediateParentProfile")]
        public ProfileSummaryImmediateParentProfile[] ImmediateParentProfile;
        
        [System.Xml.Serialization.XmlElementAttribute("Contract")]
        public Contract[] Contract;
        
        [System.Xml.Serialization.XmlElementAttribute("AlternateContact")]
        public AlternateContact[] AlternateContact;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelDocument")]
        public TravelDocument[] TravelDocument;
        
        [System.Xml.Serialization.XmlElementAttribute("AccountingReference")]
        public AccountingReference[] AccountingReference;
        
        [System.Xml.Serialization.XmlElementAttribute("PolicyReference")]
        public PolicyReference[] PolicyReference;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramEnrollment")]
        public LoyaltyProgramEnrollment[] LoyaltyProgramEnrollment;
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
        public FormOfPayment3[] FormOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute("FieldData")]
        public FieldData[] FieldData;
        
        [System.Xml.Serialization.XmlElementAttribute("FieldGroupData")]
        public FieldGroupData[] FieldGroupData;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ProfileID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileType3 ProfileType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileEntityStatus Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HierarchyLevelID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Version;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    public partial class ProfileSummaryImmediateParentProfile {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImmediateParentRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ControlBranch;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ControlBranchSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class ModifyTag {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Label;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string DisplayOrder;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class Tag {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Label;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string DisplayOrder;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string AgencyID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class TemplateInfoUpdate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class TemplateModifyCmd {
        
        [System.Xml.Serialization.XmlElementAttribute("CustomFieldAdd", typeof(CustomFieldAdd))]
        [System.Xml.Serialization.XmlElementAttribute("CustomFieldDelete", typeof(CustomFieldDelete))]
        [System.Xml.Serialization.XmlElementAttribute("CustomFieldGroupAdd", typeof(CustomFieldGroupAdd))]
        [System.Xml.Serialization.XmlElementAttribute("CustomFieldGroupDelete", typeof(CustomFieldGroupDelete))]
        [System.Xml.Serialization.XmlElementAttribute("CustomFieldGroupUpdate", typeof(CustomFieldGroupUpdate))]
        [System.Xml.Serialization.XmlElementAttribute("CustomFieldUpdate", typeof(CustomFieldUpdate))]
        [System.Xml.Serialization.XmlElementAttribute("EndpointAdd", typeof(EndpointAdd))]
        [System.Xml.Serialization.XmlElementAttribute("EndpointRemove", typeof(EndpointRemove))]
        [System.Xml.Serialization.XmlElementAttribute("FixedFieldUpdate", typeof(FixedFieldUpdate))]
        [System.Xml.Serialization.XmlElementAttribute("FixedGroupUpdate", typeof(FixedGroupUpdate))]
        [System.Xml.Serialization.XmlElementAttribute("TemplateInfoUpdate", typeof(TemplateInfoUpdate))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class ProfileTemplate {
        
        [System.Xml.Serialization.XmlElementAttribute("CustomField", typeof(CustomField))]
        [System.Xml.Serialization.XmlElementAttribute("CustomFieldGroup", typeof(CustomFieldGroup))]
        [System.Xml.Serialization.XmlElementAttribute("FixedFieldGroup", typeof(FixedFieldGroup))]
        [System.Xml.Serialization.XmlElementAttribute("OverrideDefinition", typeof(OverrideDefinition))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int BaseTemplateID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseTemplateIDSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string OwnerProfileID;
        
        public ProfileTemplate() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class CustomField : typeCustomField {
        
        [System.Xml.Serialization.XmlElementAttribute("ActionRef")]
        public ActionRef[] ActionRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Label;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Searchable;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool SearchOption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SearchOptionDisplayOrder;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SearchOptionDisplayOrderSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Hide;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string MinOccursOverride;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string MaxOccursOverride;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool InheritableControlInd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReadOnly;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadOnlySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Overriden;
        
        public CustomField() {
            this.SearchOption = false;
            this.Hide = false;
            this.InheritableControlInd = false;
            this.Overriden = false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    public partial class CustomFieldGroup {
        
        [System.Xml.Serialization.XmlElementAttribute("CustomField")]
        public CustomField[] CustomField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DisplayOrder;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayOrderSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Label;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Inheritable;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Hide;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string MinOccurs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string MaxOccurs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string MinOccursOverride;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string MaxOccursOverride;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool InheritableControlInd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReadOnly;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadOnlySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Overriden;
        
        public CustomFieldGroup() {
            this.Inheritable = false;
            this.Hide = false;
            this.InheritableControlInd = false;
            this.Overriden = false;
        }
    }
}
