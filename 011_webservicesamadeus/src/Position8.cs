namespace webservices.amadeus
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlRootAttribute("Position", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=false)]
	public class Position8 : PositionType8
	{
	}
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="PositionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("PositionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PositionType8 
	{

		/// <remarks/>
		public PositionTypeLatitude8 Latitude;

		/// <remarks/>
		public PositionTypeLongitude8 Longitude;

		/// <remarks/>
		public PositionTypeAltitude8 Altitude;

		/// <remarks/>
		public string NAC;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string refs;
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PositionTypeLatitude8 
	{

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PositionTypeLatitudeSign5 Sign;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SignSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Minute;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Second;

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PositionTypeLongitude8 
	{

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public PositionTypeLongitudeSign5 Sign;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SignSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Minute;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Second;

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class PositionTypeAltitude8 
	{

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Unit;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Context;

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
}
