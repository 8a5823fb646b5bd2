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
	[XmlType(Namespace = "http://stl.sabre.com/Merchandising/v8")]
	[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public enum Enum_CabinFacilitiesType_Base
	{

		/// <remarks/>
		Airphone,

		/// <remarks/>
		Bar,

		/// <remarks/>
		Bulkhead,

		/// <remarks/>
		Closet,

		/// <remarks/>
		ExitDoor,

		/// <remarks/>
		EmergencyExit,

		/// <remarks/>
		Galley,

		/// <remarks/>
		Lavatory,

		/// <remarks/>
		LuggageStorage,

		/// <remarks/>
		MovieScreen,

		/// <remarks/>
		StorageSpace,

		/// <remarks/>
		StairstoUpperdeck,

		/// <remarks/>
		Table,

		/// <remarks/>
		LavatoryWithHandicapppedFacilities,

		/// <remarks/>
		MoveableCompartmentDivider,

		/// <remarks/>
		ConvertibleSeats,

		/// <remarks/>
		Other_,
	}
}
