using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(TypeName = "OfferStatusType" , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlRoot("OfferStatusType" , Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
	public class OfferStatusType11
	{
		private string statusField= null;
		private AugmentationPoint11 augmentationPointField= null;
		public string Status
		{
			get {return statusField;}
			set {statusField = value;}
		}
		public AugmentationPoint11 AugmentationPoint
		{
			get {return augmentationPointField;}
			set {augmentationPointField = value;}
		}
	}
}
