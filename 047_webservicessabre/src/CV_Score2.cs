namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CV_Score", Namespace = "http://services.sabre.com/STL/v02")]
	[System.Xml.Serialization.XmlRootAttribute("CV_Score", Namespace = "http://services.sabre.com/STL/v02", IsNullable = true)]
	public partial class CV_Score2
	{
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal tDW;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool tDWSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal airline;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool airlineSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public decimal @override;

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
		public System.DateTime tDWEffectiveDate;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool tDWEffectiveDateSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
		public System.DateTime tDWDiscintinueDate;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool tDWDiscintinueDateSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value;
	}
}
