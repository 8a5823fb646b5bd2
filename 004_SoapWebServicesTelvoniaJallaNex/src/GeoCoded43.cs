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
	[System.Xml.Serialization.XmlRootAttribute("GeoCoded", Namespace="http://eltatra.com/flx/MileageRS", IsNullable=false)]
	public class GeoCoded43 {
		/// <remarks/>
		public Longitude43 Longitude;
		/// <remarks/>
		public Latitude43 Latitude;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ulong Radius;
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RadiusSpecified;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public GeoCodedDistanceUnit42 DistanceUnit;
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DistanceUnitSpecified;
	}
}
