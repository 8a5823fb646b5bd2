namespace webservices.sabre
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/STL/v02")]
	[System.Xml.Serialization.XmlRootAttribute("CustomerLoyaltySubGrp", Namespace = "http://services.sabre.com/STL/v02", IsNullable = false)]
	public partial class CustomerLoyaltySubGrp : Loyalty
	{
	}
}
