#pragma warning disable CA1822 // Mark members as static

using System.Linq;

namespace webservices.amadeus {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    public class Fare_PricePNRWithLowerFaresReplyFareList: IFareList {
        
        public PricingTicketingSubsequentTypeI1 pricingInformation;
        
        public ItemReferencesAndVersionsType_94584S fareReference;

        public FareInformationType4 fareIndicators;

        public StructuredDateTimeInformationType7 lastTktDate;

        public TransportIdentifierType_39309S validatingCarrier;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("refDetails", IsNullable=false)]
        public ReferencingDetailsTypeI2[] paxSegReference;
        
        public MonetaryInformationType_198895S fareDataInformation;
        
        public OfferReferencesType1 offerReferences;
        
        [System.Xml.Serialization.XmlElementAttribute("taxInformation")]
        public Fare_PricePNRWithLowerFaresReplyFareListTaxInformation[] taxInformation;
        
        public ConversionRateTypeI3 bankerRates;
        
        [System.Xml.Serialization.XmlElementAttribute("passengerInformation")]
        public Fare_PricePNRWithLowerFaresReplyFareListPassengerInformation[] passengerInformation;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("cityCode", IsNullable=false)]
        public string[] originDestination;
        
        [System.Xml.Serialization.XmlElementAttribute("segmentInformation")]
        public Fare_PricePNRWithLowerFaresReplyFareListSegmentInformation[] segmentInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("otherPricingInfo")]
        public CodedAttributeType8[] otherPricingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("warningInformation")]
        public Fare_PricePNRWithLowerFaresReplyFareListWarningInformation[] warningInformation;
        
        public Fare_PricePNRWithLowerFaresReplyFareListAutomaticReissueInfo automaticReissueInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("corporateFareIdentifiers", IsNullable=false)]
        public CorporateFareIdentifiersTypeI[] corporateInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("feeBreakdown")]
        public Fare_PricePNRWithLowerFaresReplyFareListFeeBreakdown[] feeBreakdown;
        
        public AdditionalProductDetailsTypeI4 mileage;
        
        [System.Xml.Serialization.XmlElementAttribute("fareComponentDetailsGroup")]
        public FareComponentDetailsType[] fareComponentDetailsGroup;
        
        public DummySegmentTypeI5 endFareList;

        IFareReference IFareList.fareReference => this.fareReference;
        ILastTktDate IFareList.lastTktDate => this.lastTktDate;
        IValidatingCarrier IFareList.validatingCarrier => this.validatingCarrier;

        IRefDetails[] IFareList.paxSegReference => this.paxSegReference?.OfType<IRefDetails>().ToArray();

        IFareDataInformation IFareList.fareDataInformation => this.fareDataInformation;

        ITaxInformation[] IFareList.taxInformation => this.taxInformation?.OfType<ITaxInformation>().ToArray();

        ISegmentInformation[] IFareList.segmentInformation => this.segmentInformation?.OfType<ISegmentInformation>().ToArray();

        IOtherPricingInfo[] IFareList.otherPricingInfo => this.otherPricingInfo?.OfType<IOtherPricingInfo>().ToArray();

        IFeeBreakdown[] IFareList.feeBreakdown => this.feeBreakdown?.OfType<IFeeBreakdown>().ToArray();
        IFareComponentDetails[] IFareList.fareComponentDetailsGroup => fareComponentDetailsGroup?.OfType<IFareComponentDetails>().ToArray();
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public class Fare_PricePNRWithBookingClassReplyFareListSegmentInformationFareQualifier: IFareQualifier {
        
        public string movementType;
        
        public Fare_PricePNRWithBookingClassReplyFareListSegmentInformationFareQualifierFareBasisDetails fareBasisDetails;
        
        public Fare_PricePNRWithBookingClassReplyFareListSegmentInformationFareQualifierZapOffDetails zapOffDetails;

        string IFareQualifier.movementType => this.movementType;

        IFareBasisDetails IFareQualifier.fareBasisDetails => this.fareBasisDetails;

        IZapOffDetails IFareQualifier.zapOffDetails => this.zapOffDetails;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareQualifierDetailsTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareQualifierDetailsTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class FareQualifierDetailsTypeI1: IFareQualifier {
        
        public string movementType;
        
        public AdditionalFareQualifierDetailsTypeI3 fareBasisDetails;
        
        public DiscountPenaltyInformationTypeI1 zapOffDetails;

        string IFareQualifier.movementType => this.movementType;

        IFareBasisDetails IFareQualifier.fareBasisDetails => this.fareBasisDetails;

        IZapOffDetails IFareQualifier.zapOffDetails => this.zapOffDetails;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareQualifierDetailsTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FareQualifierDetailsTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class FareQualifierDetailsTypeI2: IFareQualifier {
        
        public string movementType;
        
        public AdditionalFareQualifierDetailsTypeI4 fareBasisDetails;

        public DiscountPenaltyInformationTypeI2 zapOffDetails;

        string IFareQualifier.movementType => this.movementType;

        IFareBasisDetails IFareQualifier.fareBasisDetails => this.fareBasisDetails;

        IZapOffDetails IFareQualifier.zapOffDetails => this.zapOffDetails;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public class Fare_PricePNRWithBookingClassReplyFareListFareReference: IFareReference {
        
        public string referenceType;
        
        public decimal uniqueReference;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uniqueReferenceSpecified;

        string IFareReference.referenceType => this.referenceType;

        string IFareReference.uniqueReference => (this.uniqueReferenceSpecified ? this.uniqueReference.ToString(System.Globalization.CultureInfo.InvariantCulture) : null);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTSTRR_15_1_1A")]
    public class Ticket_DisplayTSTReplyFareListFareReference: IFareReference {
        
        public string referenceType;
        
        public decimal uniqueReference;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uniqueReferenceSpecified;
        
        public Ticket_DisplayTSTReplyFareListFareReferenceIDDescription iDDescription;

        string IFareReference.referenceType => this.referenceType;

        string IFareReference.uniqueReference => (this.uniqueReferenceSpecified ? this.uniqueReference.ToString(System.Globalization.CultureInfo.InvariantCulture) : null);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemReferencesAndVersionsType_94584S", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ItemReferencesAndVersionsType_94584S", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class ItemReferencesAndVersionsType_94584S1: IFareReference {
        
        public string referenceType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string uniqueReference;

        string IFareReference.referenceType => this.referenceType;

        string IFareReference.uniqueReference => this.uniqueReference;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ItemReferencesAndVersionsType_94584S", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class ItemReferencesAndVersionsType_94584S: IFareReference {
        
        public string referenceType;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string uniqueReference;

        string IFareReference.referenceType => this.referenceType;

        string IFareReference.uniqueReference => this.uniqueReference;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public class Fare_PricePNRWithBookingClassReplyFareListFeeBreakdown: IFeeBreakdown {
        
        public Fare_PricePNRWithBookingClassReplyFareListFeeBreakdownFeeType feeType;
        
        [System.Xml.Serialization.XmlElementAttribute("feeDetails")]
        public Fare_PricePNRWithBookingClassReplyFareListFeeBreakdownFeeDetails[] feeDetails;

        IFeeType IFeeBreakdown.feeType => this.feeType;

        IFeeDetails[] IFeeBreakdown.feeDetails => this.feeDetails?.OfType<IFeeDetails>().ToArray();
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    public class Fare_PricePNRWithLowestFareReplyFareListFeeBreakdown: IFeeBreakdown {
        
        public SelectionDetailsTypeI2 feeType;
        
        [System.Xml.Serialization.XmlElementAttribute("feeDetails")]
        public Fare_PricePNRWithLowestFareReplyFareListFeeBreakdownFeeDetails[] feeDetails;

        IFeeType IFeeBreakdown.feeType => this.feeType;

        IFeeDetails[] IFeeBreakdown.feeDetails => this.feeDetails?.OfType<IFeeDetails>().ToArray();
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    public class Fare_PricePNRWithLowerFaresReplyFareListFeeBreakdown: IFeeBreakdown {
        
        public SelectionDetailsTypeI1 feeType;
        
        [System.Xml.Serialization.XmlElementAttribute("feeDetails")]
        public Fare_PricePNRWithLowerFaresReplyFareListFeeBreakdownFeeDetails[] feeDetails;

        IFeeType IFeeBreakdown.feeType => this.feeType;

        IFeeDetails[] IFeeBreakdown.feeDetails => this.feeDetails?.OfType<IFeeDetails>().ToArray();
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public class Fare_PricePNRWithBookingClassReplyFareListFeeBreakdownFeeDetailsFeeDescription: IFeeDescription {
        
        public Fare_PricePNRWithBookingClassReplyFareListFeeBreakdownFeeDetailsFeeDescriptionFreeTextQualification freeTextQualification;
        
        public string freeText;

        IFreeTextQualification IFeeDescription.freeTextQualification => this.freeTextQualification;

        string IFeeDescription.freeText => this.freeText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InteractiveFreeTextTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("InteractiveFreeTextTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class InteractiveFreeTextTypeI1: IFeeDescription {
        
        public FreeTextQualificationTypeI3 freeTextQualification;
        
        public string freeText;

        IFreeTextQualification IFeeDescription.freeTextQualification => this.freeTextQualification;

        string IFeeDescription.freeText => this.freeText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InteractiveFreeTextTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("InteractiveFreeTextTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class InteractiveFreeTextTypeI2: IFeeDescription {
        
        public FreeTextQualificationTypeI4 freeTextQualification;
        
        public string freeText;

        IFreeTextQualification IFeeDescription.freeTextQualification => this.freeTextQualification;

        string IFeeDescription.freeText => this.freeText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public class Fare_PricePNRWithBookingClassReplyFareListFeeBreakdownFeeDetails: IFeeDetails {
        
        public Fare_PricePNRWithBookingClassReplyFareListFeeBreakdownFeeDetailsFeeInfo feeInfo;
        
        public Fare_PricePNRWithBookingClassReplyFareListFeeBreakdownFeeDetailsFeeDescription feeDescription;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("monetaryDetails", IsNullable=false)]
        public Fare_PricePNRWithBookingClassReplyFareListFeeBreakdownFeeDetailsMonetaryDetails[] feeAmounts;
        
        [System.Xml.Serialization.XmlElementAttribute("feeTaxes")]
        public Fare_PricePNRWithBookingClassReplyFareListFeeBreakdownFeeDetailsFeeTaxes[] feeTaxes;

        IFeeInfo IFeeDetails.feeInfo => feeInfo;
        IFeeDescription IFeeDetails.feeDescription => feeDescription;
        IMonetaryDetails[] IFeeDetails.feeAmounts => this.feeAmounts?.OfType<IMonetaryDetails>().ToArray();
        IFeeTaxes[] IFeeDetails.feeTaxes => this.feeTaxes?.OfType<IFeeTaxes>().ToArray();
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    public class Fare_PricePNRWithLowestFareReplyFareListFeeBreakdownFeeDetails: IFeeDetails {
        
        public SpecificDataInformationTypeI2 feeInfo;
        
        public InteractiveFreeTextTypeI2 feeDescription;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("monetaryDetails", IsNullable=false)]
        public MonetaryInformationDetailsTypeI_63727C1[] feeAmounts;
        
        [System.Xml.Serialization.XmlElementAttribute("feeTaxes")]
        public TaxTypeI2[] feeTaxes;

        IFeeInfo IFeeDetails.feeInfo => feeInfo;
        IFeeDescription IFeeDetails.feeDescription => feeDescription;
        IMonetaryDetails[] IFeeDetails.feeAmounts => this.feeAmounts?.OfType<IMonetaryDetails>().ToArray();
        IFeeTaxes[] IFeeDetails.feeTaxes => this.feeTaxes?.OfType<IFeeTaxes>().ToArray();
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    public class Fare_PricePNRWithLowerFaresReplyFareListFeeBreakdownFeeDetails: IFeeDetails {
        
        public SpecificDataInformationTypeI1 feeInfo;
        
        public InteractiveFreeTextTypeI1 feeDescription;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("monetaryDetails", IsNullable=false)]
        public MonetaryInformationDetailsTypeI_63727C[] feeAmounts;
        
        [System.Xml.Serialization.XmlElementAttribute("feeTaxes")]
        public TaxTypeI1[] feeTaxes;

        IFeeInfo IFeeDetails.feeInfo => feeInfo;
        IFeeDescription IFeeDetails.feeDescription => feeDescription;
        IMonetaryDetails[] IFeeDetails.feeAmounts => this.feeAmounts?.OfType<IMonetaryDetails>().ToArray();
        IFeeTaxes[] IFeeDetails.feeTaxes => this.feeTaxes?.OfType<IFeeTaxes>().ToArray();
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public class Fare_PricePNRWithBookingClassReplyFareListFeeBreakdownFeeDetailsFeeInfo: IFeeInfo {
        
        public Fare_PricePNRWithBookingClassReplyFareListFeeBreakdownFeeDetailsFeeInfoDataTypeInformation dataTypeInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("dataInformation")]
        public Fare_PricePNRWithBookingClassReplyFareListFeeBreakdownFeeDetailsFeeInfoDataInformation[] dataInformation;

        IDataTypeInformation IFeeInfo.dataTypeInformation => this.dataTypeInformation;
        IDataInformation[] IFeeInfo.dataInformation => this.dataInformation?.OfType<IDataInformation>().ToArray();
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SpecificDataInformationTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SpecificDataInformationTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class SpecificDataInformationTypeI1 : IFeeInfo {
        
        public DataTypeInformationTypeI1 dataTypeInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("dataInformation")]
        public DataInformationTypeI1[] dataInformation;

        IDataTypeInformation IFeeInfo.dataTypeInformation => this.dataTypeInformation;

        IDataInformation[] IFeeInfo.dataInformation => this.dataInformation?.OfType<IDataInformation>().ToArray();
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SpecificDataInformationTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SpecificDataInformationTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class SpecificDataInformationTypeI2: IFeeInfo {
        
        public DataTypeInformationTypeI2 dataTypeInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("dataInformation")]
        public DataInformationTypeI2[] dataInformation;

        IDataTypeInformation IFeeInfo.dataTypeInformation => this.dataTypeInformation;

        IDataInformation[] IFeeInfo.dataInformation => this.dataInformation?.OfType<IDataInformation>().ToArray();
    }
}
#pragma warning restore CA1822
