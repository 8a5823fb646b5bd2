using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class BaggageAllowanceType4
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BaggageAllowanceID;
        
        public BaggageTypeCodeType3 TypeCode;
        
        public string ApplicableBagText;
        
        public string ApplicablePartyText;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        
        [System.Xml.Serialization.XmlElementAttribute("WeightAllowance")]
        public WeightAllowanceType3[] WeightAllowance;
        
        public BDC_Type3 BDC;
        
        [System.Xml.Serialization.XmlElementAttribute("DimensionAllowance")]
        public DimensionAllowanceType3[] DimensionAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowanceType3[] PieceAllowance;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="WeightAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("WeightAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class WeightAllowanceType3
    {
        
        public MeasureType5 MaximumWeightMeasure;
        
        public string ApplicableBagText;
        
        public string ApplicablePartyText;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MeasureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class MeasureType5
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string UnitCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BDC_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BDC_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class BDC_Type3
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierDesigCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CarrierName;

        public BagRuleCodeType3 BagRuleCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BagRuleCodeSpecified;

        public string BDCAnalysisResultCode;

        public string BDCReasonText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DimensionAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DimensionAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class DimensionAllowanceType3
    {
        
        public string BaggageDimensionCategory;
        
        public MeasureType5 MaxMeasure;
        
        public MeasureType5 MinMeasure;
        
        public string ApplicableBagText;
        
        public string ApplicablePartyText;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PieceAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PieceAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class PieceAllowanceType3
    {
        
        public string ApplicablePartyText;
        
        public decimal TotalQty;
        
        public string TypeText;
        
        public string ApplicableBagText;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public string[] Desc;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceDimensionAllowance")]
        public DimensionAllowanceType3[] PieceDimensionAllowance;
        
        [System.Xml.Serialization.XmlElementAttribute("PieceWeightAllowance")]
        public WeightAllowanceType3[] PieceWeightAllowance;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDisclosureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class BaggageDisclosureType3
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BaggageDisclosureID;
        
        public BaggageDisclosureRuleTypeCodeType3 RuleTypeCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CommercialAgreementID;
        
        public bool DeferralInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified;
        
        public bool FixedPrePaidInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPrePaidIndSpecified;
        
        public bool CheckInChargesInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckInChargesIndSpecified;
        
        public BDC_Type3 BDC;
        
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType3[] Desc;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DescType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DescType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class DescType3
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string DescID;
        
        public string DescText;
        
        public string MarkupStyleText;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL;
        
        [System.Xml.Serialization.XmlElementAttribute("Media")]
        public MediaType3[] Media;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class MediaType3
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string MediaID;
        
        public BinaryObjectType2 BinaryObject;
        
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        
        public MeasureType5 FileSizeMeasure;
        
        public MeasureType5 HeightMeasure;
        
        public MeasureType5 WidthMeasure;
        
        public string HintText;
        
        public string RenderingInstructionsText;
        
        public string RenderingMethodText;
        
        public string RenderingOutputFormatText;
        
        public string RenderingOverviewText;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BinaryObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BinaryObjectType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class BinaryObjectType2
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CharacterSetCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string MIMECode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string EncodingCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string FileName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string UniformResourceID;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginDestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class OriginDestType3
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OriginDestID;
        
        public IATA_LocationCodeType OriginCode;
        
        public IATA_LocationCodeType DestCode;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxJourneyRefID", DataType="token")]
        public string[] PaxJourneyRefID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxJourneyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxJourneyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class PaxJourneyType3
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxJourneyID;
        
        public MeasureType5 DistanceMeasure;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Duration;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRefID", DataType="token")]
        public string[] PaxSegmentRefID;
        
        public SettlementInfoType3 SettlementInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SettlementInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SettlementInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class SettlementInfoType3
    {
        
        public string MethodCode;
        
        public AmountType6 SettlementAmount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaxType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class PaxType3
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxID;

        public string PTC;

        public MeasureType5 AgeMeasure;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Birthdate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;

        public CountryCodeType ResidenceCountryCode;

        public CountryCodeType CitizenshipCountryCode;

        public string ProfileID_Text;

        public bool ProfileConsentInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileConsentIndSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxRefID;

        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType5[] ContactInfo;

        public FOID1 FOID;

        [System.Xml.Serialization.XmlElementAttribute("IdentityDoc")]
        public IdentityDocType3[] IdentityDoc;

        [System.Xml.Serialization.XmlElementAttribute("EntitlementDocument")]
        public EntitlementDocType1[] EntitlementDocument;

        public IndividualType4 Individual;

        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public LangUsageType3[] Language;

        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramAccount")]
        public LoyaltyProgramAccountType3[] LoyaltyProgramAccount;

        [System.Xml.Serialization.XmlElementAttribute("RedressProgram")]
        public RedressProgramType2[] RedressProgram;

        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkType3[] Remark;
    }
}
