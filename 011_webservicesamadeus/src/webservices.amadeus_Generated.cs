namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public class Fare_PricePNRWithBookingClassReplyFareListTaxInformationTaxDetails : ITaxInformationTaxDetails {
        
        public string taxQualifier;
        
        public Fare_PricePNRWithBookingClassReplyFareListTaxInformationTaxDetailsTaxIdentification taxIdentification;
        
        public Fare_PricePNRWithBookingClassReplyFareListTaxInformationTaxDetailsTaxType taxType;
        
        public string taxNature;
        
        public string taxExempt;
        string ITaxInformationTaxDetails.taxQualifier
        {
            get
            {
                return this.taxQualifier;
            }
        }
        
        ITaxIdentification ITaxInformationTaxDetails.taxIdentification
        {
            get
            {
                return this.taxIdentification;
            }
        }
        
        ITaxType ITaxInformationTaxDetails.taxType
        {
            get
            {
                return this.taxType;
            }
        }
        
        string ITaxInformationTaxDetails.taxNature
        {
            get
            {
                return this.taxNature;
            }
        }
        
        string ITaxInformationTaxDetails.taxExempt
        {
            get
            {
                return this.taxExempt;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DutyTaxFeeDetailsTypeU", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DutyTaxFeeDetailsTypeU", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class DutyTaxFeeDetailsTypeU1 : ITaxInformationTaxDetails {
        
        public string taxQualifier;
        
        public DutyTaxFeeTypeDetailsTypeU1 taxIdentification;
        
        public DutyTaxFeeAccountDetailTypeU1 taxType;
        
        public string taxNature;
        
        public string taxExempt;
        string ITaxInformationTaxDetails.taxQualifier
        {
            get
            {
                return this.taxQualifier;
            }
        }
        
        ITaxIdentification ITaxInformationTaxDetails.taxIdentification
        {
            get
            {
                return this.taxIdentification;
            }
        }
        
        ITaxType ITaxInformationTaxDetails.taxType
        {
            get
            {
                return this.taxType;
            }
        }
        
        string ITaxInformationTaxDetails.taxNature
        {
            get
            {
                return this.taxNature;
            }
        }
        
        string ITaxInformationTaxDetails.taxExempt
        {
            get
            {
                return this.taxExempt;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class DutyTaxFeeDetailsTypeU : ITaxInformationTaxDetails {
        
        public string taxQualifier;
        
        public DutyTaxFeeTypeDetailsTypeU taxIdentification;
        
        public DutyTaxFeeAccountDetailTypeU taxType;
        
        public string taxNature;
        
        public string taxExempt;
        string ITaxInformationTaxDetails.taxQualifier
        {
            get
            {
                return this.taxQualifier;
            }
        }
        
        ITaxIdentification ITaxInformationTaxDetails.taxIdentification
        {
            get
            {
                return this.taxIdentification;
            }
        }
        
        ITaxType ITaxInformationTaxDetails.taxType
        {
            get
            {
                return this.taxType;
            }
        }
        
        string ITaxInformationTaxDetails.taxNature
        {
            get
            {
                return this.taxNature;
            }
        }
        
        string ITaxInformationTaxDetails.taxExempt
        {
            get
            {
                return this.taxExempt;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DutyTaxFeeAccountDetailTypeU", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DutyTaxFeeAccountDetailTypeU", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class DutyTaxFeeAccountDetailTypeU1 : ITaxType {
        
        public string isoCountry;
        string ITaxType.isoCountry
        {
            get
            {
                return this.isoCountry;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class DutyTaxFeeAccountDetailTypeU : ITaxType {
        
        public string isoCountry;
        string ITaxType.isoCountry
        {
            get
            {
                return this.isoCountry;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IxteLixoductInformationType", Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("IxteLixoductInformationType", Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable=true)]
    public class IxteLixoductInformationType2 : IIxteLixoductInformation {
        
        public LocationTypeI_208252C boardPointDetails;
        
        public LocationTypeI_208252C offpointDetails;
        
        public ProductTypeDetailsType2 flightTypeDetails;
        ILocation IIxteLixoductInformation.boardPointDetails
        {
            get
            {
                return this.boardPointDetails;
            }
        }
        
        ILocation IIxteLixoductInformation.offpointDetails
        {
            get
            {
                return this.offpointDetails;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IxteLixoductInformationTypeI", Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("IxteLixoductInformationTypeI", Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A", IsNullable=true)]
    public class IxteLixoductInformationTypeI2 : IIxteLixoductInformation {
        
        public LocationTypeI_208252C boardPointDetails;
        
        public LocationTypeI_208252C offpointDetails;
        ILocation IIxteLixoductInformation.boardPointDetails
        {
            get
            {
                return this.boardPointDetails;
            }
        }
        
        ILocation IIxteLixoductInformation.offpointDetails
        {
            get
            {
                return this.offpointDetails;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IxteLixoductInformationType", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("IxteLixoductInformationType", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class IxteLixoductInformationType3 : IIxteLixoductInformation {
        
        public LocationTypeI7 boardPointDetails;
        
        public LocationTypeI7 offpointDetails;
        
        public ProductTypeDetailsType7 flightTypeDetails;
        ILocation IIxteLixoductInformation.boardPointDetails
        {
            get
            {
                return this.boardPointDetails;
            }
        }
        
        ILocation IIxteLixoductInformation.offpointDetails
        {
            get
            {
                return this.offpointDetails;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IxteLixoductInformationType", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("IxteLixoductInformationType", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class IxteLixoductInformationType4 : IIxteLixoductInformation {
        
        public LocationTypeI8 boardPointDetails;
        
        public LocationTypeI8 offpointDetails;
        
        public ProductTypeDetailsType8 flightTypeDetails;
        ILocation IIxteLixoductInformation.boardPointDetails
        {
            get
            {
                return this.boardPointDetails;
            }
        }
        
        ILocation IIxteLixoductInformation.offpointDetails
        {
            get
            {
                return this.offpointDetails;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IxteLixoductInformationTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("IxteLixoductInformationTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class IxteLixoductInformationTypeI5 : IIxteLixoductInformation {
        
        public LocationTypeI7 boardPointDetails;
        
        public LocationTypeI7 offpointDetails;
        ILocation IIxteLixoductInformation.boardPointDetails
        {
            get
            {
                return this.boardPointDetails;
            }
        }
        
        ILocation IIxteLixoductInformation.offpointDetails
        {
            get
            {
                return this.offpointDetails;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IxteLixoductInformationTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("IxteLixoductInformationTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class IxteLixoductInformationTypeI6 : IIxteLixoductInformation {
        
        public LocationTypeI8 boardPointDetails;
        
        public LocationTypeI8 offpointDetails;
        ILocation IIxteLixoductInformation.boardPointDetails
        {
            get
            {
                return this.boardPointDetails;
            }
        }
        
        ILocation IIxteLixoductInformation.offpointDetails
        {
            get
            {
                return this.offpointDetails;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class TransportIdentifierType_39271S : IValidatingCarrier {
        
        public CompanyIdentificationTypeI_66088C carrierInformation;
        ICarrierInformation IValidatingCarrier.carrierInformation
        {
            get
            {
                return this.carrierInformation;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class TransportIdentifierType_39309S : IValidatingCarrier {
        
        public CompanyIdentificationTypeI_66149C carrierInformation;
        ICarrierInformation IValidatingCarrier.carrierInformation
        {
            get
            {
                return this.carrierInformation;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredDateTimeInformationType_94578S", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeInformationType_94578S", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class StructuredDateTimeInformationType_94578S1 : IValidityInformation {
        
        public string businessSemantic;
        
        public StructuredDateTimeType10 dateTime;
        string IValidityInformation.businessSemantic
        {
            get
            {
                return this.businessSemantic;
            }
        }
        
        IDateTime IValidityInformation.dateTime
        {
            get
            {
                return this.dateTime;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class StructuredDateTimeInformationType_94578S : IValidityInformation {
        
        public string businessSemantic;
        
        public StructuredDateTimeType9 dateTime;
        string IValidityInformation.businessSemantic
        {
            get
            {
                return this.businessSemantic;
            }
        }
        
        IDateTime IValidityInformation.dateTime
        {
            get
            {
                return this.dateTime;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public class Fare_PricePNRWithBookingClassReplyFareListSegmentInformationFareQualifierZapOffDetails : IZapOffDetails {
        
        public string zapOffType;
        
        public decimal zapOffAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zapOffAmountSpecified;
        
        public decimal zapOffPercentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zapOffPercentageSpecified;
        string IZapOffDetails.zapOffType
        {
            get
            {
                return this.zapOffType;
            }
        }
        
        string IZapOffDetails.zapOffAmount
        {
            get
            {
                return this.zapOffAmountSpecified? this.zapOffAmount.ToString(((System.IFormatProvider)(System.Globalization.CultureInfo.InvariantCulture))) : null;
            }
        }
        
        string IZapOffDetails.zapOffPercentage
        {
            get
            {
                return this.zapOffPercentageSpecified? this.zapOffPercentage.ToString(((System.IFormatProvider)(System.Globalization.CultureInfo.InvariantCulture))) : null;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountPenaltyInformationTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountPenaltyInformationTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class DiscountPenaltyInformationTypeI1 : IZapOffDetails {
        
        public string zapOffType;
        
        public decimal zapOffAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zapOffAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string zapOffPercentage;
        string IZapOffDetails.zapOffType
        {
            get
            {
                return this.zapOffType;
            }
        }
        
        string IZapOffDetails.zapOffAmount
        {
            get
            {
                return this.zapOffAmountSpecified? this.zapOffAmount.ToString(((System.IFormatProvider)(System.Globalization.CultureInfo.InvariantCulture))) : null;
            }
        }
        
        string IZapOffDetails.zapOffPercentage
        {
            get
            {
                return this.zapOffPercentage;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountPenaltyInformationTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountPenaltyInformationTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class DiscountPenaltyInformationTypeI2 : IZapOffDetails {
        
        public string zapOffType;
        
        public decimal zapOffAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zapOffAmountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string zapOffPercentage;
        string IZapOffDetails.zapOffType
        {
            get
            {
                return this.zapOffType;
            }
        }
        
        string IZapOffDetails.zapOffAmount
        {
            get
            {
                return this.zapOffAmountSpecified? this.zapOffAmount.ToString(((System.IFormatProvider)(System.Globalization.CultureInfo.InvariantCulture))) : null;
            }
        }
        
        string IZapOffDetails.zapOffPercentage
        {
            get
            {
                return this.zapOffPercentage;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/ARBKUQ_14_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/ARBKUQ_14_1_1A", IsNullable=false)]
    public class Air_RebookAirSegment {
        
        public Air_RebookAirSegmentBestPricerRecommendation bestPricerRecommendation;
        
        [System.Xml.Serialization.XmlElementAttribute("originDestinationDetails")]
        public Air_RebookAirSegmentOriginDestinationDetails[] originDestinationDetails;
    }
}
