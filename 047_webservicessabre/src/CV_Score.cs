namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
	public partial class CV_Score
	{
		/// <remarks/>
		public int Score;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ScoreSpecified;

		/// <remarks/>
		public ScoreType1 Type;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TypeSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
		public System.DateTime EffectiveDate;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool EffectiveDateSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
		public System.DateTime DiscontinueDate;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DiscontinueDateSpecified;

		/// <remarks/>
		public string Comment;

		/// <remarks/>
		public string UserId;

		/// <remarks/>
		public System.DateTime LoadDateTime;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LoadDateTimeSpecified;
	}
}
