using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
namespace SoapWebServices.Telvonia.JallaNex {
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	[System.Xml.Serialization.XmlRootAttribute("Identification", Namespace="http://eltatra.com/flx/MileageRS", IsNullable=false)]
	public class Identification43 {
		/// <remarks/>
		public IdentificationRequestorInfo43 RequestorInfo;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("AggregatorInfo")]
		public IdentificationAggregatorInfo43[] AggregatorInfo;
		/// <remarks/>
		public IdentificationExternalAuthenticationData43 ExternalAuthenticationData;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class IdentificationRequestorInfo43 {
		/// <remarks/>
		public IdentificationRequestorInfoUserInfo43 UserInfo;
		/// <remarks/>
		public IdentificationRequestorInfoAccountInfo43 AccountInfo;
		/// <remarks/>
		public IdentificationRequestorInfoSourceInfo43 SourceInfo;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RequestorID;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RequestorIATA;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RequestorTIDS;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ReportingAgency;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DocStock;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RequestorName;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RequestorPW;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RequestorType;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class IdentificationRequestorInfoUserInfo43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UserID;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UserRole;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UserPW;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DutyCode;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SignOn;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string LNIATA;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string DepartmentCode;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
		public string Department;
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class IdentificationRequestorInfoAccountInfoAccountUserInfo43 {
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AccountUserID;
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	/// <remarks/>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MileageRS")]
	public class IdentificationAggregatorInfo43 {
		/// <remarks/>
		public IdentificationAggregatorInfoSourceInfo43 SourceInfo;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AggregatorID;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AggregatorPW;
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AggregatorType;
	}
}
