using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class UpdateOrderType {

        [System.Xml.Serialization.XmlElementAttribute("RepriceOrder", typeof(RepriceOrderType))]
        [System.Xml.Serialization.XmlElementAttribute("ReshopOrder", typeof(ReshopOrderType))]
        [System.Xml.Serialization.XmlElementAttribute("ReuseTickets", typeof(ReuseTicketType))]
        public object Item;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class RepriceOrderType {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OrderItemRefID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class ReshopOrderType {
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceOrder", typeof(ServiceOrderType))]
        [System.Xml.Serialization.XmlElementAttribute("UpdatePax", typeof(UpdatePaxType1))]
        [System.Xml.Serialization.XmlElementAttribute("UpdatePaxName", typeof(UpdatePaxNameType))]
        public object[] Items;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class ServiceOrderType {
        
        public AddOfferItemsType AddOfferItems;
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteOrderItem")]
        public DeleteOrderItemType1[] DeleteOrderItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class AddOfferItemsType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable=false)]
        public PaxType5[] Paxs;
        
        public ResponseParametersType2 ResponseParameters;
        
        public ShoppingCriteriaType1 ShoppingCriteria;
        
        public FlightRequestType FlightRequest;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaxType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class PaxType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaxID;
        
        public string PTC;
        
        public MeasureType7 AgeMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime Birthdate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;
        
        public string ResidenceCountryCode;
        
        public string CitizenshipCountryCode;
        
        public string ProfileID_Text;
        
        public bool ProfileConsentInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileConsentIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PaxRefID;
        
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType7[] ContactInfo;
        
        public FOID3 FOID;
        
        [System.Xml.Serialization.XmlElementAttribute("IdentityDoc")]
        public IdentityDocType5[] IdentityDoc;
        
        [System.Xml.Serialization.XmlElementAttribute("EntitlementDocument")]
        public EntitlementDocType2[] EntitlementDocument;
        
        public IndividualType6 Individual;
        
        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public LangUsageType5[] Language;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramAccount")]
        public LoyaltyProgramAccountType5[] LoyaltyProgramAccount;
        
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType5[] Remark;
        
        [System.Xml.Serialization.XmlElementAttribute("RedressProgram")]
        public RedressProgramType4[] RedressProgram;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FOID", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FOID", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class FOID3 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CreditCardVendorCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string FOID_ID;
        
        public string FOID_TypeText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IdentityDocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class IdentityDocType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IdentityDocID;
        
        public string IdentityDocTypeCode;
        
        public string IssuingCountryCode;
        
        public string CitizenshipCountryCode;
        
        public string ResidenceCountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TitleName;
        
        [System.Xml.Serialization.XmlElementAttribute("GivenName", DataType = "token")]
        public string[] GivenName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime IssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ExpiryDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("MiddleName", DataType = "token")]
        public string[] MiddleName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Surname;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SuffixName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime Birthdate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;
        
        public string BirthplaceText;
        
        public GenderCodeType6 GenderCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Visa")]
        public VisaType5[] Visa;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "VisaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("VisaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class VisaType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string VisaID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string VisaNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string VisaTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string DurationOfStay;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime EnterBeforeDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnterBeforeDateSpecified;
        
        public decimal EntryQty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EntryQtySpecified;
        
        public CountryType6 Country;
        
        [System.Xml.Serialization.XmlElementAttribute("CountrySub-Division")]
        public CountrySubDivisionType6[] CountrySubDivision;
        
        public string HostCountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime IssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;
        
        public string IssuingCountryCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CountrySubDivisionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CountrySubDivisionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class CountrySubDivisionType6 {
        
        public string CountrySubDivisionCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CountrySubDivisionName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EntitlementDocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EntitlementDocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class EntitlementDocType2 {
        
        public string DocumentType;
        
        public string Number;
        
        public CountryType6 Country;
        
        public string SubDocumentType;
        
        public string LocationCode;
        
        public string CommunityCode;
        
        public OwnerVerificationType2 OwnerVerification;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OwnerVerificationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OwnerVerificationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class OwnerVerificationType2 {
        
        public string Status;
        
        public string RemarkText;
        
        public bool isEndUserRemark;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isEndUserRemarkSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LangUsageType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LangUsageType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class LangUsageType5 {
        
        public string LangCode;
        
        public string LangUsageType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LoyaltyProgramAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyProgramAccountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class LoyaltyProgramAccountType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ProgramName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ProgramCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AccountNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string URL;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SignInID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TierCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TierName;
        
        public string TierPriorityText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ProviderName;
        
        public AllianceType5 Alliance;
        
        public CarrierType6 Carrier;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AllianceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AllianceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class AllianceType5 {
        
        public string AllianceCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string URL;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RemarkType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RemarkType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class RemarkType5 {
        
        public string RemarkText;
        
        public bool DisplayInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayIndSpecified;
        
        public System.DateTime CreationDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateTimeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RedressProgramType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RedressProgramType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class RedressProgramType4 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string RedressID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ProgramName;
        
        public string CountryCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ResponseParametersType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ResponseParametersType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class ResponseParametersType2 {
        
        public bool InventoryGuaranteeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InventoryGuaranteeIndSpecified;
        
        public BDC_Type5 BDC;
        
        [System.Xml.Serialization.XmlElementAttribute("CurParameter")]
        public CurParameterType2[] CurParameter;
        
        [System.Xml.Serialization.XmlElementAttribute("LangUsage")]
        public LangUsageType5[] LangUsage;
        
        public MeasurementSystemCodeType2 MeasurementSystemCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeasurementSystemCodeSpecified;
        
        public PaxGroupType5 PaxGroup;
        
        public PricingParameterType2 PricingParameter;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BDC_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BDC_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class BDC_Type5 {
        
        public BagRuleCodeType5 BagRuleCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BagRuleCodeSpecified;
        
        public string BDCAnalysisResultCode;
        
        public string BDCReasonText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string BDCCarrierCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CurParameterType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CurParameterType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class CurParameterType2 {
        
        public string CurCode;
        
        public CurAppCodeType2 AppCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AppCodeSpecified;
        
        public decimal DecimalsAllowedNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalsAllowedNumberSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaxGroupType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxGroupType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class PaxGroupType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string GroupID;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
        
        public decimal IntendedPaxQty;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IntendedPaxQtySpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType7[] ContactInfo;
    }
}
