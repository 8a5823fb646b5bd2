using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "Vendor", Namespace = "http://services.sabre.com/STL/v01")]
[XmlRoot("Vendor", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
public class Vendor1
{
	[XmlAttribute] public string Name;

	[XmlAttribute] public string CodeContext;

	[XmlAttribute] public TravelSectorType1 TravelSector;

	[XmlIgnore] public bool TravelSectorSpecified;

	[XmlAttribute] public string Division;

	[XmlAttribute] public string Department;

	[XmlText] public string Value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://services.sabre.com/STL/v01")]
[XmlRoot(Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
public class VendorPreference
{
	[XmlAttribute] public PreferenceLevel PreferLevel;

	[XmlIgnore] public bool PreferLevelSpecified;

	[XmlAttribute] public string Name;

	[XmlText] public string Value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://services.sabre.com/STL/Catalog/v01")]
[XmlRoot(Namespace = "http://services.sabre.com/STL/Catalog/v01", IsNullable = true)]
public class STL_SimpleTypes_Strings
{
	[XmlElement("StringLength0to1023", typeof(string))]
	[XmlElement("StringLength0to128", typeof(string))]
	[XmlElement("StringLength0to16", typeof(string))]
	[XmlElement("StringLength0to255", typeof(string))]
	[XmlElement("StringLength0to32", typeof(string))]
	[XmlElement("StringLength0to4000", typeof(string))]
	[XmlElement("StringLength0to4096", typeof(string))]
	[XmlElement("StringLength0to64", typeof(string))]
	[XmlElement("StringLength0to8", typeof(string))]
	[XmlElement("StringLength1", typeof(string))]
	[XmlElement("StringLength13to15", typeof(string))]
	[XmlElement("StringLength1to1023", typeof(string))]
	[XmlElement("StringLength1to11", typeof(string))]
	[XmlElement("StringLength1to128", typeof(string))]
	[XmlElement("StringLength1to13", typeof(string))]
	[XmlElement("StringLength1to16", typeof(string))]
	[XmlElement("StringLength1to18", typeof(string))]
	[XmlElement("StringLength1to2", typeof(string))]
	[XmlElement("StringLength1to20", typeof(string))]
	[XmlElement("StringLength1to21", typeof(string))]
	[XmlElement("StringLength1to25", typeof(string))]
	[XmlElement("StringLength1to255", typeof(string))]
	[XmlElement("StringLength1to29", typeof(string))]
	[XmlElement("StringLength1to3", typeof(string))]
	[XmlElement("StringLength1to30", typeof(string))]
	[XmlElement("StringLength1to32", typeof(string))]
	[XmlElement("StringLength1to4", typeof(string))]
	[XmlElement("StringLength1to5", typeof(string))]
	[XmlElement("StringLength1to6", typeof(string))]
	[XmlElement("StringLength1to63", typeof(string))]
	[XmlElement("StringLength1to64", typeof(string))]
	[XmlElement("StringLength1to70", typeof(string))]
	[XmlElement("StringLength1to8", typeof(string))]
	[XmlElement("StringLength2", typeof(string))]
	[XmlElement("StringLength2to4", typeof(string))]
	[XmlElement("StringLength3", typeof(string))]
	[XmlElement("StringLength4", typeof(string))]
	[XmlElement("StringLength5", typeof(string))]
	[XmlElement("StringLength6", typeof(string))]
	[XmlChoiceIdentifier("ItemElementName")]
	public string Item;

	[XmlIgnore] public ItemChoiceType14 ItemElementName;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://services.sabre.com/STL/Catalog/v01")]
[XmlRoot(Namespace = "http://services.sabre.com/STL/Catalog/v01", IsNullable = true)]
public class STL_SimpleTypes_Text
{
	public string ShortDescription;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://services.sabre.com/STL/Catalog/v01")]
[XmlRoot(Namespace = "http://services.sabre.com/STL/Catalog/v01", IsNullable = true)]
public class STL_SimpleTypes_UpperCaseStrings
{
	[XmlElement("UpperCaseAlpha", typeof(string))]
	[XmlElement("UpperCaseAlphaLength0to1", typeof(string))]
	[XmlElement("UpperCaseAlphaLength0to2", typeof(string))]
	[XmlElement("UpperCaseAlphaLength0to3", typeof(string))]
	[XmlElement("UpperCaseAlphaLength1", typeof(string))]
	[XmlElement("UpperCaseAlphaLength1to2", typeof(string))]
	[XmlElement("UpperCaseAlphaLength1to3", typeof(string))]
	[XmlElement("UpperCaseAlphaLength2", typeof(string))]
	[XmlElement("UpperCaseAlphaLength2to3", typeof(string))]
	[XmlElement("UpperCaseAlphaLength3", typeof(string))]
	[XmlElement("UpperCaseAlphaLength6", typeof(string))]
	[XmlElement("UpperCaseAlphaNumericLength0to1", typeof(string))]
	[XmlElement("UpperCaseAlphaNumericLength0to10", typeof(string))]
	[XmlElement("UpperCaseAlphaNumericLength0to15", typeof(string))]
	[XmlElement("UpperCaseAlphaNumericLength0to2", typeof(string))]
	[XmlElement("UpperCaseAlphaNumericLength0to20", typeof(string))]
	[XmlElement("UpperCaseAlphaNumericLength0to3", typeof(string))]
	[XmlElement("UpperCaseAlphaNumericLength0to4", typeof(string))]
	[XmlElement("UpperCaseAlphaNumericLength0to6", typeof(string))]
	[XmlElement("UpperCaseAlphaNumericLength1", typeof(string))]
	[XmlElement("UpperCaseAlphaNumericLength1to3", typeof(string))]
	[XmlElement("UpperCaseAlphaNumericLength2to3", typeof(string))]
	[XmlElement("UpperCaseAlphaNumericLength3to5", typeof(string))]
	[XmlElement("UpperCaseAlphaNumericLength6", typeof(object))]
	[XmlElement("UpperCaseAlphaSpace", typeof(string))]
	[XmlElement("UpperCaseAlphaSpaceLength1to30", typeof(string))]
	[XmlElement("UpperCaseAlphaSpaceLength2to35", typeof(string))]
	[XmlElement("UpperCaseString", typeof(string))]
	[XmlElement("UpperCaseStringLength0to2", typeof(string))]
	[XmlElement("UpperCaseStringLength0to64", typeof(string))]
	[XmlElement("UpperCaseStringLength1", typeof(string))]
	[XmlElement("UpperCaseStringLength1to10", typeof(string))]
	[XmlElement("UpperCaseStringLength1to127", typeof(string))]
	[XmlElement("UpperCaseStringLength1to13", typeof(string))]
	[XmlElement("UpperCaseStringLength1to15", typeof(string))]
	[XmlElement("UpperCaseStringLength1to16", typeof(string))]
	[XmlElement("UpperCaseStringLength1to17", typeof(string))]
	[XmlElement("UpperCaseStringLength1to19", typeof(string))]
	[XmlElement("UpperCaseStringLength1to2", typeof(string))]
	[XmlElement("UpperCaseStringLength1to20", typeof(string))]
	[XmlElement("UpperCaseStringLength1to216", typeof(string))]
	[XmlElement("UpperCaseStringLength1to22", typeof(string))]
	[XmlElement("UpperCaseStringLength1to3", typeof(string))]
	[XmlElement("UpperCaseStringLength1to30", typeof(string))]
	[XmlElement("UpperCaseStringLength1to34", typeof(string))]
	[XmlElement("UpperCaseStringLength1to35", typeof(string))]
	[XmlElement("UpperCaseStringLength1to39", typeof(string))]
	[XmlElement("UpperCaseStringLength1to4", typeof(string))]
	[XmlElement("UpperCaseStringLength1to45", typeof(string))]
	[XmlElement("UpperCaseStringLength1to5", typeof(string))]
	[XmlElement("UpperCaseStringLength1to50", typeof(string))]
	[XmlElement("UpperCaseStringLength1to55", typeof(string))]
	[XmlElement("UpperCaseStringLength1to57", typeof(string))]
	[XmlElement("UpperCaseStringLength1to6", typeof(string))]
	[XmlElement("UpperCaseStringLength1to60", typeof(string))]
	[XmlElement("UpperCaseStringLength1to62", typeof(string))]
	[XmlElement("UpperCaseStringLength1to63", typeof(string))]
	[XmlElement("UpperCaseStringLength1to64", typeof(string))]
	[XmlElement("UpperCaseStringLength1to65", typeof(string))]
	[XmlElement("UpperCaseStringLength1to7", typeof(string))]
	[XmlElement("UpperCaseStringLength1to70", typeof(string))]
	[XmlElement("UpperCaseStringLength1to71", typeof(string))]
	[XmlElement("UpperCaseStringLength1to75", typeof(string))]
	[XmlElement("UpperCaseStringLength1to8", typeof(string))]
	[XmlElement("UpperCaseStringLength1to9", typeof(string))]
	[XmlElement("UpperCaseStringLength1to98", typeof(string))]
	[XmlElement("UpperCaseStringLength2", typeof(string))]
	[XmlElement("UpperCaseStringLength2to4", typeof(string))]
	[XmlElement("UpperCaseStringLength2to5", typeof(string))]
	[XmlElement("UpperCaseStringLength3", typeof(string))]
	[XmlElement("UpperCaseStringLength3to4", typeof(string))]
	[XmlElement("UpperCaseStringLength3to5", typeof(string))]
	[XmlElement("UpperCaseStringLength4", typeof(string))]
	[XmlElement("UpperCaseStringLength4to5", typeof(string))]
	[XmlElement("UpperCaseStringLength5", typeof(string))]
	[XmlElement("UpperCaseStringLength5to9", typeof(string))]
	[XmlElement("UpperCaseStringLength6", typeof(string))]
	[XmlElement("UpperCaseStringLengthUnknown", typeof(string))]
	[XmlChoiceIdentifier("ItemElementName")]
	public object Item;

	[XmlIgnore] public ItemChoiceType15 ItemElementName;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://services.sabre.com/STL/Catalog/v01")]
[XmlRoot(Namespace = "http://services.sabre.com/STL/Catalog/v01", IsNullable = true)]
public class STL_SimpleTypes_Utility
{
	public string ComponentIndex;

	public bool Flag;

	[XmlIgnore] public bool FlagSpecified;

	public HotelName HotelName;

	public string HotelResStatusType;

	public string LinkCode;

	public PMS_ResStatusType PMS_ResStatusType;

	[XmlIgnore] public bool PMS_ResStatusTypeSpecified;

	public RequestedDetailLevel RequestedDetailLevel;

	[XmlIgnore] public bool RequestedDetailLevelSpecified;

	public ShareIndicator ShareIndicator;

	[XmlIgnore] public bool ShareIndicatorSpecified;

	public TravelSectorType1 TravelSectorType;

	[XmlIgnore] public bool TravelSectorTypeSpecified;

	public string VendorCode;

	public Y_N_Indicator Y_N_Indicator;

	[XmlIgnore] public bool Y_N_IndicatorSpecified;

	[XmlElement("msgType.PNRB")] public msgTypePNRB1 msgTypePNRB;

	[XmlIgnore] public bool msgTypePNRBSpecified;

	[XmlElement("OnFail.PNRB")] public OnFailPNRB1 OnFailPNRB;

	[XmlIgnore] public bool OnFailPNRBSpecified;

	[XmlElement("OperationType.PNRB")] public OperationTypePNRB1 OperationTypePNRB;

	[XmlIgnore] public bool OperationTypePNRBSpecified;

	[XmlElement("QueueNumber.PNRB")] public short QueueNumberPNRB;

	[XmlIgnore] public bool QueueNumberPNRBSpecified;

	public int Score;

	[XmlIgnore] public bool ScoreSpecified;

	[XmlElement("Save.PNRB")] public SavePNRB1 SavePNRB;

	[XmlIgnore] public bool SavePNRBSpecified;

	public DateTime Timestamp;

	[XmlIgnore] public bool TimestampSpecified;

	[XmlElement("UniqueIdentifier.PNRB")] public string UniqueIdentifierPNRB;

	public string PointOfSaleID;

	public ValueCode ValueCode;

	[XmlIgnore] public bool ValueCodeSpecified;

	public int DecimalPlaces;

	[XmlIgnore] public bool DecimalPlacesSpecified;

	public TrackingID1 TrackingID;

	public Hotel1 Hotel;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://services.sabre.com/STL/v01")]
[XmlRoot(Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
public class HotelName
{
	[XmlAttribute] public string ChainCode;

	[XmlAttribute] public string HotelCode;

	[XmlAttribute] public string CityCode;

	[XmlText] public string Value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "Hotel", Namespace = "http://services.sabre.com/STL/v01")]
[XmlRoot("Hotel", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
public class Hotel1
{
	[XmlAttribute] public string ChainCode;

	[XmlAttribute] public string HotelCode;

	[XmlAttribute] public string CityCode;

	[XmlText] public string Value;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://services.sabre.com/STL/Catalog/v01")]
[XmlRoot(Namespace = "http://services.sabre.com/STL/Catalog/v01", IsNullable = true)]
public class STL_SimpleTypes_WeightsAndMeasures
{
	[XmlElement(DataType = "positiveInteger")]
	public string Weight;

	public WeightUnit WeightUnit;

	[XmlIgnore] public bool WeightUnitSpecified;

	public WeightCode WeightCode;

	[XmlIgnore] public bool WeightCodeSpecified;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/STL/v01")]
[XmlRoot("STL_Envelope", Namespace = "http://services.sabre.com/STL/v01", IsNullable = false)]
public class STL_Envelope1 : STL_Envelope;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://services.sabre.com/STL/v01")]
[XmlRoot(Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
public class STL_Envelope
{
	[XmlElement("STL_Header.RQ")] public STL_HeaderRQ1 STL_HeaderRQ;

	[XmlElement("STL_Header.RS")] public STL_HeaderRS1 STL_HeaderRS;

	[XmlElement("STL_Header.Notif")] public STL_HeaderNotif1 STL_HeaderNotif;

	[XmlElement("STL_Header.Ack")] public STL_HeaderAck1 STL_HeaderAck;

	[XmlElement("STL_SampleMessage.RQ", typeof(STL_EnvelopeSTL_PayloadSTL_SampleMessageRQ))]
	[XmlElement("STL_SampleMessage.RS", typeof(STL_EnvelopeSTL_PayloadSTL_SampleMessageRS))]
	public STL_SampleMessage Item;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "Address.Lines", Namespace = "http://services.sabre.com/STL/v01")]
[XmlRoot("Address.Lines", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
public class AddressLines
{
	[XmlElement("AddressLine")] public string[] AddressLine;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://services.sabre.com/STL/v01")]
[XmlRoot(Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
public class DelayInformation
{
	[XmlElement("Delay")] public Delays[] Delay;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "FeeList.Misc", Namespace = "http://services.sabre.com/STL/v01")]
[XmlRoot("FeeList.Misc", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
public class FeeListMisc
{
	[XmlElement("Fee")] public FeeItemMisc[] Fee;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://services.sabre.com/STL/v01")]
[XmlRoot(Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
public class Remarks
{
	[XmlElement("Remark")] public RemarksRemark[] Remark;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
[XmlRoot("GetElectronicDocumentRQ", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = false)]
public class GetElectronicDocumentRQ1 : GetElectronicDocumentRQ;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
[XmlRoot(Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
public class GetElectronicDocumentRQ
{
	[XmlElement("STL_Header.RQ", Namespace = "http://www.sabre.com/ns/Ticketing/EDocStl")]
	public STL_HeaderRQ3 STL_HeaderRQ;

	[XmlElement(Namespace = "http://www.sabre.com/ns/Ticketing/EDocStl")]
	public POS12 POS;

	public ElectronicDocumentSearchParameters SearchParameters;

	[XmlElement("Diagnostic")] public Diagnostic2[] Diagnostic;

	[XmlAttribute]
	public string Version;

	[XmlAttribute] public string requestType;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/EDocStl")]
[XmlRoot("STL_Header.RQ", Namespace = "http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable = false)]
public class STL_HeaderRQ3 : STL_HeaderRQ2;

[Serializable]
[XmlInclude(typeof(STL_HeaderRS2))]
[XmlInclude(typeof(STL_HeaderRQ2))]
[XmlInclude(typeof(STL_HeaderNotif2))]
[XmlInclude(typeof(STL_HeaderAck2))]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "STL_HeaderBase", Namespace = "http://www.sabre.com/ns/Ticketing/EDocStl")]
[XmlRoot("STL_HeaderBase", Namespace = "http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable = true)]
public abstract class STL_HeaderBase1
{
	public TrackingID2 ConversationID;

	public TrackingID2 OrchestrationID;

	public string Operation;

	public string Service;

	public MessagingRecords1 Messaging;

	[XmlElement("Parameters")] public Parameters1[] Parameters;

	public SecurityTokenCG1 Security;

	public string DiagnosticData;

	[XmlAttribute] public string messageID;

	[XmlAttribute] public string version;

	[XmlAttribute] public DateTime timeStamp;

	[XmlIgnore] public bool timeStampSpecified;

	[XmlAttribute] public string customerID;

	[XmlAttribute] public DiagnosticLevels2 diagnosticLevel;

	[XmlIgnore] public bool diagnosticLevelSpecified;
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "STL_Header.RQ", Namespace = "http://www.sabre.com/ns/Ticketing/EDocStl")]
[XmlRoot("STL_Header.RQ", Namespace = "http://www.sabre.com/ns/Ticketing/EDocStl", IsNullable = true)]
public class STL_HeaderRQ2 : STL_HeaderBase1
{
	[XmlAttribute(DataType = "nonNegativeInteger")]
	public string ttl;
}
