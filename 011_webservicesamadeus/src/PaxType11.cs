using System.Xml.Serialization;
using System;

namespace webservices.amadeus
{
		[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
		[System.SerializableAttribute()]
		[System.Diagnostics.DebuggerStepThroughAttribute()]
		[System.ComponentModel.DesignerCategoryAttribute("code")]
		[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaxType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
		[System.Xml.Serialization.XmlRootAttribute("PaxType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
		public partial class PaxType11
		{
			[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
			public string PaxID;

			public string PTC;

			public MeasureType13 AgeMeasure;

			[System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
			public DateTime Birthdate;

			[System.Xml.Serialization.XmlIgnoreAttribute()]
			public bool BirthdateSpecified;

			public string ResidenceCountryCode;

			public string CitizenshipCountryCode;

			public string ProfileID_Text;

			public bool ProfileConsentInd;

			[System.Xml.Serialization.XmlIgnoreAttribute()]
			public bool ProfileConsentIndSpecified;

			[System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
			public string PaxRefID;

			public ContactInfoType13 ContactInfo;

			public FOID7 FOID;

			[System.Xml.Serialization.XmlElementAttribute("IdentityDoc")]
			public IdentityDocType11[] IdentityDoc;

			public IndividualType12 Individual;

			[System.Xml.Serialization.XmlElementAttribute("Language")]
			public LangUsageType9[] Language;

			[System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramAccount")]
			public LoyaltyProgramAccountType11[] LoyaltyProgramAccount;

			[System.Xml.Serialization.XmlElementAttribute("RedressProgram")]
			public RedressProgramType7[] RedressProgram;

			[System.Xml.Serialization.XmlElementAttribute("Remark")]
			public RemarkType10[] Remark;
		}
	}
