namespace webservices.travelport
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileCreateReq : BaseReq3
    {
        public ProfileCreateReqProfileParent ProfileParent;

        public ProfileData ProfileData;

        [System.Xml.Serialization.XmlElementAttribute("ProfileLink")]
        public ProfileLink[] ProfileLink;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileType3 ProfileType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeProfileEntityStatus.Active)]
        public typeProfileEntityStatus Status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TemplateID;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemplateIDSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TemplateVersion;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemplateVersionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HierarchyLevelID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ReturnProfile;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ShowDataUnmasked;

        public ProfileCreateReq()
        {
            this.Status = typeProfileEntityStatus.Active;
            this.ReturnProfile = false;
            this.ShowDataUnmasked = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public partial class ProfileCreateReqProfileParent
    {
        [System.Xml.Serialization.XmlElementAttribute("ProfileID", typeof(string), DataType = "integer")]
        [System.Xml.Serialization.XmlElementAttribute("ProvisioningCode", typeof(ProfileParentAddProvisioningCode))]
        [System.Xml.Serialization.XmlElementAttribute("UniqueProfileID", typeof(ProfileParentAddUniqueProfileID))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileCreateRsp : BaseRsp3
    {
        public Profile Profile;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileModifyReq : BaseReq3
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string ProfileID;

        public ProfileParentAddProvisioningCode ProvisioningCode;

        public ProfileParentAddUniqueProfileID UniqueProfileID;

        [System.Xml.Serialization.XmlElementAttribute("ProfileModifyCmd")]
        public ProfileModifyCmd[] ProfileModifyCmd;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Version;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ReturnProfile;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ShowDataUnmasked;

        public ProfileModifyReq()
        {
            this.ReturnProfile = false;
            this.ShowDataUnmasked = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileModifyRsp : BaseRsp3
    {
        public Profile Profile;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileRetrieveReq : BaseReq3
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string ProfileID;

        public ProfileParentAddProvisioningCode ProvisioningCode;

        public ProfileParentAddUniqueProfileID UniqueProfileID;

        public ProfileDataFilter ProfileDataFilter;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReturnParent;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnParentSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReturnParentSummary;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnParentSummarySpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ShowDataUnmasked;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool FullParentHierarchy;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string ParentID;

        public ProfileRetrieveReq()
        {
            this.ShowDataUnmasked = false;
            this.FullParentHierarchy = true;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileRetrieveRsp : BaseRsp3
    {
        public Profile Profile;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileDeleteReq : BaseReq3
    {
        [System.Xml.Serialization.XmlElementAttribute("ProfileID", typeof(string), DataType = "integer")]
        [System.Xml.Serialization.XmlElementAttribute("ProvisioningCode", typeof(ProfileParentAddProvisioningCode))]
        [System.Xml.Serialization.XmlElementAttribute("UniqueProfileID", typeof(ProfileParentAddUniqueProfileID))]
        public object Item;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Force;

        public ProfileDeleteReq()
        {
            this.Force = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileDeleteRsp : BaseRsp3
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileSearchReq : BaseReq3
    {
        public ProfileTypeSearch ProfileTypeSearch;

        public ProfileSearch ProfileSearch;

        public ProfileSearchModifiers ProfileSearchModifiers;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileType3 ProfileType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileParentID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ReturnParentSummary;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SearchToken;

        public ProfileSearchReq()
        {
            this.ReturnParentSummary = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileSearchRsp : BaseRsp3
    {
        [System.Xml.Serialization.XmlElementAttribute("ProfileSummary")]
        public ProfileSummary[] ProfileSummary;

        [System.Xml.Serialization.XmlElementAttribute("ProfileParentSearchSummary")]
        public ProfileParentSearchSummary[] ProfileParentSearchSummary;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SearchToken;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MoreResults;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileCreateFieldReq : BaseReq3
    {
        [System.Xml.Serialization.XmlElementAttribute("CreateField")]
        public CreateField[] CreateField;

        [System.Xml.Serialization.XmlElementAttribute("CreateFieldGroup")]
        public CreateFieldGroup[] CreateFieldGroup;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string ProfileID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileCreateFieldRsp : BaseRsp3
    {
        [System.Xml.Serialization.XmlElementAttribute("Field")]
        public Field[] Field;

        [System.Xml.Serialization.XmlElementAttribute("FieldGroup")]
        public FieldGroup[] FieldGroup;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileModifyFieldReq : BaseReq3
    {
        [System.Xml.Serialization.XmlElementAttribute("ModifyField")]
        public ModifyField[] ModifyField;

        [System.Xml.Serialization.XmlElementAttribute("ModifyFieldGroup")]
        public ModifyFieldGroup[] ModifyFieldGroup;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileModifyFieldRsp : BaseRsp3
    {
        [System.Xml.Serialization.XmlElementAttribute("Field")]
        public Field[] Field;

        [System.Xml.Serialization.XmlElementAttribute("FieldGroup")]
        public FieldGroup[] FieldGroup;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileCreateHierarchyLevelReq : BaseReq3
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string ParentHierarchyLevelID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeCreateHierarchyLevel ProfileType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileCreateHierarchyLevelRsp : BaseRsp3
    {
        [System.Xml.Serialization.XmlElementAttribute("HierarchyLevel")]
        public HierarchyLevel[] HierarchyLevel;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileDeleteHierarchyLevelReq : BaseReq3
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HierarchyLevelID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeDeleteHierarchyLvlProfileType ProfileType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileDeleteHierarchyLevelRsp : BaseRsp3
    {
        [System.Xml.Serialization.XmlElementAttribute("HierarchyLevel")]
        public HierarchyLevel[] HierarchyLevel;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileModifyHierarchyLevelReq : BaseReq3
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HierarchyLevelID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileType3 ProfileType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ParentHierarchyLevelID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileModifyHierarchyLevelRsp : BaseRsp3
    {
        [System.Xml.Serialization.XmlElementAttribute("HierarchyLevel")]
        public HierarchyLevel[] HierarchyLevel;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileRetrieveHierarchyReq : BaseReq3
    {
        [System.Xml.Serialization.XmlElementAttribute("AgencyCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ProfileID", typeof(string), DataType = "integer")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType28 ItemElementName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileRetrieveHierarchyRsp : BaseRsp3
    {
        [System.Xml.Serialization.XmlElementAttribute("HierarchyLevel")]
        public HierarchyLevel[] HierarchyLevel;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileRetrieveHistoryReq : BaseReq3
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string ProfileID;

        public ProfileHistoryRetrieveCriteria ProfileHistoryRetrieveCriteria;

        public ProfileSearchModifiers ProfileSearchModifiers;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ShowDataUnmasked;

        public ProfileRetrieveHistoryReq()
        {
            this.ShowDataUnmasked = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileRetrieveHistoryRsp : BaseRsp3
    {
        public ProfileHistory ProfileHistory;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MoreResults;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    public partial class ProfileSearchActionReq : BaseReq3
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConsumingSystem;
    }
}
