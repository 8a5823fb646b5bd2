namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CV_Score", Namespace = "http://services.sabre.com/STL/v01")]
	[System.Xml.Serialization.XmlRootAttribute("CV_Score", Namespace = "http://services.sabre.com/STL/v01", IsNullable = true)]
	public partial class CV_Score1
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int TDW;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TDWSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int airline;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool airlineSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int @override;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool overrideSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
		public System.DateTime overriideEffectiveDate;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool overriideEffectiveDateSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
		public System.DateTime overrideDiscontinueDate;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool overrideDiscontinueDateSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
		public System.DateTime airlineEffectiveDate;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool airlineEffectiveDateSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
		public System.DateTime airlineDiscontinueDate;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool airlineDiscontinueDateSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
		public System.DateTime TDWEffectiveDate;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TDWEffectiveDateSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
		public System.DateTime TDWDiscintinueDate;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TDWDiscintinueDateSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAnyAttributeAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr;

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public int Value;
	}
}
