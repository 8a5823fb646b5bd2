namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
	public partial class DailyEMD_ReportRQEMD_Report
	{
		/// <remarks/>
		public DailyEMD_ReportRQEMD_ReportVendorPrefs VendorPrefs;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool DirectTicketing;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DirectTicketingSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string EndDate;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string StartDate;
	}
}
