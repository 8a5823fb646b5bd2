#pragma warning disable CS8618, CS0618, CS8625, CS3003, CS8603, CS0108
using System;
using System.Xml.Serialization;
using WebLogBase;
using System.Xml;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirAvailabilityRQ", IsNullable=false)]
    public class FlxTransaction
    {
        public string Context;

        public AirAvailabilityRQ AirAvailabilityRQ;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirAvailabilityRQ", IsNullable=false)]
    public class AirAvailabilityRQ
    {

        [System.Xml.Serialization.XmlElementAttribute("DirectAccess", typeof(DirectAccess))]
        [System.Xml.Serialization.XmlElementAttribute("JourneyControlData", typeof(JourneyControlData))]
        [System.Xml.Serialization.XmlElementAttribute("MoreFlightsToken", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NbrOfAlternates", typeof(NbrOfAlternates))]
        [System.Xml.Serialization.XmlElementAttribute("NumberInParty", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("OriginDestination", typeof(OriginDestination))]
        [System.Xml.Serialization.XmlElementAttribute("QualifierGroup", typeof(AirAvailabilityRQQualifierGroup))]
        [System.Xml.Serialization.XmlElementAttribute("Qualifiers", typeof(AirAvailabilityRQQualifiers))]
        [System.Xml.Serialization.XmlElementAttribute("SaleInfo", typeof(SaleInfo))]
        [System.Xml.Serialization.XmlElementAttribute("SpecialAvailability", typeof(AirAvailabilityRQSpecialAvailability))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDs", typeof(AirAvailabilityRQTravelerIDs))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[]? Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType148[]? ItemsElementName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? TransactionIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? PrimaryLangID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? AltLangID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? TargetSystem;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? TargetSystemName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? ApplicationID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? CorrelationID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(AirAvailabilityRQScheduleOnly.N)]
        public AirAvailabilityRQScheduleOnly ScheduleOnly;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("N")]
        public string? Include3SegConx;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? NumberOfAlternates;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AirAvailabilityRQAwards Awards;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;

        public AirAvailabilityRQ() {
            this.ScheduleOnly = AirAvailabilityRQScheduleOnly.N;
            this.Include3SegConx = "N";
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirAvailabilityRQ", IsNullable=false)]
    public class DirectAccess
    {

        public string AirlineCode;

        public string? AppendText;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=true)]
    public class SourceStdAttributes104
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? Version;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? TransactionIdentifier;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=true)]
    public class SegmentIDRef204
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? OFFPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? ONPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? RefType;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestForCarLocation", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=true)]
    public class RequestForCarLocation103
    {

        public string CityCode;

        public string? Category;

        public string? Number;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media103))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=true)]
    public class MediaType103
    {

        public string Url;

        public MediaTypeWidth103? Width;

        public MediaTypeHeight103? Height;

        public MediaTypeType103 Type;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class MediaTypeWidth103
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType103 Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class MediaTypeHeight103
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType103 Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Media", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Media", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=true)]
    public class Media103 : MediaType103 {

        [System.Xml.Serialization.XmlElementAttribute("Preview")]
        public MediaType103[]? Preview;
        
        public string? Description;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingDataType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingDataType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=true)]
    public class MarketingDataType105
    {

        public MarketingDataTypeMediaContent315? MediaContent;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
        public string[]? Message;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class MarketingDataTypeMediaContent315 {

        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public MarketingDataTypeMediaContentImage206[]? Images;

        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
        public MarketingDataTypeMediaContentLink103[]? MediaLinks;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class MarketingDataTypeMediaContentImage206
    {

        public MarketingDataTypeMediaContentImageHeight103? Height;

        public MarketingDataTypeMediaContentImageWidth103? Width;

        public string? ImageData;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[]? ImageText;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? ImageID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? Caption;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? Symbology;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? Encoding;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? Format;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class MarketingDataTypeMediaContentImageHeight103
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class MarketingDataTypeMediaContentImageWidth103
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? Unit;

        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class MarketingDataTypeMediaContentLink103
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? LinkID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? Caption;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? Type;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DerivationType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DerivationType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=true)]
    public class DerivationType105
    {

        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate105))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Discount", typeof(DerivationTypeDiscount105))]
        [System.Xml.Serialization.XmlElementAttribute("PromoCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode105))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[]? Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType147[]? ItemsElementName;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class DerivationTypeCertificateProgramName105
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? Type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class DerivationTypeCertificateHolder105
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? OwnerID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? IATA;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? CorpID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? FQTVNumber;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CertificateType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CertificateType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=true)]
    public class CertificateType105
    {

        public string Number;

        public string IssuingAirline;

        public CertificateTypeProgramName105? ProgramName;

        public string? CertificateName;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string? CreditsUsed;

        public CertificateTypeHolder105? Holder;

        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef1104[]? SegmentIDRef;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class CertificateTypeProgramName105
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? Type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class CertificateTypeHolder105
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? OwnerID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? IATA;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? CorpID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? FQTVNumber;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=false)]
    public class SegmentIDRef1104
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? OFFPoint;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string? RefType;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CartItemRefType103))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemRefBaseType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefBaseType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=true)]
    public class CartItemRefBaseType103
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
        public string? ID;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemRefType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRefType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=true)]
    public class CartItemRefType103 : CartItemRefBaseType103 {

        public string Name;

        public string? Hierarchy;

        public string? Source;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarLocation", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarLocation", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=true)]
    public class CarLocation103
    {

        public string CityCode;

        public string Category;

        public string? Number;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=true)]
    public class CarHotelSupplementalInformationType103
    {

        public string? BookingSource;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string? CorporateRateOverride;

        public string? CorporateDiscountNumber;

        public CarHotelSupplementalInformationTypePaymentGuarantee103? PaymentGuarantee;

        public CarHotelSupplementalInformationTypeFrequentGuest103? FrequentGuest;

        public CarHotelSupplementalInformationTypeFrequentFlyer103? FrequentFlyer;

        public string AdditionalInformation;
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public class CarHotelSupplementalInformationTypePaymentGuarantee103 {

        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard103))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object? Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType103.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType103 Type;

        public CarHotelSupplementalInformationTypePaymentGuarantee103() {
            this.Type = CarHotelSupplementalInformationTypePaymentGuaranteeType103.G;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicCreditCardType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BasicCreditCardType", Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ", IsNullable=true)]
    public class BasicCreditCardType103
    {

        public string CCCode;

        public string? CCNumber;

        public BasicCreditCardTypeCCExpiration103? CCExpiration;
    }
}
