namespace webservices.amadeus
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="AssociatedObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("AssociatedObjectBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class AssociatedObjectBaseType14
	{
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string refs;
		[System.Xml.Serialization.XmlAttributeAttribute]
		public bool ApproxInd;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ApproxIndSpecified;
		[System.Xml.Serialization.XmlAttributeAttribute]
		public bool RefundAllInd;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RefundAllIndSpecified;
		[System.Xml.Serialization.XmlAttributeAttribute]
		public bool ExemptAllInd;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ExemptAllIndSpecified;
		[System.Xml.Serialization.XmlAttributeAttribute]
		public bool AllGuaranteeInd;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AllGuaranteeIndSpecified;
		[System.Xml.Serialization.XmlAttributeAttribute]
		public bool DisclosureInd;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool DisclosureIndSpecified;
		[System.Xml.Serialization.XmlAttributeAttribute]
		public bool BrowserInd;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool BrowserIndSpecified;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="NamedAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("NamedAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class NamedAssocType14
	{
		[System.Xml.Serialization.XmlElementAttribute("NamedAssoc")]
		public NamedAssocTypeNamedAssoc14[] NamedAssoc;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaAttachmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("MediaAttachmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class MediaAttachmentType14
	{
		public ImageID14 ImageID;
		public MediaAttachmentTypeAttachmentURI14 AttachmentURI;
		public string Description;
		public string Mimetype;
		public string FileKbSize;
		public RenderingInstructionsType14 Rendering;
		[System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
		public byte[] Content;
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string refs;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	public class MediaAttachmentTypeAttachmentURI14
	{
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string refs;
		[System.Xml.Serialization.XmlTextAttribute(DataType="anyURI")]
		public string Value;
	}
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="RenderingInstructionsType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("RenderingInstructionsType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
	public class RenderingInstructionsType14
	{
		public string Method;
		public RenderingInstructionsTypeOutputFormat14 OutputFormat;
		public RenderingInstructionsTypeAttachmentURI14 AttachmentURI;
		public string AttachmentSize;
		public RenderingInstructionsTypeParameters14 Parameters;
		public RenderingInstructionsTypeOverview14 Overview;
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string refs;
	}
}
