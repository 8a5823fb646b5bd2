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
	[XmlType(Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", TypeName = "IdentityDocType")]
	[XmlRoot("IdentityDocType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable = true)]
	public class IdentityDocType3
	{
    		[XmlElement(DataType = "token")]
    		public string IdentityDocID;
    
    		public IdentityDocTypeCodeType IdentityDocTypeCode;
    
    		public CountryCodeType IssuingCountryCode;
    
    		public CountryCodeType CitizenshipCountryCode;
    
    		public CountryCodeType ResidenceCountryCode;
    
    		public SupplementNameType TitleName;
    
    		[XmlElement("GivenName")]
    		public ProperNameType[] GivenName;
    
    		[XmlElement(DataType = "date")]
    		public System.DateTime IssueDate;
    
    		[XmlIgnore]
    		public bool IssueDateSpecified;
    
    		[XmlElement(DataType = "date")]
    		public System.DateTime ExpiryDate;
    
    		[XmlIgnore]
    		public bool ExpiryDateSpecified;
    
    		[XmlElement("MiddleName")]
    		public ProperNameType[] MiddleName;
    
    		public ProperNameType Surname;
    
    		public SupplementNameType SuffixName;
    
    		[XmlElement(DataType = "date")]
    		public System.DateTime Birthdate;
    
    		[XmlIgnore]
    		public bool BirthdateSpecified;
    
    		public string BirthplaceText;
    
    		public GenderCodeType4 GenderCode;
    
    		[XmlElement("Visa")]
    		public VisaType3[] Visa;
	}
}
