using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
	/// <remarks/>
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[DesignerCategory("code")]
	[XmlType(TypeName = "OrderType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
	[XmlRoot("OrderType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
	public class OrderType20
	{
		private BookingReferenceType10[] bookingReferencesField;
		private OrderTypeOriginalOrder20 originalOrderField;
		private OrderTypeTotalOrderPrice10 totalOrderPriceField;
		private OrderTypeStatus10 statusField;
		private PaymentProcessType20[] paymentsField;
		private OrderTypeTimeLimits10 timeLimitsField;
		private OrderKeys10 orderKeysField;
		private string orderIDField;
		private string ownerField;
		private OrderTypeOwnerType10 ownerTypeField;
		private bool ownerTypeFieldSpecified;
		private string webAddressIDField;
		private string metadataRefsField;

		/// <remarks/>
		[XmlArrayItem("BookingReference", IsNullable = false)]
		public BookingReferenceType10[] BookingReferences
		{
			get => bookingReferencesField;
			set => bookingReferencesField = value;
		}

		/// <remarks/>
		public OrderTypeOriginalOrder20 OriginalOrder
		{
			get => originalOrderField;
			set => originalOrderField = value;
		}

		/// <remarks/>
		public OrderTypeTotalOrderPrice10 TotalOrderPrice
		{
			get => totalOrderPriceField;
			set => totalOrderPriceField = value;
		}

		/// <remarks/>
		public OrderTypeStatus10 Status
		{
			get => statusField;
			set => statusField = value;
		}

		/// <remarks/>
		[XmlArrayItem("Payment", IsNullable = false)]
		public PaymentProcessType20[] Payments
		{
			get => paymentsField;
			set => paymentsField = value;
		}

		/// <remarks/>
		public OrderTypeTimeLimits10 TimeLimits
		{
			get => timeLimitsField;
			set => timeLimitsField = value;
		}

		/// <remarks/>
		public OrderKeys10 OrderKeys
		{
			get => orderKeysField;
			set => orderKeysField = value;
		}

		/// <remarks/>
		[XmlAttribute]
		public string OrderID
		{
			get => orderIDField;
			set => orderIDField = value;
		}

		/// <remarks/>
		[XmlAttribute]
		public string Owner
		{
			get => ownerField;
			set => ownerField = value;
		}

		/// <remarks/>
		[XmlAttribute]
		public OrderTypeOwnerType10 OwnerType
		{
			get => ownerTypeField;
			set => ownerTypeField = value;
		}

		/// <remarks/>
		[XmlIgnore]
		public bool OwnerTypeSpecified
		{
			get => ownerTypeFieldSpecified;
			set => ownerTypeFieldSpecified = value;
		}

		/// <remarks/>
		[XmlAttribute(DataType = "anyURI")]
		public string WebAddressID
		{
			get => webAddressIDField;
			set => webAddressIDField = value;
		}

		/// <remarks/>
		[XmlAttribute(DataType = "IDREFS")]
		public string MetadataRefs
		{
			get => metadataRefsField;
			set => metadataRefsField = value;
		}
	}
}
