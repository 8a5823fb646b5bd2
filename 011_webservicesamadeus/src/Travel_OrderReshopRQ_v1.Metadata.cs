using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.amadeus;

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("StateProvMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("StateProvMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class StateProvMetadataType7 : MetadataObjectBaseType7
{
	/// <remarks/>
	public Position7 Position;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("RuleMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("RuleMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class RuleMetadataType8 : MetadataObjectBaseType7
{
	/// <remarks/>
	public RuleMetadataTypeRuleID7 RuleID;

	/// <remarks/>
	public string Name;

	/// <remarks/>
	public RuleMetadataTypeStatus7 Status;

	/// <remarks/>
	[XmlArrayItem("Value", IsNullable = false)]
	public RuleMetadataTypeValue7[] Values;

	/// <remarks/>
	public Remarks7 Remarks;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("PriceMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("PriceMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class PriceMetadataType7 : MetadataObjectBaseType7
{
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("PenaltyMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("PenaltyMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class PenaltyMetadataType7 : MetadataObjectBaseType7
{
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("PaymentFormMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("PaymentFormMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class PaymentFormMetadataType7 : MetadataObjectBaseType7
{
	/// <remarks/>
	public string CustomerFileReference;

	/// <remarks/>
	public long ExtendedPaymentCode;

	/// <remarks/>
	[XmlIgnore]
	public bool ExtendedPaymentCodeSpecified;

	/// <remarks/>
	public string Text;

	/// <remarks/>
	public string CorporateContractCode;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("LanguageMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("LanguageMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class LanguageMetadataType7 : MetadataObjectBaseType7
{
	/// <remarks/>
	public string Application;

	/// <remarks/>
	public string Code_ISO;

	/// <remarks/>
	public string Code_NLS;

	/// <remarks/>
	public string Name;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("EquivalentID_MetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("EquivalentID_MetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class EquivalentID_MetadataType7 : MetadataObjectBaseType7
{
	/// <remarks/>
	[XmlElement("EquivID")]
	public EquivalentID_MetadataTypeEquivID7[] EquivID;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
public class EquivalentID_MetadataTypeEquivID7
{
	/// <remarks/>
	[XmlElement(DataType = "token")]
	public string EquivalentID_Key;

	/// <remarks/>
	public string ID_Value;

	/// <remarks/>
	public string Owner;

	/// <remarks/>
	[XmlAttribute(DataType = "token")]
	public string metarefs;

	/// <remarks/>
	[XmlAttribute(DataType = "token")]
	public string refs;

	/// <remarks/>
	[XmlAttribute(DataType = "token")]
	public string MetadataKey;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("DescriptionMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("DescriptionMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class DescriptionMetadataType7 : MetadataObjectBaseType7
{
	/// <remarks/>
	public string Application;

	/// <remarks/>
	public string Topic;

	/// <remarks/>
	public string Hint;

	/// <remarks/>
	public string Copyright;

	/// <remarks/>
	public long Sequence;

	/// <remarks/>
	[XmlIgnore]
	public bool SequenceSpecified;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("CurrencyMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("CurrencyMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class CurrencyMetadataType7 : MetadataObjectBaseType7
{
	/// <remarks/>
	public string Application;

	/// <remarks/>
	public long Decimals;

	/// <remarks/>
	[XmlIgnore]
	public bool DecimalsSpecified;

	/// <remarks/>
	public string Name;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("CountryMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("CountryMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class CountryMetadataType7 : MetadataObjectBaseType7
{
	/// <remarks/>
	public string ICAO_Code;

	/// <remarks/>
	public string Name;

	/// <remarks/>
	public Position7 Position;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("ContentMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("ContentMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class ContentMetadataType7 : MetadataObjectBaseType7
{
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("ContactMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("ContactMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class ContactMetadataType7 : MetadataObjectBaseType7
{
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("CodesetMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("CodesetMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class CodesetMetadataType7 : MetadataObjectBaseType7
{
	/// <remarks/>
	public CodesetMetadataTypeSource7 Source;

	/// <remarks/>
	public CodesetMetadataTypeOtherLanguage7 OtherLanguage;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("CityMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("CityMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class CityMetadataType7 : MetadataObjectBaseType7
{
	/// <remarks/>
	[XmlArrayItem("Direction", IsNullable = false)]
	public Direction7[] Directions;

	/// <remarks/>
	public Position7 Position;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("AirportMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("AirportMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class AirportMetadataType8 : MetadataObjectBaseType7
{
	/// <remarks/>
	[XmlArrayItem("Contact", IsNullable = false)]
	public ContactsContact7[] Contacts;

	/// <remarks/>
	[XmlArrayItem("Direction", IsNullable = false)]
	public Direction7[] Directions;

	/// <remarks/>
	public Position7 Position;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType("AircraftMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("AircraftMetadataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
public class AircraftMetadataType7 : MetadataObjectBaseType7
{
	/// <remarks/>
	public string TailNumber;

	/// <remarks/>
	public string Name;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("AircraftMetadatas", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class AircraftMetadatas7
{
	/// <remarks/>
	[XmlElement("AircraftMetadata")]
	public AircraftMetadata7[] AircraftMetadata;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("AircraftMetadata", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class AircraftMetadata7 : AircraftMetadataType7
{
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("AirportMetadatas", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class AirportMetadatas7
{
	/// <remarks/>
	[XmlElement("AirportMetadata")]
	public AirportMetadata7[] AirportMetadata;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("AirportMetadata", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class AirportMetadata7 : AirportMetadataType8
{
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("CityMetadatas", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class CityMetadatas7
{
	/// <remarks/>
	[XmlElement("CityMetadata")]
	public CityMetadata7[] CityMetadata;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("CityMetadata", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class CityMetadata7 : CityMetadataType7
{
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("CodesetMetadatas", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class CodesetMetadatas7
{
	/// <remarks/>
	[XmlElement("CodesetMetadata")]
	public CodesetMetadata7[] CodesetMetadata;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("CodesetMetadata", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class CodesetMetadata7 : CodesetMetadataType7
{
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("ContactMetadatas", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class ContactMetadatas7
{
	/// <remarks/>
	[XmlElement("ContactMetadata")]
	public ContactMetadata7[] ContactMetadata;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("ContactMetadata", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class ContactMetadata7 : ContactMetadataType7
{
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("ContentMetadatas", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class ContentMetadatas7
{
	/// <remarks/>
	[XmlElement("ContentMetadata")]
	public ContentMetadata7[] ContentMetadata;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("ContentMetadata", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class ContentMetadata7 : ContentMetadataType7
{
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("CountryMetadatas", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class CountryMetadatas7
{
	/// <remarks/>
	[XmlElement("CountryMetadata")]
	public CountryMetadata7[] CountryMetadata;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("CountryMetadata", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class CountryMetadata7 : CountryMetadataType7
{
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("CurrencyMetadatas", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class CurrencyMetadatas7
{
	/// <remarks/>
	[XmlElement("CurrencyMetadata")]
	public CurrencyMetadata7[] CurrencyMetadata;
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("CurrencyMetadata", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class CurrencyMetadata7 : CurrencyMetadataType7
{
}

/// <remarks/>
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
[XmlRoot("DescriptionMetadatas", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
public class DescriptionMetadatas7
{
	/// <remarks/>
	[XmlElement("DescriptionMetadata")]
	public DescriptionMetadata7[] DescriptionMetadata;
}
