namespace webservices.amadeus
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "DummySegmentTypeI", Namespace = "http://xml.amadeus.com/QDQLRQ_11_1_1A")]
	[System.Xml.Serialization.XmlRootAttribute("DummySegmentTypeI", Namespace = "http://xml.amadeus.com/QDQLRQ_11_1_1A", IsNullable = true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class DummySegmentTypeI16
	{
	}
}
