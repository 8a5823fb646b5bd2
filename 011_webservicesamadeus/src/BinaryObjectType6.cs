using System.Xml.Serialization;

namespace webservices.amadeus
{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BinaryObjectType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		[System.Xml.Serialization.XmlRootAttribute("BinaryObjectType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
		public partial class BinaryObjectType6
		{
			[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
			public string CharacterSetCode;

			[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
			public string MIMECode;

			[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
			public string EncodingCode;

			[System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
			public string FileName;

			[System.Xml.Serialization.XmlAttributeAttribute()]
			public string Format;

			[System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
			public string UniformResourceID;

			[System.Xml.Serialization.XmlTextAttribute(DataType = "base64Binary")]
			public byte[] Value;
		}
	}
