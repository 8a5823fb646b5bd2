using System;

namespace webservices.amadeus {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AdditionalProductDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AdditionalProductDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class AdditionalProductDetailsTypeI12 {
        public AdditionalProductTypeI10 legDetails;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AdditionalProductTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AdditionalProductTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class AdditionalProductTypeI10 {
        public string equipment;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numberOfStops;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravellerPriorityDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TravellerPriorityDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class TravellerPriorityDetailsTypeI2 {
        public string company;
        public string dateOfJoining;
        public string travellerReference;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SpecificDataInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SpecificDataInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class SpecificDataInformationTypeI11 {
        public DataTypeInformationTypeI11 dataTypeInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("dataInformation")]
        public DataInformationTypeI11[] dataInformation;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DataTypeInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DataTypeInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class DataTypeInformationTypeI11 {
        public string type;
        public string statusEvent;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DataInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DataInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class DataInformationTypeI11 {
        public string indicator;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AdditionalBusinessSourceInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("AdditionalBusinessSourceInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class AdditionalBusinessSourceInformationTypeI11 {
        [System.Xml.Serialization.XmlArrayItemAttribute("sourceQualifier1", IsNullable=false)]
        public string[] sourceType;
        public OriginatorIdentificationDetailsTypeI_83809C2 originatorDetails;
        public LocationTypeI_83769C1 locationDetails;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginatorIdentificationDetailsTypeI_83809C", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("OriginatorIdentificationDetailsTypeI_83809C", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class OriginatorIdentificationDetailsTypeI_83809C2 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string originatorId;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    public class Ticket_ProcessEDocDocGroupCarrierFeeGroup1 {
        [System.Xml.Serialization.XmlArrayItemAttribute("selectionDetails", IsNullable=false)]
        public SelectionDetailsInformationTypeI19[] selectionDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("carrierFeeInfo")]
        public Ticket_ProcessEDocDocGroupCarrierFeeGroupCarrierFeeInfo1[] carrierFeeInfo;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SelectionDetailsInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SelectionDetailsInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class SelectionDetailsInformationTypeI19 {
        public string option;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    public class Ticket_ProcessEDocDocGroupCarrierFeeGroupCarrierFeeInfo1 {
        public SpecificDataInformationTypeI11 specialDataInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("monetaryDetails", IsNullable=false)]
        public MonetaryInformationDetailsTypeI20[] fareInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("formOfPayment", IsNullable=false)]
        public FormOfPaymentDetailsTypeI17[] fop;
        
        [System.Xml.Serialization.XmlElementAttribute("taxInfo")]
        public TaxTypeI10[] taxInfo;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ActionDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ActionDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class ActionDetailsTypeI12 {
        [System.Xml.Serialization.XmlElementAttribute("lastItemsDetails")]
        public ReferenceTypeI7[] lastItemsDetails;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ConsumerReferenceInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ConsumerReferenceInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class ConsumerReferenceInformationTypeI6 {
        [System.Xml.Serialization.XmlElementAttribute("customerReferences")]
        public ConsumerReferenceIdentificationTypeI8[] customerReferences;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ConversionRateTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ConversionRateTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class ConversionRateTypeI8 {
        [System.Xml.Serialization.XmlElementAttribute("conversionRateDetails")]
        public ConversionRateDetailsTypeI8[] conversionRateDetails;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DateAndTimeInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DateAndTimeInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class DateAndTimeInformationTypeI13 {
        [System.Xml.Serialization.XmlElementAttribute("dateAndTimeDetails")]
        public DateAndTimeDetailsTypeI13[] dateAndTimeDetails;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ExcessBaggageTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ExcessBaggageTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class ExcessBaggageTypeI12 {
        [System.Xml.Serialization.XmlElementAttribute("baggageDetails")]
        public BaggageDetailsTypeI12[] baggageDetails;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FormOfPaymentTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPaymentTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class FormOfPaymentTypeI17 {
        [System.Xml.Serialization.XmlElementAttribute("formOfPayment")]
        public FormOfPaymentDetailsTypeI17[] formOfPayment;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FrequentTravellerInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentTravellerInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class FrequentTravellerInformationTypeI2 {
        [System.Xml.Serialization.XmlElementAttribute("frequentTravellerDetails")]
        public FrequentTravellerIdentificationTypeI8[] frequentTravellerDetails;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemNumberTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ItemNumberTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class ItemNumberTypeI10 {
        [System.Xml.Serialization.XmlElementAttribute("itemNumberDetails")]
        public ItemNumberIdentificationTypeI10[] itemNumberDetails;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MonetaryInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("MonetaryInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class MonetaryInformationTypeI18 {
        [System.Xml.Serialization.XmlElementAttribute("monetaryDetails")]
        public MonetaryInformationDetailsTypeI20[] monetaryDetails;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NumberOfUnitsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("NumberOfUnitsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class NumberOfUnitsTypeI9 {
        [System.Xml.Serialization.XmlElementAttribute("quantityDetails")]
        public NumberOfUnitDetailsTypeI11[] quantityDetails;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductTypeDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ProductTypeDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class ProductTypeDetailsTypeI14 {
        [System.Xml.Serialization.XmlElementAttribute("flightIndicator")]
        public string[] flightIndicator;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RelatedProductInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("RelatedProductInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class RelatedProductInformationTypeI13 {
        [System.Xml.Serialization.XmlElementAttribute("statusCode")]
        public string[] statusCode;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReservationControlInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationControlInformationTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class ReservationControlInformationTypeI16 {
        [System.Xml.Serialization.XmlElementAttribute("reservation")]
        public ReservationControlInformationDetailsTypeI21[] reservation;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SelectionDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SelectionDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class SelectionDetailsTypeI16 {
        [System.Xml.Serialization.XmlElementAttribute("selectionDetails")]
        public SelectionDetailsInformationTypeI19[] selectionDetails;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceTypeDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("SourceTypeDetailsTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class SourceTypeDetailsTypeI11 {
        [System.Xml.Serialization.XmlElementAttribute("sourceQualifier1")]
        public string[] sourceQualifier1;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StatusTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("StatusTypeI", Namespace="http://xml.amadeus.com/TATREQ_09_1_1A", IsNullable=true)]
    public class StatusTypeI15 {
        [System.Xml.Serialization.XmlElementAttribute("statusDetails")]
        public StatusDetailsTypeI17[] statusDetails;
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATRES_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("Ticket_ProcessEDocReply", Namespace="http://xml.amadeus.com/TATRES_09_1_1A", IsNullable=false)]
    public class Ticket_ProcessEDocReply1 {
        public Ticket_ProcessEDocReplyMsgActionDetails msgActionDetails;
        
        public Ticket_ProcessEDocReplySysProvider sysProvider;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("reservation", IsNullable=false)]
        public Ticket_ProcessEDocReplyReservation[] referenceInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("monetaryDetails", IsNullable=false)]
        public Ticket_ProcessEDocReplyMonetaryDetails[] fareInfo;
        
        public Ticket_ProcessEDocReplyProductInfo productInfo;
        
        public Ticket_ProcessEDocReplyOriginDestination originDestination;
        
        public Ticket_ProcessEDocReplyTourInfo tourInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("formOfPayment", IsNullable=false)]
        public Ticket_ProcessEDocReplyFormOfPayment[] fop;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("quantityDetails", IsNullable=false)]
        public Ticket_ProcessEDocReplyQuantityDetails[] numberOfUnits;
        
        [System.Xml.Serialization.XmlElementAttribute("taxInfo")]
        public Ticket_ProcessEDocReplyTaxInfo[] taxInfo;
        
        public Ticket_ProcessEDocReplyError error;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("couponDetails", IsNullable=false)]
        public Ticket_ProcessEDocReplyCouponDetails[] couponInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("documentInformation")]
        public Ticket_ProcessEDocReplyDocumentInformation[] documentInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("textInfo")]
        public Ticket_ProcessEDocReplyTextInfo[] textInfo;
        
        public Ticket_ProcessEDocReplyFareDetails fareDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("generalDocGroup")]
        public Ticket_ProcessEDocReplyGeneralDocGroup1[] generalDocGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("docGroup")]
        public Ticket_ProcessEDocReplyDocGroup1[] docGroup;
    }
}
