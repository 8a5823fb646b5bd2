using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferAssociationsType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("OfferAssociationsType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public partial class OfferAssociationsType6
{

	private ShopperInfoAssocType5 shopperField;

	private FlightInfoAssocType5 flightField;

	private OfferAssociationsTypePriceClass5 priceClassField;

	private BagDetailAssocType5 bagDetailsField;

	private OfferDetailInfoAssocType5 offerDetailsField;

	private OfferAssociationsTypeService5[] servicesField;

	private MediaAssocType5 mediaField;

	private OtherOfferAssocTypeOtherAssociation5[] otherField;

	/// <remarks/>
	public ShopperInfoAssocType5 Shopper
	{
		get => shopperField;
		set => shopperField = value;
	}

	/// <remarks/>
	public FlightInfoAssocType5 Flight
	{
		get => flightField;
		set => flightField = value;
	}

	/// <remarks/>
	public OfferAssociationsTypePriceClass5 PriceClass
	{
		get => priceClassField;
		set => priceClassField = value;
	}

	/// <remarks/>
	public BagDetailAssocType5 BagDetails
	{
		get => bagDetailsField;
		set => bagDetailsField = value;
	}

	/// <remarks/>
	public OfferDetailInfoAssocType5 OfferDetails
	{
		get => offerDetailsField;
		set => offerDetailsField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable = false)]
	public OfferAssociationsTypeService5[] Services
	{
		get => servicesField;
		set => servicesField = value;
	}

	/// <remarks/>
	public MediaAssocType5 Media
	{
		get => mediaField;
		set => mediaField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable = false)]
	public OtherOfferAssocTypeOtherAssociation5[] Other
	{
		get => otherField;
		set => otherField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ShopperInfoAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("ShopperInfoAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public partial class ShopperInfoAssocType5
{

	private string passengerReferenceField;

	private bool allShopperIndField;

	private bool allShopperIndFieldSpecified;

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
	public string PassengerReference
	{
		get => passengerReferenceField;
		set => passengerReferenceField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute]
	public bool AllShopperInd
	{
		get => allShopperIndField;
		set => allShopperIndField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlIgnoreAttribute]
	public bool AllShopperIndSpecified
	{
		get => allShopperIndFieldSpecified;
		set => allShopperIndFieldSpecified = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightInfoAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("FlightInfoAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public partial class FlightInfoAssocType5
{

	private object[] itemsField;

	private object itemField;

	private object item1Field;

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute("AllSegmentInd", typeof(bool))]
	[System.Xml.Serialization.XmlElementAttribute("FlightSegmentReference", typeof(FlightSegmentReference5))]
	public object[] Items
	{
		get => itemsField;
		set => itemsField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute("AllOriginDestinationInd", typeof(bool))]
	[System.Xml.Serialization.XmlElementAttribute("OriginDestinationReferences", typeof(string), 
   DataType = "IDREFS")]
	public object Item
	{
		get => itemField;
		set => itemField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute("AllFlightInd", typeof(bool))]
	[System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences5))]
	public object Item1
	{
		get => item1Field;
		set => item1Field = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("FlightSegmentReference", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
public partial class FlightSegmentReference5
{

	private object[] itemsField;

	private string refField;

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute("BagDetailAssociation", typeof(BagDetailAssociation5))]
	[System.Xml.Serialization.XmlElementAttribute("Cabin", typeof(SimpleAircraftCabinType5))]
	[System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(FlightCOS_CoreType5))]
	[System.Xml.Serialization.XmlElementAttribute("MarriedSegmentGroup", typeof(string), DataType = "integer")]
	public object[] Items
	{
		get => itemsField;
		set => itemsField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREF")]
	public string @ref
	{
		get => refField;
		set => refField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("BagDetailAssociation", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
public partial class BagDetailAssociation5
{

	private string bagDisclosureReferencesField;

	private string checkedBagReferencesField;

	private string carryOnReferencesField;

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
	public string BagDisclosureReferences
	{
		get => bagDisclosureReferencesField;
		set => bagDisclosureReferencesField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
	public string CheckedBagReferences
	{
		get => checkedBagReferencesField;
		set => checkedBagReferencesField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
	public string CarryOnReferences
	{
		get => carryOnReferencesField;
		set => carryOnReferencesField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SimpleAircraftCabinType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("SimpleAircraftCabinType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public partial class SimpleAircraftCabinType5 : FlightCabin_CoreType5
{
}

/// <remarks/>
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleAircraftCabinType5))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightCabin_CoreType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("FlightCabin_CoreType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public partial class FlightCabin_CoreType5
{

	private FlightCabin_CoreTypeCabinDesignator5 cabinDesignatorField;

	private FlightCabin_CoreTypeMarketingName5 marketingNameField;

	private string refsField;

	/// <remarks/>
	public FlightCabin_CoreTypeCabinDesignator5 CabinDesignator
	{
		get => cabinDesignatorField;
		set => cabinDesignatorField = value;
	}

	/// <remarks/>
	public FlightCabin_CoreTypeMarketingName5 MarketingName
	{
		get => marketingNameField;
		set => marketingNameField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
	public string refs
	{
		get => refsField;
		set => refsField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public partial class FlightCabin_CoreTypeMarketingName5
{

	private string valueField;

	/// <remarks/>
	[System.Xml.Serialization.XmlTextAttribute()]
	public string Value
	{
		get => valueField;
		set => valueField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightCOS_CoreType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("FlightCOS_CoreType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public partial class FlightCOS_CoreType5 : IFlightCOS_CoreType
{

	private FlightCOS_CoreTypeCode5 codeField;

	private FlightCOS_CoreTypeMarketingName5 marketingNameField;

	private string fareBasisCodeField;

	private string refsField;

	/// <remarks/>
	public FlightCOS_CoreTypeCode5 Code
	{
		get => codeField;
		set => codeField = value;
	}

	/// <remarks/>
	public FlightCOS_CoreTypeMarketingName5 MarketingName
	{
		get => marketingNameField;
		set => marketingNameField = value;
	}

	/// <remarks/>
	public string FareBasisCode
	{
		get => fareBasisCodeField;
		set => fareBasisCodeField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
	public string refs
	{
		get => refsField;
		set => refsField = value;
	}

	IFlightCOS_CoreTypeCode IFlightCOS_CoreType.Code => Code;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("FlightReferences", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
public partial class FlightReferences5 : IFlightReferences
{

	private string onPointField;

	private string offPointField;

	private string valueField;

	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string OnPoint
	{
		get => onPointField;
		set => onPointField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute()]
	public string OffPoint
	{
		get => offPointField;
		set => offPointField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTextAttribute(DataType = "IDREFS")]
	public string Value
	{
		get => valueField;
		set => valueField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public partial class OfferAssociationsTypePriceClass5
{

	private string priceClassReferenceField;

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
	public string PriceClassReference
	{
		get => priceClassReferenceField;
		set => priceClassReferenceField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BagDetailAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("BagDetailAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public partial class BagDetailAssocType5
{

	private string bagDisclosureReferencesField;

	private string checkedBagReferencesField;

	private string carryOnReferencesField;

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
	public string BagDisclosureReferences
	{
		get => bagDisclosureReferencesField;
		set => bagDisclosureReferencesField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
	public string CheckedBagReferences
	{
		get => checkedBagReferencesField;
		set => checkedBagReferencesField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
	public string CarryOnReferences
	{
		get => carryOnReferencesField;
		set => carryOnReferencesField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferDetailInfoAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("OfferDetailInfoAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public partial class OfferDetailInfoAssocType5
{

	private string offerInstructionReferencesField;

	private string offerPenaltyReferencesField;

	private string offerTermReferencesField;

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
	public string OfferInstructionReferences
	{
		get => offerInstructionReferencesField;
		set => offerInstructionReferencesField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
	public string OfferPenaltyReferences
	{
		get => offerPenaltyReferencesField;
		set => offerPenaltyReferencesField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
	public string OfferTermReferences
	{
		get => offerTermReferencesField;
		set => offerTermReferencesField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public partial class OfferAssociationsTypeService5
{

	private string bundleReferenceField;

	private string serviceReferencesField;

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
	public string BundleReference
	{
		get => bundleReferenceField;
		set => bundleReferenceField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
	public string ServiceReferences
	{
		get => serviceReferencesField;
		set => serviceReferencesField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("MediaAssocType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public partial class MediaAssocType5
{

	private object[] itemsField;

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute("MediaGroupreference", typeof(string), DataType = "IDREF")]
	[System.Xml.Serialization.XmlElementAttribute("MediaItems", typeof(MediaAssocTypeMediaItems5))]
	public object[] Items
	{
		get => itemsField;
		set => itemsField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public partial class OtherOfferAssocTypeOtherAssociation5
{

	private string typeField;

	private string referenceValueField;

	/// <remarks/>
	public string Type
	{
		get => typeField;
		set => typeField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
	public string ReferenceValue
	{
		get => referenceValueField;
		set => referenceValueField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("OrderAssociations", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
public partial class OrderAssociations5 : OrderItemAssociationType6
{
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("ServiceQualifier", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
public partial class ServiceQualifier5 : ServiceQualifierPriceType6
{
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceQualifierPriceType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("ServiceQualifierPriceType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public partial class ServiceQualifierPriceType6
{

	private ServiceEncodingType5 encodingField;

	private ServiceQualifierPriceTypeFulfillment5 fulfillmentField;

	private object[] associationsField;

	private bool includeField;

	private string refsField;

	public ServiceQualifierPriceType6()
	{
		this.includeField = true;
	}

	/// <remarks/>
	public ServiceEncodingType5 Encoding
	{
		get => encodingField;
		set => encodingField = value;
	}

	/// <remarks/>
	public ServiceQualifierPriceTypeFulfillment5 Fulfillment
	{
		get => fulfillmentField;
		set => fulfillmentField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlArrayItemAttribute("PassengerReferences", typeof(string), IsNullable = false, DataType = "IDREFS")]
	[System.Xml.Serialization.XmlArrayItemAttribute("SegmentReferences", typeof(SegmentReferences5), IsNullable = false)]
	public object[] Associations
	{
		get => associationsField;
		set => associationsField = value;
	}

	/// <remarks/>
	public bool Include
	{
		get => includeField;
		set => includeField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
	public string refs
	{
		get => refsField;
		set => refsField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceEncodingType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[System.Xml.Serialization.XmlRootAttribute("ServiceEncodingType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public partial class ServiceEncodingType5 : IServiceEncodingType
{

	private string rFICField;

	private string typeField;

	private ServiceEncodingTypeCode5 codeField;

	private ServiceEncodingTypeSubCode5 subCodeField;

	private string refsField;

	/// <remarks/>
	public string RFIC
	{
		get => rFICField;
		set => rFICField = value;
	}

	/// <remarks/>
	public string Type
	{
		get => typeField;
		set => typeField = value;
	}

	/// <remarks/>
	public ServiceEncodingTypeCode5 Code
	{
		get => codeField;
		set => codeField = value;
	}

	/// <remarks/>
	public ServiceEncodingTypeSubCode5 SubCode
	{
		get => subCodeField;
		set => subCodeField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
	public string refs
	{
		get => refsField;
		set => refsField = value;
	}

	IServiceEncodingTypeCode IServiceEncodingType.Code => Code;

	IServiceEncodingTypeSubCode IServiceEncodingType.SubCode => SubCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public partial class ServiceEncodingTypeCode5 : IServiceEncodingTypeCode
{

	private string valueField;

	/// <remarks/>
	[System.Xml.Serialization.XmlTextAttribute()]
	public string Value
	{
		get => valueField;
		set => valueField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public partial class ServiceEncodingTypeSubCode5 : IServiceEncodingTypeSubCode
{

	private string valueField;

	/// <remarks/>
	[System.Xml.Serialization.XmlTextAttribute()]
	public string Value
	{
		get => valueField;
		set => valueField = value;
	}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
public partial class ServiceQualifierPriceTypeFulfillment5
{

	private ServiceQualifierPriceTypeFulfillmentOfferValidDates5 offerValidDatesField;

	private FulfillmentPartnerType6 providerField;

	private ServiceQualifierPriceTypeFulfillmentLocation5 locationField;

	private string refsField;

	/// <remarks/>
	public ServiceQualifierPriceTypeFulfillmentOfferValidDates5 OfferValidDates
	{
		get => offerValidDatesField;
		set => offerValidDatesField = value;
	}

	/// <remarks/>
	public FulfillmentPartnerType6 Provider
	{
		get => providerField;
		set => providerField = value;
	}

	/// <remarks/>
	public ServiceQualifierPriceTypeFulfillmentLocation5 Location
	{
		get => locationField;
		set => locationField = value;
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
	public string refs
	{
		get => refsField;
		set => refsField = value;
	}
}
