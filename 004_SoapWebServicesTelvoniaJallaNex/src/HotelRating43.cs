using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
namespace SoapWebServices.Telvonia.JallaNex {
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	[System.Xml.Serialization.XmlRootAttribute("HotelRating", Namespace="http://eltatra.com/flx/MileageRS", IsNullable=false)]
	public class HotelRating43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public HotelRatingRatingSystem43 RatingSystem;
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RatingSystemSpecified;
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
}
