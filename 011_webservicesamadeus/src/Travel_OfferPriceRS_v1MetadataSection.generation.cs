namespace webservices.amadeus;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

#pragma warning disable 1591

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="AircraftMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class AircraftMetadataType1 : MetadataObjectBaseType1 {
    
    public string TailNumber;
    
    public string Name;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("AircraftMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class AircraftMetadatas1 {
    
    [XmlElementAttribute("AircraftMetadata")]
    public AircraftMetadata1[] AircraftMetadata;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("AircraftMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class AircraftMetadata1 : AircraftMetadataType1 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("AirportMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class AirportMetadatas1 {
    
    [XmlElementAttribute("AirportMetadata")]
    public AirportMetadata1[] AirportMetadata;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("AirportMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class AirportMetadata1 : AirportMetadataType2 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="AirportMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class AirportMetadataType2 : MetadataObjectBaseType1 {
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
    public ContactsContact1[] Contacts;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Direction", IsNullable=false)]
    public Direction1[] Directions;
    
    public Position1 Position;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("CityMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class CityMetadatas1 {
    
    [XmlElementAttribute("CityMetadata")]
    public CityMetadata1[] CityMetadata;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("CityMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class CityMetadata1 : CityMetadataType1 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CityMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class CityMetadataType1 : MetadataObjectBaseType1 {
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Direction", IsNullable=false)]
    public Direction1[] Directions;
    
    public Position1 Position;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("CodesetMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class CodesetMetadatas1 {
    
    [XmlElementAttribute("CodesetMetadata")]
    public CodesetMetadata1[] CodesetMetadata;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("CodesetMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class CodesetMetadata1 : CodesetMetadataType1 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CodesetMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class CodesetMetadataType1 : MetadataObjectBaseType1 {
    
    public CodesetMetadataTypeSource1 Source;
    
    public CodesetMetadataTypeOtherLanguage1 OtherLanguage;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class CodesetMetadataTypeSource1 {
    
    public CodesetMetadataTypeSourceOwnerID1 OwnerID;
    
    public string File;
    
    public string Version;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class CodesetMetadataTypeSourceOwnerID1 {
    
    [XmlAttributeAttribute()]
    public string Name;
    
    [XmlTextAttribute()]
    public string Value;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class CodesetMetadataTypeOtherLanguage1 {
    
    public LanguageCode1 LanguageCode;
    
    public string Description;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("ContactMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class ContactMetadatas1 {
    
    [XmlElementAttribute("ContactMetadata")]
    public ContactMetadata1[] ContactMetadata;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("ContactMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class ContactMetadata1 : ContactMetadataType1 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="ContactMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ContactMetadataType1 : MetadataObjectBaseType1 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("ContentMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class ContentMetadatas1 {
    
    [XmlElementAttribute("ContentMetadata")]
    public ContentMetadata1[] ContentMetadata;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("ContentMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class ContentMetadata1 : ContentMetadataType1 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="ContentMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ContentMetadataType1 : MetadataObjectBaseType1 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("CountryMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class CountryMetadatas1 {
    
    [XmlElementAttribute("CountryMetadata")]
    public CountryMetadata1[] CountryMetadata;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("CountryMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class CountryMetadata1 : CountryMetadataType1 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CountryMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class CountryMetadataType1 : MetadataObjectBaseType1 {
    
    public string ICAO_Code;
    
    public string Name;
    
    public Position1 Position;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("CurrencyMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class CurrencyMetadatas1 {
    
    [XmlElementAttribute("CurrencyMetadata")]
    public CurrencyMetadata1[] CurrencyMetadata;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("CurrencyMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class CurrencyMetadata1 : CurrencyMetadataType1 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="CurrencyMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class CurrencyMetadataType1 : MetadataObjectBaseType1 {
    
    public string Application;
    
    [XmlElementAttribute(DataType="integer")]
    public string Decimals;
    
    public string Name;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("DescriptionMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class DescriptionMetadatas1 {
    
    [XmlElementAttribute("DescriptionMetadata")]
    public DescriptionMetadata1[] DescriptionMetadata;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("DescriptionMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class DescriptionMetadata1 : DescriptionMetadataType1 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="DescriptionMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class DescriptionMetadataType1 : MetadataObjectBaseType1 {
    
    public string Application;
    
    public string Topic;
    
    public string Hint;
    
    public string Copyright;
    
    [XmlElementAttribute(DataType="positiveInteger")]
    public string Sequence;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("EquivalentID_Metadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class EquivalentID_Metadatas1 {
    
    [XmlElementAttribute("EquivalentID_Metadata")]
    public EquivalentID_Metadata1[] EquivalentID_Metadata;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("EquivalentID_Metadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class EquivalentID_Metadata1 : EquivalentID_MetadataType1 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class EquivalentID_MetadataTypeEquivID1 {
    
    [XmlElementAttribute(DataType="token")]
    public string EquivalentID_Key;
    
    public string ID_Value;
    
    public string Owner;
    
    [XmlAttributeAttribute(DataType="token")]
    public string metarefs;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
    [XmlAttributeAttribute(DataType="token")]
    public string MetadataKey;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("LanguageMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class LanguageMetadatas1 {
    
    [XmlElementAttribute("LanguageMetadata")]
    public LanguageMetadata1[] LanguageMetadata;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("LanguageMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class LanguageMetadata1 : LanguageMetadataType1 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("MediaMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class MediaMetadatas1 {
    
    [XmlElementAttribute("MediaMetadata")]
    public MediaMetadata1[] MediaMetadata;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("MediaMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class MediaMetadata1 : MediaMetadataType1 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("PaymentCardMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class PaymentCardMetadatas1 {
    
    [XmlElementAttribute("PaymentCardMetadata")]
    public PaymentCardMetadata1[] PaymentCardMetadata;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("PaymentCardMetadata", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class PaymentCardMetadata1 : PaymentCardMetadataType2 {
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="PaymentCardMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class PaymentCardMetadataType2 {
    
    public string CardCode;
    
    public string CardName;
    
    public string CardType;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("FieldName", IsNullable=false)]
    public PaymentCardMetadataTypeFieldName1[] CardFields;
    
    public string CardProductType;
    
    public PaymentCardMetadataTypeSurcharge1 Surcharge;
    
    [XmlAttributeAttribute(DataType="token")]
    public string refs;
    
    [XmlAttributeAttribute(DataType="token")]
    public string MetadataKey;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class PaymentCardMetadataTypeFieldName1 {
    
    [XmlAttributeAttribute()]
    public bool Mandatory;
    
    [XmlTextAttribute()]
    public string Value;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class PaymentCardMetadataTypeSurcharge1 {
    
    [XmlElementAttribute("Amount", typeof(CurrencyAmountOptType1))]
    [XmlElementAttribute("PercentageValue", typeof(decimal))]
    public object Item;
}

[SerializableAttribute()]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
[XmlRootAttribute("PaymentFormMetadatas", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable=false)]
public class PaymentFormMetadatas1 {
    
    [XmlElementAttribute("PaymentFormMetadata")]
    public PaymentFormMetadata1[] PaymentFormMetadata;
}
