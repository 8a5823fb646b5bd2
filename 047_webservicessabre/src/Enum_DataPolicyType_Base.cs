using System;
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics.CodeAnalysis;
using WebLogBase;
namespace webservices.sabre
{
	/// <remarks/>
	[XmlType(Namespace = "http://opentravel.org/common/v02")]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public enum Enum_DataPolicyType_Base
	{

		/// <remarks/>
		Retention,

		/// <remarks/>
		Sharing,

		/// <remarks/>
		Use,

		/// <remarks/>
		[XmlEnum("Retention, Sharing and Use")]
		RetentionSharingandUse,

		/// <remarks/>
		Other_,
	}
}
