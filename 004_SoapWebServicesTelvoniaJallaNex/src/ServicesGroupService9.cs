namespace SoapWebServices.Telvonia.JallaNex
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class ServicesGroupService9
	{
		/// <remarks/>
		public string ElementNumber;

		/// <remarks/>
		public TravelerElementNumber23 TravelerElementNumber;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
		public SegmentElementNumber11[] SegmentElementNumber;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ServiceLocation;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SecondaryServiceLocation;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
		public System.DateTime ServiceDate;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ServiceDateSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Description;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object DescriptionVariable;

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Text", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
		public string[] DescriptionDetails;

		/// <remarks/>
		public string InstantPurchase;

		/// <remarks/>
		public ServicePrice15 ServicePrice;

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Operation", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
		public ServicesGroupServiceOperation2[] ServicePriceCalc;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("OtherElementReference", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string[] OtherElementReference;

		/// <remarks/>
		public BookingInstructions12 BookingInstructions;

		/// <remarks/>
		public TicketByDate12 TicketByDate;

		/// <remarks/>
		public Penalties11 Penalties;

		/// <remarks/>
		public Commission5 Commission;

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
		public string[] Endorsement;

		/// <remarks/>
		public string ValidatingCarrier;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("InReferenceTo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ServicesGroupServiceInReferenceTo1[] InReferenceTo;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string AutoConfirm;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ServicesGroupServiceRedemption1 Redemption;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ServicesGroupServiceBaggage1 Baggage;

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute("WebLink", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
		public ServicesGroupServiceWebLink1[] WebLinks;

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayItemAttribute("Category", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
		public RulesCategory228[] Rules;

		/// <remarks/>
		public TIVA57 TIVA;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ServicesGroupServiceBundle1 Bundle;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SourceRef;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TrxRefKey;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ServicesGroupServiceMethod3 Method;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ServiceType;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ReasonCode;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SubCode;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ServiceCode;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Status;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ServicesGroupServiceType2 Type;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string FQTVNumber;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string FQTVStatus;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ProviderIDRef;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PymtRef;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ServicesGroupServiceCanUnbundle1 CanUnbundle;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool CanUnbundleSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ApplyToAll;
	}
}
