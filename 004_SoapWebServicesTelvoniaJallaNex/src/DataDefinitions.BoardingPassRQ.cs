namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
	public partial class SourceStdAttributes2 {
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Version;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime TimeStamp;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TimeStampSpecified;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TransactionIdentifier;
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
	public partial class SegmentIDRef3 {
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string OFFPoint;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ONPoint;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RefType;
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestForCarLocation", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
	[System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
	public partial class RequestForCarLocation2 {
		
		/// <remarks/>
		public string CityCode;
		
		/// <remarks/>
		public string Category;
		
		/// <remarks/>
		public string Number;
	}
	
	/// <remarks/>
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Media2))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
	[System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
	public partial class MediaType2 {
		
		/// <remarks/>
		public string Url;
		
		/// <remarks/>
		public MediaTypeWidth2 Width;
		
		/// <remarks/>
		public MediaTypeHeight2 Height;
		
		/// <remarks/>
		public MediaTypeType2 Type;
	}
}
