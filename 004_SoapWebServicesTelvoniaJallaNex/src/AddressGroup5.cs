namespace SoapWebServices.Telvonia.JallaNex
{
	using System.Xml.Serialization;


	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRS")]
	[System.Xml.Serialization.XmlRootAttribute("AddressGroup", Namespace = "http://eltatra.com/flx/PNRSplitRS", IsNullable = false)]
	public class AddressGroup5
	{

		public string ElementNumber;

		[System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
		public TravelerElementNumber23[] TravelerElementNumber;

		[System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
		public SegmentElementNumber11[] SegmentElementNumber;

		public string OptionalName;

		[System.Xml.Serialization.XmlElementAttribute("Address")]
		public string[] Address;

		public string City;

		public string PostalCode;

		public string StateCode;

		public CountryCode69 CountryCode;

		public string Country;

		[System.Xml.Serialization.XmlElementAttribute("AddressText")]
		public string[] AddressText;

		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string StreetNumber;

		public ServiceElementNumber2 ServiceElementNumber;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SourceRef;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public AddressGroupUse3 Use;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool UseSpecified;
	}
}
