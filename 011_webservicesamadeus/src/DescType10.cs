using System.Xml.Serialization;

namespace webservices.amadeus
{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "DescType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		[System.Xml.Serialization.XmlRootAttribute("DescType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
		public partial class DescType10
		{
			[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
			public string DescID;

			public string DescText;

			public string MarkupStyleText;

			[System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
			public string URL;

			[System.Xml.Serialization.XmlElementAttribute("Media")]
			public MediaType9[] Media;
		}
	}
