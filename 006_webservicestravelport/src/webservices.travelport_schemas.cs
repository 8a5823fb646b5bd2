#pragma warning disable 1591

namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfileDataUpdate {
        [System.Xml.Serialization.XmlElementAttribute("AccountInfo", typeof(AccountInfo))]
        [System.Xml.Serialization.XmlElementAttribute("AccountingReference", typeof(AccountingReference))]
        [System.Xml.Serialization.XmlElementAttribute("Address", typeof(Address))]
        [System.Xml.Serialization.XmlElementAttribute("Advisory", typeof(Advisory))]
        [System.Xml.Serialization.XmlElementAttribute("AgencyGroupInfo", typeof(AgencyGroupInfo))]
        [System.Xml.Serialization.XmlElementAttribute("AgencyInfo", typeof(AgencyInfo2))]
        [System.Xml.Serialization.XmlElementAttribute("AgentInfo", typeof(AgentInfo))]
        [System.Xml.Serialization.XmlElementAttribute("AirPreference", typeof(AirPreference))]
        [System.Xml.Serialization.XmlElementAttribute("AlternateContact", typeof(AlternateContact))]
        [System.Xml.Serialization.XmlElementAttribute("AlternateContactAddress", typeof(AlternateContactAddress))]
        [System.Xml.Serialization.XmlElementAttribute("AlternateContactElectronicAddress", typeof(AlternateContactElectronicAddress))]
        [System.Xml.Serialization.XmlElementAttribute("AlternateContactPhone", typeof(AlternateContactPhone))]
        [System.Xml.Serialization.XmlElementAttribute("BranchGroupInfo", typeof(BranchGroupInfo))]
        [System.Xml.Serialization.XmlElementAttribute("BranchInfo", typeof(BranchInfo))]
        [System.Xml.Serialization.XmlElementAttribute("Commission", typeof(Commission5))]
        [System.Xml.Serialization.XmlElementAttribute("CommissionReference", typeof(CommissionReference))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(Contract))]
        [System.Xml.Serialization.XmlElementAttribute("ElectronicAddress", typeof(ElectronicAddress))]
        [System.Xml.Serialization.XmlElementAttribute("ExternalIdentifier", typeof(ExternalIdentifier))]
        [System.Xml.Serialization.XmlElementAttribute("FieldData", typeof(FieldData))]
        [System.Xml.Serialization.XmlElementAttribute("FieldGroupData", typeof(FieldGroupData))]
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", typeof(FormOfPayment3))]
        [System.Xml.Serialization.XmlElementAttribute("HotelPreference", typeof(HotelPreference))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramEnrollment", typeof(LoyaltyProgramEnrollment))]
        [System.Xml.Serialization.XmlElementAttribute("OtherPreference", typeof(OtherPreference))]
        [System.Xml.Serialization.XmlElementAttribute("Phone", typeof(Phone))]
        [System.Xml.Serialization.XmlElementAttribute("PolicyReference", typeof(PolicyReference))]
        [System.Xml.Serialization.XmlElementAttribute("ProprietaryData", typeof(ProprietaryData))]
        [System.Xml.Serialization.XmlElementAttribute("RailPreference", typeof(RailPreference))]
        [System.Xml.Serialization.XmlElementAttribute("Remark", typeof(Remark3))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceFee", typeof(ServiceFee))]
        [System.Xml.Serialization.XmlElementAttribute("TravelDocument", typeof(TravelDocument))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerGroupInfo", typeof(TravelerGroupInfo))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerIdentityInformation", typeof(TravelerIdentityInformation))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerInfo", typeof(TravelerInfo))]
        [System.Xml.Serialization.XmlElementAttribute("VehiclePreference", typeof(VehiclePreference))]
        public object[] Items;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfileDataDelete {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileDataElementType Element;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfileModifyCmd {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProfileDataAdd", typeof(ProfileDataAdd))]
        [System.Xml.Serialization.XmlElementAttribute("ProfileDataDelete", typeof(ProfileDataDelete))]
        [System.Xml.Serialization.XmlElementAttribute("ProfileDataUpdate", typeof(ProfileDataUpdate))]
        [System.Xml.Serialization.XmlElementAttribute("ProfileLinkAdd", typeof(ProfileLinkAdd))]
        [System.Xml.Serialization.XmlElementAttribute("ProfileLinkDelete", typeof(ProfileLinkDelete))]
        [System.Xml.Serialization.XmlElementAttribute("ProfileParentAdd", typeof(ProfileParentAdd))]
        [System.Xml.Serialization.XmlElementAttribute("ProfileParentDelete", typeof(ProfileParentDelete))]
        [System.Xml.Serialization.XmlElementAttribute("ProfileStatusUpdate", typeof(ProfileStatusUpdate))]
        [System.Xml.Serialization.XmlElementAttribute("TagAdd", typeof(TagAdd))]
        [System.Xml.Serialization.XmlElementAttribute("TagDelete", typeof(TagDelete))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfileLinkAdd {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TravelerID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileLinkRelationship Relationship;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfileLinkDelete {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TravelerID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileLinkRelationship Relationship;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfileParentAdd {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProfileID", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("ProvisioningCode", typeof(ProfileParentAddProvisioningCode))]
        [System.Xml.Serialization.XmlElementAttribute("UniqueProfileID", typeof(ProfileParentAddUniqueProfileID))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfileParentAddProvisioningCode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ProfileParentAddProvisioningCodeProfileType ProfileType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfileParentAddUniqueProfileID {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ProfileParentAddUniqueProfileIDProfileType ProfileType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfileParentDelete {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProfileID", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("ProvisioningCode", typeof(ProfileParentAddProvisioningCode))]
        [System.Xml.Serialization.XmlElementAttribute("UniqueProfileID", typeof(ProfileParentAddUniqueProfileID))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfileStatusUpdate {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileEntityStatus Status;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TagAdd {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeTaggableElement Element;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TagID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TagDelete {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeTaggableElement Element;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TagID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class HistoryElement {
        
        /// <remarks/>
        public typeHistorySubElement Original;
        
        /// <remarks/>
        public typeHistorySubElement New;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeAction Action;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ModifiedByAgentID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ModifiedByAgentUserName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ModifiedDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Component;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationElement;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationValue;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class typeHistorySubElement {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AccountInfo", typeof(typeAccountInfoHistory))]
        [System.Xml.Serialization.XmlElementAttribute("AccountingReference", typeof(typeAccountingReferenceHistory))]
        [System.Xml.Serialization.XmlElementAttribute("Address", typeof(typeAddressHistory))]
        [System.Xml.Serialization.XmlElementAttribute("Advisory", typeof(typeAdvisoryHistory))]
        [System.Xml.Serialization.XmlElementAttribute("AgencyGroupInfo", typeof(typeAgencyGroupInfoHistory))]
        [System.Xml.Serialization.XmlElementAttribute("AgencyInfo", typeof(typeAgencyInfoHistory))]
        [System.Xml.Serialization.XmlElementAttribute("AgentInfo", typeof(typeAgentInfoHistory))]
        [System.Xml.Serialization.XmlElementAttribute("AirPreference", typeof(typeAirPreferenceHistory))]
        [System.Xml.Serialization.XmlElementAttribute("AlternateContact", typeof(typeAlternateContactHistory))]
        [System.Xml.Serialization.XmlElementAttribute("AlternateContactAddress", typeof(typeHistorySubElementAlternateContactAddress))]
        [System.Xml.Serialization.XmlElementAttribute("AlternateContactElectronicAddress", typeof(typeHistorySubElementAlternateContactElectronicAddress))]
        [System.Xml.Serialization.XmlElementAttribute("AlternateContactPhone", typeof(typeHistorySubElementAlternateContactPhone))]
        [System.Xml.Serialization.XmlElementAttribute("BranchGroupInfo", typeof(typeBranchGroupInfoHistory))]
        [System.Xml.Serialization.XmlElementAttribute("BranchInfo", typeof(typeBranchInfoHistory))]
        [System.Xml.Serialization.XmlElementAttribute("Commission", typeof(typeCommissionHistory))]
        [System.Xml.Serialization.XmlElementAttribute("CommissionReference", typeof(typeCommissionReferenceHistory))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(typeContractHistory))]
        [System.Xml.Serialization.XmlElementAttribute("ElectronicAddress", typeof(typeElectronicAddressHistory))]
        [System.Xml.Serialization.XmlElementAttribute("ExternalIdentifier", typeof(typeExternalIdentifierHistory))]
        [System.Xml.Serialization.XmlElementAttribute("FieldData", typeof(typeFieldDataHistory))]
        [System.Xml.Serialization.XmlElementAttribute("FieldGroupData", typeof(typeFieldGroupDataHistory))]
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", typeof(typeFormOfPaymentHistory))]
        [System.Xml.Serialization.XmlElementAttribute("HotelPreference", typeof(typeHotelPreferenceHistory))]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramEnrollment", typeof(typeLoyaltyProgramEnrollmentHistory))]
        [System.Xml.Serialization.XmlElementAttribute("OtherPreference", typeof(typeOtherPreferenceHistory))]
        [System.Xml.Serialization.XmlElementAttribute("Phone", typeof(typePhoneHistory))]
        [System.Xml.Serialization.XmlElementAttribute("PolicyReference", typeof(typePolicyReferenceHistory))]
        [System.Xml.Serialization.XmlElementAttribute("ProfileLink", typeof(typeProfileLinkHistory))]
        [System.Xml.Serialization.XmlElementAttribute("ProfileParentHistory", typeof(typeProfileParentHistory))]
        [System.Xml.Serialization.XmlElementAttribute("ProfileStatus", typeof(typeProfileStatusHistory))]
        [System.Xml.Serialization.XmlElementAttribute("ProprietaryData", typeof(typeProprietaryDataHistory))]
        [System.Xml.Serialization.XmlElementAttribute("ProviderInfo", typeof(typeProviderInfoHistory))]
        [System.Xml.Serialization.XmlElementAttribute("RailPreference", typeof(typeRailPreferenceHistory))]
        [System.Xml.Serialization.XmlElementAttribute("Remark", typeof(typeRemarkHistory))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceFee", typeof(typeServiceFeeHistory))]
        [System.Xml.Serialization.XmlElementAttribute("TravelDocument", typeof(typeTravelDocumentHistory))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerGroupInfo", typeof(typeTravelerGroupInfoHistory))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerIdentityInformation", typeof(TravelerIdentityInformation))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerInfo", typeof(typeTravelerInfoHistory))]
        [System.Xml.Serialization.XmlElementAttribute("VehiclePreference", typeof(typeVehiclePreferenceHistory))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class typeHistorySubElementAlternateContactAddress : typeAddressHistory {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AlternateContactRef;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class typeHistorySubElementAlternateContactElectronicAddress : typeElectronicAddressHistory {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AlternateContactRef;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class typeHistorySubElementAlternateContactPhone : typePhoneHistory {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AlternateContactRef;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class typeProfileLinkHistory {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TravelerID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileLinkRelationship Relationship;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RelationshipSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GivenName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OtherName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Surname;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Nickname;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ElectronicAddress;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class typeProfileParentHistory {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ProfileID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileType3 ProfileType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileTypeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProvisioningCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class typeProfileStatusHistory {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileEntityStatus Status;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfileHistory {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HistoryElement")]
        public HistoryElement[] HistoryElement;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ProfileID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileType3 ProfileType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string CreatedByAgentID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreatedByAgentUserName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CreatedDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string LastModifiedByAgentID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModifiedByAgentUserName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LastModifiedDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastModifiedDateSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfileHistoryRetrieveCriteria {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string AgentID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime StartDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime EndDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FieldID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FieldGroupID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeProfileComponentType FieldGroupType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FieldGroupTypeSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProfileSearch {
        
        /// <remarks/>
        public string ContractNumber;
        
        /// <remarks/>
        public string TravelDocumentNumber;
        
        /// <remarks/>
        public typeSearchAccountingReference AccountingReference;
        
        /// <remarks/>
        public typeSearchContact AlternateContact;
        
        /// <remarks/>
        public typeSearchLoyaltyProgram LoyaltyProgram;
        
        /// <remarks/>
        public typeSearchPaymentDetails PaymentDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FieldDataSearch")]
        public FieldDataSearch[] FieldDataSearch;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class typeSearchAccountingReference {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class typeSearchContact {
        
        /// <remarks/>
        public string GivenName;
        
        /// <remarks/>
        public string OtherName;
        
        /// <remarks/>
        public string Surname;
        
        /// <remarks/>
        public string NickName;
        
        /// <remarks/>
        public typeSearchAddress Address;
        
        /// <remarks/>
        public typeSearchPhone Phone;
        
        /// <remarks/>
        public typeSearchElectronicAddress ElectronicAddress;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeContactType Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class typeSearchAddress {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AddressLine;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string City;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StateProvince;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PostalCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Country;
    }
}

#pragma warning restore 1591
