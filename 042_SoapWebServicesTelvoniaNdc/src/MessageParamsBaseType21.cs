using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{	
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(TypeName = "MessageParamsBaseType" , Namespace="http://eltatra.com/flx/OrderListRQ")]
	[DebuggerStepThrough()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlRoot("MessageParamsBaseType" , Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
	public class MessageParamsBaseType21
	{
		private LanguageCode11[] languagesField= null;
		private MessageParamsBaseTypeFiledInCurrency11[] currCodesField= null;
		private MeasurementTypeListType11 measurementSystemField;
		private bool measurementSystemFieldSpecified=false;
		private string refsField= null;
		[XmlArrayItem("LanguageCode" , IsNullable=false)]
		public LanguageCode11[] Languages
		{
			get {return languagesField;}
			set {languagesField = value;}
		}
		[XmlArrayItem("FiledInCurrency" , IsNullable=false)]
		public MessageParamsBaseTypeFiledInCurrency11[] CurrCodes
		{
			get {return currCodesField;}
			set {currCodesField = value;}
		}
		public MeasurementTypeListType11 MeasurementSystem
		{
			get {return measurementSystemField;}
			set {measurementSystemField = value;}
		}
		[XmlIgnore()]
		public bool MeasurementSystemSpecified
		{
			get {return measurementSystemFieldSpecified;}
			set {measurementSystemFieldSpecified = value;}
		}
		[XmlAttribute(DataType="IDREFS")]
		public string refs
		{
			get {return refsField;}
			set {refsField = value;}
		}
	}
}
