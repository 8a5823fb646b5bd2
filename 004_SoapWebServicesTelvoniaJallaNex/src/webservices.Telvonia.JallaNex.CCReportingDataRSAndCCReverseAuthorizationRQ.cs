namespace SoapWebServices.Telvonia.JallaNex
{
	using System.Xml.Serialization;

	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	[System.Xml.Serialization.XmlRootAttribute("ReservationsDateTime", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
	public class ReservationsDateTime5 {
		[System.Xml.Serialization.XmlElement("Date", typeof(System.DateTime), DataType="date")]
		[System.Xml.Serialization.XmlElement("Time", typeof(string))]
		[System.Xml.Serialization.XmlElement("TimeStamp", typeof(System.DateTime))]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
		public object[] Items;
		
		[System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemsChoiceType154[] ItemsElementName;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	[System.Xml.Serialization.XmlRootAttribute("Rules", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
	public class Rules5 {
		
		[System.Xml.Serialization.XmlElementAttribute("Category")]
		public RulesCategory20[] Category;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	public class RulesCategory20 {
		
		[System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
		public string[] RuleText;
		
		public RulesCategoryTimeLimit5 TimeLimit;
		
		public string Allowed;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("FOP", typeof(RulesCategoryFOP5), IsNullable=false)]
		public RulesCategoryFOP5[] Payment;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("TF", typeof(RulesCategoryTF5), IsNullable=false)]
		public RulesCategoryTF5[] TimeAndFees;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Code;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Value;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Name;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Type;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	public class RulesCategoryTimeLimit5 {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Hours;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string Minutes;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TimeStamp;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TimeZone;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Location;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	public class RulesCategoryFOP5 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Type;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Code;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Num;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Fee;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Curr;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Excl;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	public class RulesCategoryTF5 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Window;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Days;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Hours;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Appl;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Fee;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Curr;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	[System.Xml.Serialization.XmlRootAttribute("S5", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
	public class S55 {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string uid;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	[System.Xml.Serialization.XmlRootAttribute("S7", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
	public class S75 {
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string uid;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string seq;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string excess_first;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string excess_last;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	[System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
	public class SaleInfo5 {
		
		public string CityCode;
		
		public CountryCode22 CountryCode;
		
		public SaleInfoCurrencyCode5 CurrencyCode;
		
		public Identification5 Identification;
		
		public string Channel;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	[System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
	public class SecurePaymentVersion25 : SecurePaymentVersion2Type5 {
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	[System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
	public class Security5 {
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string IATA;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string HomeIATA;
		
		public string PseudoCityCode;
		
		public string HomeAgencyCode;
		
		public string LNIATA;
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string ERSP;
		
		public string Department;
		
		public string DepartmentCode;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	[System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
	public class SourceStdAttributes115 : SourceStdAttributes5 {
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	[System.Xml.Serialization.XmlRootAttribute("TIVA", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
	public class TIVA5 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Currency;
		
		[System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
		public string Value;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicEndorsement", Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	[System.Xml.Serialization.XmlRootAttribute("BasicEndorsement", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=true)]
	public class BasicEndorsement5 {
		
		[System.Xml.Serialization.XmlElementAttribute("Text")]
		public string[] Text;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsBaseType", Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	[System.Xml.Serialization.XmlRootAttribute("CartItemsBaseType", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=true)]
	public class CartItemsBaseType5 {
		
		[System.Xml.Serialization.XmlElementAttribute("CartItem")]
		public CartItemsBaseTypeCartItem5[] CartItem;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="Children", Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	[System.Xml.Serialization.XmlRootAttribute("Children", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=true)]
	public class Children5 {
		
		[System.Xml.Serialization.XmlElementAttribute("Child")]
		public ChildrenChild5[] Child;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://eltatra.com/flx/CCReportingDataRS")]
	[System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=true)]
	public class CommissionType7 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public CommissionTypeType5 Type;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CommissionSource;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public decimal Value;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
	[System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ", IsNullable=false)]
	public class FlxTransaction3 {
		
		public string Context;
		
		public CCReverseAuthorizationRQ CCReverseAuthorizationRQ;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ", IsNullable=false)]
	public class CCReverseAuthorizationRQ {
		
		public SaleInfo6 SaleInfo;
		
		[System.Xml.Serialization.XmlElementAttribute("SourceStdAttributes")]
		public SourceStdAttributes116[] SourceStdAttributes;
		
		public CCReverseAuthorizationRQRecordLocator RecordLocator;
		
		[System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard))]
		[System.Xml.Serialization.XmlElementAttribute("OtherFOP", typeof(CCReverseAuthorizationRQOtherFOP))]
		public object Item;
		
		public string TransactionNumber;
		
		public string ApprovalCode;
		
		public string Vendor;
		
		public string Token;
		
		public CCReverseAuthorizationRQSecurityIDInd SecurityIDInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SecurityIDIndSpecified;
		
		public string TrackID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Version;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public System.DateTime TimeStamp;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TimeStampSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TransactionIdentifier;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PrimaryLangID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AltLangID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TargetSystem;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TargetSystemName;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ApplicationID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string CorrelationID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string IATA;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ", IsNullable=false)]
	public class SaleInfo6 {
		
		public string CityCode;
		
		public CountryCode23 CountryCode;
		
		public SaleInfoCurrencyCode6 CurrencyCode;
		
		public Identification6 Identification;
		
		public string Channel;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
	[System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ", IsNullable=false)]
	public class CountryCode23 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string TaxDesignator;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
	[System.Xml.Serialization.XmlRootAttribute("Identification", Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ", IsNullable=false)]
	public class Identification6 {
		
		public IdentificationRequestorInfo6 RequestorInfo;
		
		[System.Xml.Serialization.XmlElementAttribute("AggregatorInfo")]
		public IdentificationAggregatorInfo6[] AggregatorInfo;
		
		public IdentificationExternalAuthenticationData6 ExternalAuthenticationData;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
	public class IdentificationRequestorInfo6 {
		
		public IdentificationRequestorInfoUserInfo6 UserInfo;
		
		public IdentificationRequestorInfoAccountInfo6 AccountInfo;
		
		public IdentificationRequestorInfoSourceInfo6 SourceInfo;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RequestorID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RequestorIATA;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RequestorTIDS;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ReportingAgency;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DocStock;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RequestorName;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RequestorPW;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RequestorType;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
	public class IdentificationRequestorInfoUserInfo6 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UserID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UserRole;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UserPW;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DutyCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string SignOn;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string LNIATA;
		
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
		public string DepartmentCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
		public string Department;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
	public class IdentificationRequestorInfoAccountInfoAccountUserInfo6 {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AccountUserID;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
	public class IdentificationAggregatorInfo6 {
		
		public IdentificationAggregatorInfoSourceInfo6 SourceInfo;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AggregatorID;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AggregatorPW;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AggregatorType;
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
	[System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ", IsNullable=false)]
	public class SourceStdAttributes116 : SourceStdAttributes6 {
	}
	
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRQ")]
	public class CCReverseAuthorizationRQRecordLocator {
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Source;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AggregatorLocator;
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value;
	}
}
