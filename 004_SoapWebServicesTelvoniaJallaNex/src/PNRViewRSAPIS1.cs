using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace SoapWebServices.Telvonia.JallaNex {
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public class PNRViewRSAPIS1 {
		
		public string ElementNumber;
		
		public TravelerElementNumber23 TravelerElementNumber;
		
		[XmlElement("SegmentElementNumber")]
		public SegmentElementNumber11[] SegmentElementNumber;
		
		[XmlElement("PictureID", typeof(PNRViewRSAPISPictureID1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlElement("StayingAt", typeof(PNRViewRSAPISStayingAt1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[XmlElement("VISA", typeof(PNRViewRSAPISVISA1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public object Item;
		
		public string SSRCode;
		
		public string ActionCode;

		public string AirlineCode;
	}
	
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true)]
	public class PNRViewRSAPISPictureID1 {
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PNRViewRSAPISPictureIDDocType1 DocType;
		
		[XmlIgnore()]
		public bool DocTypeSpecified;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string IssueCountry;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
		public System.DateTime IssueDate;
		
		[XmlIgnore()]
		public bool IssueDateSpecified;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string DocNumber;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NationalityCountry;
		
		[XmlElement(Namespace="http://eltatra.com/flx/PNRSplitRS", DataType="date")]
		public System.DateTime DateOfBirth;

		[XmlElement(Namespace="http://eltatra.com/flx/PNRSplitRS")]
		public Gender60 Gender;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
		public System.DateTime DocExpirationDate;
		
		[XmlIgnore()]
		public bool DocExpirationDateSpecified;
		
		[XmlElement(Namespace="http://eltatra.com/flx/PNRSplitRS")]
		public string Surname;
		
		[XmlElement(Namespace="http://eltatra.com/flx/PNRSplitRS")]
		public string GivenName;
		
		[XmlElement(Namespace="http://eltatra.com/flx/PNRSplitRS")]
		public string Initial;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PNRViewRSAPISPictureIDPassportHolder1 PassportHolder;
		
		[XmlIgnore()]
		public bool PassportHolderSpecified;
	}
	
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true)]
	public class PNRViewRSAPISStayingAt1 {
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Address;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string City;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string StateCode;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string CountryCode;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string PostalCode;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PNRViewRSAPISStayingAtInfantOnLap1 InfantOnLap;
		
		[XmlIgnore()]
		public bool InfantOnLapSpecified;
		
		[XmlAttribute()]
		public PNRViewRSAPISStayingAtAddressType1 AddressType;
		
		[XmlIgnore()]
		public bool AddressTypeSpecified;
	}
	
	[Serializable()]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[XmlType(AnonymousType=true)]
	public class PNRViewRSAPISVISA1 {
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[DefaultValue(PNRViewRSAPISVISADocType1.V)]
		public PNRViewRSAPISVISADocType1 DocType;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string PlaceOfBirth;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string DocNumber;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string PlaceOfIssue;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
		public System.DateTime IssueDate;
		
		[XmlIgnore()]
		public bool IssueDateSpecified;
		
		[XmlElement(Namespace="http://eltatra.com/flx/PNRSplitRS", DataType="date")]
		public System.DateTime ExpirationDate;
		
		[XmlIgnore()]
		public bool ExpirationDateSpecified;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string IssuedForCountry;
		
		[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PNRViewRSAPISVISAInfantOnLap1 InfantOnLap;
		
		[XmlIgnore()]
		public bool InfantOnLapSpecified;

		public PNRViewRSAPISVISA1() {
			this.DocType = PNRViewRSAPISVISADocType1.V;
		}
	}
}
