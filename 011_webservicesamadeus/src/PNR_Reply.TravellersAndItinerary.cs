namespace webservices.amadeus
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class PNR_ReplyTechnicalData4 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public SequenceDetailsTypeU7 enveloppeNumberData;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public PnrHistoryDataType_27157S2 lastTransmittedEnvelopeNumber;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public StructuredDateTimeInformationType_27086S2 purgeDateData;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public StatusTypeI_32775S2 generalPNRInformation;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="SequenceDetailsTypeU", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("SequenceDetailsTypeU", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class SequenceDetailsTypeU7 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string actionRequest;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public SequenceInformationTypeU_24073C2 sequenceDetails;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="SequenceInformationTypeU_24073C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("SequenceInformationTypeU_24073C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class SequenceInformationTypeU_24073C2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string number;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="PnrHistoryDataType_27157S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("PnrHistoryDataType_27157S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class PnrHistoryDataType_27157S2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", DataType="integer")]
    public string currentRecord;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredDateTimeInformationType_27086S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeInformationType_27086S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class StructuredDateTimeInformationType_27086S2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public StructuredDateTimeType_16347C2 dateTime;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredDateTimeType_16347C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeType_16347C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class StructuredDateTimeType_16347C2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", DataType="integer")]
    public string year;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string month;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string day;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="StatusTypeI_32775S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("StatusTypeI_32775S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class StatusTypeI_32775S2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public StatusDetailsTypeI_57035C2 statusDetails;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="StatusDetailsTypeI_57035C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("StatusDetailsTypeI_57035C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class StatusDetailsTypeI_57035C2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string indicator;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string isPNRModifDuringTrans;
  }
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class PNR_ReplyTravellerInfo4 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public ElementManagementSegmentType14 elementManagementPassenger;
    
    [global::System.Xml.Serialization.XmlElementAttribute("passengerData", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public PNR_ReplyTravellerInfoPassengerData6[] passengerData;
    
    [global::System.Xml.Serialization.XmlElementAttribute("enhancedPassengerData", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public PNR_ReplyTravellerInfoEnhancedPassengerData2[] enhancedPassengerData;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public ErrorGroupType_223552G2 nameError;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ElementManagementSegmentType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("ElementManagementSegmentType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class ElementManagementSegmentType14 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string status;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public ReferencingDetailsType_127526C2 reference;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string segmentName;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", DataType="integer")]
    public string lineNumber;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferencingDetailsType_127526C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("ReferencingDetailsType_127526C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class ReferencingDetailsType_127526C2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string qualifier;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", DataType="integer")]
    public string number;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class PNR_ReplyTravellerInfoPassengerData6 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public TravellerInformationType_185946S2 travellerInformation;
    
    [global::System.Xml.Serialization.XmlArrayAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [global::System.Xml.Serialization.XmlArrayItemAttribute("quantityDetails", IsNullable=false)]
    public NumberOfUnitDetailsTypeI5[] groupCounters;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public DateAndTimeInformationType_32722S2 dateOfBirth;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TravellerInformationType_185946S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("TravellerInformationType_185946S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class TravellerInformationType_185946S2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public TravellerSurnameInformationType_260693C2 traveller;
    
    [global::System.Xml.Serialization.XmlElementAttribute("passenger", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public TravellerDetailsType_260694C2[] passenger;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TravellerSurnameInformationType_260693C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("TravellerSurnameInformationType_260693C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class TravellerSurnameInformationType_260693C2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string surname;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string qualifier;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", DataType="integer")]
    public string quantity;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string staffType;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TravellerDetailsType_260694C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("TravellerDetailsType_260694C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class TravellerDetailsType_260694C2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string firstName;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string type;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string infantIndicator;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string identificationCode;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="NumberOfUnitDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("NumberOfUnitDetailsTypeI", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class NumberOfUnitDetailsTypeI5 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", DataType="integer")]
    public string numberOfUnit;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string unitQualifier;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DateAndTimeInformationType_32722S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("DateAndTimeInformationType_32722S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class DateAndTimeInformationType_32722S2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public DateAndTimeDetailsTypeI_56946C5 dateAndTimeDetails;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="DateAndTimeDetailsTypeI_56946C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("DateAndTimeDetailsTypeI_56946C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class DateAndTimeDetailsTypeI_56946C5 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string qualifier;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string date;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class PNR_ReplyTravellerInfoEnhancedPassengerData2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public EnhancedTravellerInformationType4 enhancedTravellerInformation;
    
    [global::System.Xml.Serialization.XmlArrayAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [global::System.Xml.Serialization.XmlArrayItemAttribute("quantityDetails", IsNullable=false)]
    public NumberOfUnitDetailsTypeI5[] groupCountersInEnhancedPaxData;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public DateAndTimeInformationType_32722S2 dateOfBirthInEnhancedPaxData;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="EnhancedTravellerInformationType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("EnhancedTravellerInformationType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class EnhancedTravellerInformationType4 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public TravellerNameInfoType4 travellerNameInfo;
    
    [global::System.Xml.Serialization.XmlElementAttribute("otherPaxNamesDetails", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public TravellerNameDetailsType4[] otherPaxNamesDetails;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TravellerNameInfoType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("TravellerNameInfoType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class TravellerNameInfoType4 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string qualifier;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", DataType="integer")]
    public string quantity;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string type;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string otherType;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string infantIndicator;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string travellerIdentificationCode;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", DataType="integer")]
    public string age;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TravellerNameDetailsType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("TravellerNameDetailsType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class TravellerNameDetailsType4 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string nameType;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string referenceName;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string displayedName;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string romanizationMethod;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string surname;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string givenName;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string title;
  }
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ErrorGroupType_223552G", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("ErrorGroupType_223552G", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class ErrorGroupType_223552G2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public ApplicationErrorInformationType_185486S2 errorOrWarningCodeDetails;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public FreeTextInformationType_185487S2 errorWarningDescription;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class PNR_ReplyOriginDestinationDetails4 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public OriginAndDestinationDetailsTypeI_3061S2 originDestination;
    
    [global::System.Xml.Serialization.XmlElementAttribute("itineraryInfo", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfo10[] itineraryInfo;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginAndDestinationDetailsTypeI_3061S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("OriginAndDestinationDetailsTypeI_3061S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class OriginAndDestinationDetailsTypeI_3061S2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string origin;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string destination;
  }
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class PNR_ReplyOriginDestinationDetailsItineraryInfo10 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public ElementManagementSegmentType14 elementManagementItinerary;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public IxteLixoductInformationTypeI_193100S2 ixteLixoduct;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public MessageActionDetailsType2 itineraryMessageAction;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public ReservationControlInformationTypeI_196503S2 itineraryReservationInfo;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public RelatedProductInformationTypeI7 relatedProduct;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public StatusType11 elementsIndicators;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public PricingOrTicketingSubsequentType7 reasonForIssuanceCode;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public AdditionalProductDetailsTypeI8 flightDetail;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public CabinDetailsType2 cabinDetails;
    
    [global::System.Xml.Serialization.XmlArrayAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [global::System.Xml.Serialization.XmlArrayItemAttribute("selection", IsNullable=false)]
    public SelectionDetailsInformationTypeI11[] selectionDetails;
    
    [global::System.Xml.Serialization.XmlArrayAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [global::System.Xml.Serialization.XmlArrayItemAttribute("attributeDetails", IsNullable=false)]
    public CodedAttributeInformationType_285636C2[] segmentAttribute;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoCarbonDioxydeInfo2 carbonDioxydeInfo;
    
    [global::System.Xml.Serialization.XmlElementAttribute("itineraryfreeFormText", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public InteractiveFreeTextType4[] itineraryfreeFormText;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public LongFreeTextType5 itineraryFreetext;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public MethodType3 distributionMethod;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public HotelProductInformationType2 hotelProduct;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public RateInformationType2 rateInformations;
    
    [global::System.Xml.Serialization.XmlElementAttribute("generalOption", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public GeneralOptionType2[] generalOption;
    
    [global::System.Xml.Serialization.XmlArrayAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [global::System.Xml.Serialization.XmlArrayItemAttribute("destinationCountryCode", IsNullable=false)]
    public string[] country;
    
    [global::System.Xml.Serialization.XmlElementAttribute("taxInformation", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public TaxTypeI5[] taxInformation;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public CustomerTransactionDataType2 customerTransactionData;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoYieldGroup4 yieldGroup;
    
    [global::System.Xml.Serialization.XmlElementAttribute("legInfo", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoLegInfo3[] legInfo;
    
    [global::System.Xml.Serialization.XmlElementAttribute("flixInfo", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public FLIXType2[] flixInfo;
    
    [global::System.Xml.Serialization.XmlArrayAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [global::System.Xml.Serialization.XmlArrayItemAttribute("dateAndTimeDetails", IsNullable=false)]
    public DateAndTimeDetailsType9[] dateTimeDetails;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoLccTypicalData4 lccTypicalData;
    
    [global::System.Xml.Serialization.XmlElementAttribute("insuranceInformation", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoInsuranceInformation4[] insuranceInformation;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public InsuranceBusinessDataType2 insuranceDetails;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfo11 hotelReservationInfo;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public PNR_ReplyOriginDestinationDetailsItineraryInfoTypicalCarData10 typicalCarData;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public CruiseBusinessDataType2 typicalCruiseData;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public TrainInformationType2 railInfo;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public DummySegmentTypeI14 markerRailTour;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public TourInformationType4 tourInfo;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public FerryBookingDescriptionType2 ferryLegInformation;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public ErrorGroupType_223552G2 errorInfo;
    
    [global::System.Xml.Serialization.XmlArrayAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    [global::System.Xml.Serialization.XmlArrayItemAttribute("reference", IsNullable=false)]
    public ReferencingDetailsType24[] referenceForSegment;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="IxteLixoductInformationTypeI_193100S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("IxteLixoductInformationTypeI_193100S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class IxteLixoductInformationTypeI_193100S2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public ProductDateTimeTypeI_270055C2 product;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public LocationTypeI_2784C2 boardpointDetail;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public LocationTypeI_2784C2 offpointDetail;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public CompanyIdentificationTypeI_2785C2 companyDetail;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public ProductIdentificationDetailsTypeI_2786C2 productDetails;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public ProductTypeDetailsTypeI_2787C2 typeDetail;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string processingIndicator;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductDateTimeTypeI_270055C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("ProductDateTimeTypeI_270055C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class ProductDateTimeTypeI_270055C2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string depDate;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string depTime;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string arrDate;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string arrTime;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", DataType="integer")]
    public string dayChangeIndicator;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="LocationTypeI_2784C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("LocationTypeI_2784C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class LocationTypeI_2784C2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string cityCode;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string cityName;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CompanyIdentificationTypeI_2785C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("CompanyIdentificationTypeI_2785C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class CompanyIdentificationTypeI_2785C2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string identification;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string secondIdentification;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string sourceCode;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductIdentificationDetailsTypeI_2786C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("ProductIdentificationDetailsTypeI_2786C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class ProductIdentificationDetailsTypeI_2786C2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string identification;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string classOfService;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string subtype;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string description;
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ProductTypeDetailsTypeI_2787C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("ProductTypeDetailsTypeI_2787C", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class ProductTypeDetailsTypeI_2787C2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string detail;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageActionDetailsType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("MessageActionDetailsType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class MessageActionDetailsType2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public MessageFunctionBusinessDetailsType2 business;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageFunctionBusinessDetailsType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("MessageFunctionBusinessDetailsType", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class MessageFunctionBusinessDetailsType2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public string function;
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ReservationControlInformationTypeI_196503S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
  [global::System.Xml.Serialization.XmlRootAttribute("ReservationControlInformationTypeI_196503S", Namespace="http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable=true)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class ReservationControlInformationTypeI_196503S2 {
    
    [global::System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.amadeus.com/PNRACC_21_1_1A")]
    public ReservationControlInformationDetailsTypeI7 reservation;
  }
}
