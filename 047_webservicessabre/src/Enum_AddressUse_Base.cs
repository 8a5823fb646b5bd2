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
	[XmlType(Namespace = "http://services.sabre.com/STL/v02")]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public enum Enum_AddressUse_Base
	{

		/// <remarks/>
		Billing,

		/// <remarks/>
		Chain,

		/// <remarks/>
		Collection,

		/// <remarks/>
		Contact,

		/// <remarks/>
		CreditCard,

		/// <remarks/>
		Delivery,

		/// <remarks/>
		Deposit,

		/// <remarks/>
		Hotel,

		/// <remarks/>
		Mailing,

		/// <remarks/>
		OtherUse,

		/// <remarks/>
		Permanent,

		/// <remarks/>
		Physical,

		/// <remarks/>
		PreOpeningOffice,

		/// <remarks/>
		Home,

		/// <remarks/>
		Business,

		/// <remarks/>
		Other_,
	}
}
