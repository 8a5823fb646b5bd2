using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.amadeus
{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		[System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
		public partial class MediaType9
		{
			[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
			public string MediaID;

			public BinaryObjectType6 BinaryObject;

			public string DescText;

			public MeasureType13 FileSizeMeasure;

			public MeasureType13 HeightMeasure;

			public MeasureType13 WidthMeasure;

			public string HintText;

			public string RenderingInstructionsText;

			public string RenderingMethodText;

			public string RenderingOutputFormatText;

			public string RenderingOverviewText;
		}
	}
