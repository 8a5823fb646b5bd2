using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;


namespace webservices.amadeus
{
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", TypeName = "SeatProfileType")]
	[XmlRoot("SeatProfileType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
	public class SeatProfileType3
	{
    		[XmlElement(DataType = "token")]
    		public string SeatProfileID;
    
    		[XmlElement("CharacteristicCode", DataType = "token")]
    		public string[] CharacteristicCode;
    
    		public MeasureType5 SeatWidthMeasure;
    
    		public MeasureType5 SeatPitchMeasure;
    
    		[XmlElement("DescText")]
    		public string[] DescText;
    
    		[XmlElement("MarketingInformation")]
    		public DescType3[] MarketingInformation;
    
    		[XmlElement("SeatKeywords")]
    		public DiscountContextType4[] SeatKeywords;
	}
}
