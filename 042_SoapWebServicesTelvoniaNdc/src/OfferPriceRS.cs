using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml;
using System;

namespace SoapWebServices.Telvonia.Ndc {
	[XmlType(TypeName = "ProgramQualifierType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("ProgramQualifierType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class ProgramQualifierType5 {
		private DiscountProgramQualifier5 discountProgramQualifierField;
		private IncentiveProgramQualifier5 incentiveProgramQualifierField;
		private PrePaidProgramQualifier5 prePaidProgramQualifierField;
		private ProgramStatusQualifier5 programStatusQualifierField;
		public DiscountProgramQualifier5 DiscountProgramQualifier {
			get { return (discountProgramQualifierField);}
			set { discountProgramQualifierField = value;}
		}
		public IncentiveProgramQualifier5 IncentiveProgramQualifier {
			get { return (incentiveProgramQualifierField);}
			set { incentiveProgramQualifierField = value;}
		}
		public PrePaidProgramQualifier5 PrePaidProgramQualifier {
			get { return (prePaidProgramQualifierField);}
			set { prePaidProgramQualifierField = value;}
		}
		public ProgramStatusQualifier5 ProgramStatusQualifier {
			get { return (programStatusQualifierField);}
			set { programStatusQualifierField = value;}
		}
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("DiscountProgramQualifier", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class DiscountProgramQualifier5 : DiscountProgramType5 {
		
	}
	[XmlType(TypeName = "DiscountProgramType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("DiscountProgramType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class DiscountProgramType5 {
		private DiscountProgramTypeAccount5 accountField;
		private DiscountProgramTypeAssocCode5 assocCodeField;
		private DiscountProgramTypeName5 nameField;
		private string refsField;
		public DiscountProgramTypeAccount5 Account {
			get { return (accountField);}
			set { accountField = value;}
		}
		public DiscountProgramTypeAssocCode5 AssocCode {
			get { return (assocCodeField);}
			set { assocCodeField = value;}
		}
		public DiscountProgramTypeName5 Name {
			get { return (nameField);}
			set { nameField = value;}
		}
		[XmlAttribute(DataType = "IDREFS")]
		public string refs {
			get { return (refsField);}
			set { refsField = value;}
		}
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class DiscountProgramTypeAssocCode5 {
		private string valueField;
		[XmlText]
		public string Value {
			get { return (valueField);}
			set { valueField = value;}
		}
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class DiscountProgramTypeName5 {
		private string valueField;
		[XmlText]
		public string Value {
			get { return (valueField);}
			set { valueField = value;}
		}
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("IncentiveProgramQualifier", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class IncentiveProgramQualifier5 : IncentiveProgramType5 {
		
	}
	[XmlType(TypeName = "IncentiveProgramType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("IncentiveProgramType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class IncentiveProgramType5 {
		private string nameField;
		private IncentiveProgramTypeAccountID5 accountIDField;
		private AirlineID5 airlineIDField;
		private IncentiveProgramTypeMemberStatus5 memberStatusField;
		private string refsField;
		public string Name {
			get { return (nameField);}
			set { nameField = value;}
		}
		public IncentiveProgramTypeAccountID5 AccountID {
			get { return (accountIDField);}
			set { accountIDField = value;}
		}
		public AirlineID5 AirlineID {
			get { return (airlineIDField);}
			set { airlineIDField = value;}
		}
		public IncentiveProgramTypeMemberStatus5 MemberStatus {
			get { return (memberStatusField);}
			set { memberStatusField = value;}
		}
		[XmlAttribute(DataType = "IDREFS")]
		public string refs {
			get { return (refsField);}
			set { refsField = value;}
		}
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("AirlineID", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class AirlineID5 : AirlineID_Type5 {
		
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("PrePaidProgramQualifier", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class PrePaidProgramQualifier5 {
		private PrePaidProgramQualifierPrepaidProgramDetail5 prepaidProgramDetailField;
		private string refsField;
		public PrePaidProgramQualifierPrepaidProgramDetail5 PrepaidProgramDetail {
			get { return (prepaidProgramDetailField);}
			set { prepaidProgramDetailField = value;}
		}
		[XmlAttribute(DataType = "IDREFS")]
		public string refs {
			get { return (refsField);}
			set { refsField = value;}
		}
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class PrePaidProgramQualifierPrepaidProgramDetail5 {
		private AirlineID5 airlineIDField;
		private PrePaidProgramQualifierPrepaidProgramDetailCertificate5[] certificateField;
		private PrePaidProgramQualifierPrepaidProgramDetailProgramName5 programNameField;
		private string programCodeField;
		private PrePaidProgramQualifierPrepaidProgramDetailHolder5 holderField;
		public AirlineID5 AirlineID {
			get { return (airlineIDField);}
			set { airlineIDField = value;}
		}
		[XmlElement("Certificate")]
		public PrePaidProgramQualifierPrepaidProgramDetailCertificate5[] Certificate {
			get { return (certificateField);}
			set { certificateField = value;}
		}
		public PrePaidProgramQualifierPrepaidProgramDetailProgramName5 ProgramName {
			get { return (programNameField);}
			set { programNameField = value;}
		}
		public string ProgramCode {
			get { return (programCodeField);}
			set { programCodeField = value;}
		}
		public PrePaidProgramQualifierPrepaidProgramDetailHolder5 Holder {
			get { return (holderField);}
			set { holderField = value;}
		}
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class PrePaidProgramQualifierPrepaidProgramDetailCertificate5 {
		private PrePaidProgramQualifierPrepaidProgramDetailCertificateNumber5 numberField;
		private string applicationField;
		private PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod5 effectivePeriodField;
		private string refsField;
		public PrePaidProgramQualifierPrepaidProgramDetailCertificateNumber5 Number {
			get { return (numberField);}
			set { numberField = value;}
		}
		public string Application {
			get { return (applicationField);}
			set { applicationField = value;}
		}
		public PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod5 EffectivePeriod {
			get { return (effectivePeriodField);}
			set { effectivePeriodField = value;}
		}
		[XmlAttribute(DataType = "IDREFS")]
		public string refs {
			get { return (refsField);}
			set { refsField = value;}
		}
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod5 {
		private YearPeriod5 yearPeriodField;
		private YearMonthPeriod5 yearMonthPeriodField;
		private TimePeriod5 timePeriodField;
		private QuarterPeriod5 quarterPeriodField;
		private MonthPeriod5 monthPeriodField;
		private DayPeriod5 dayPeriodField;
		private DateTimePeriod5 dateTimePeriodField;
		private DatePeriod5 datePeriodField;
		public YearPeriod5 YearPeriod {
			get { return (yearPeriodField);}
			set { yearPeriodField = value;}
		}
		public YearMonthPeriod5 YearMonthPeriod {
			get { return (yearMonthPeriodField);}
			set { yearMonthPeriodField = value;}
		}
		public TimePeriod5 TimePeriod {
			get { return (timePeriodField);}
			set { timePeriodField = value;}
		}
		public QuarterPeriod5 QuarterPeriod {
			get { return (quarterPeriodField);}
			set { quarterPeriodField = value;}
		}
		public MonthPeriod5 MonthPeriod {
			get { return (monthPeriodField);}
			set { monthPeriodField = value;}
		}
		public DayPeriod5 DayPeriod {
			get { return (dayPeriodField);}
			set { dayPeriodField = value;}
		}
		public DateTimePeriod5 DateTimePeriod {
			get { return (dateTimePeriodField);}
			set { dateTimePeriodField = value;}
		}
		public DatePeriod5 DatePeriod {
			get { return (datePeriodField);}
			set { datePeriodField = value;}
		}
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("YearPeriod", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class YearPeriod5 : YearPeriodRepType5 {
		
	}
	[XmlType(TypeName = "YearPeriodRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("YearPeriodRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class YearPeriodRepType5 {
		private string effectiveField;
		private string expirationField;
		[XmlElement(DataType = "gYear")]
		public string Effective {
			get { return (effectiveField);}
			set { effectiveField = value;}
		}
		[XmlElement(DataType = "gYear")]
		public string Expiration {
			get { return (expirationField);}
			set { expirationField = value;}
		}
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("YearMonthPeriod", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class YearMonthPeriod5 : YearMonthPeriodRepType5 {
		
	}
	[XmlType(TypeName = "YearMonthPeriodRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("YearMonthPeriodRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class YearMonthPeriodRepType5 {
		private string effectiveField;
		private string expirationField;
		[XmlElement(DataType = "gYearMonth")]
		public string Effective {
			get { return (effectiveField);}
			set { effectiveField = value;}
		}
		[XmlElement(DataType = "gYearMonth")]
		public string Expiration {
			get { return (expirationField);}
			set { expirationField = value;}
		}
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("TimePeriod", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class TimePeriod5 : TimePeriodRepType5 {
		
	}
	[XmlType(TypeName = "TimePeriodRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("TimePeriodRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class TimePeriodRepType5 {
		private string effectiveField;
		private string expirationField;
		public string Effective {
			get { return (effectiveField);}
			set { effectiveField = value;}
		}
		public string Expiration {
			get { return (expirationField);}
			set { expirationField = value;}
		}
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("QuarterPeriod", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class QuarterPeriod5 : QuarterPeriodRepType5 {
		
	}
	[XmlType(TypeName = "QuarterPeriodRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("QuarterPeriodRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class QuarterPeriodRepType5 {
		private QuarterPeriodRepTypeEffective5 effectiveField;
		private bool effectiveFieldSpecified;
		private QuarterPeriodRepTypeExpiration5 expirationField;
		private bool expirationFieldSpecified;
		public QuarterPeriodRepTypeEffective5 Effective {
			get { return (effectiveField);}
			set { effectiveField = value;}
		}
		[XmlIgnore]
		public bool EffectiveSpecified {
			get { return (effectiveFieldSpecified);}
			set { effectiveFieldSpecified = value;}
		}
		public QuarterPeriodRepTypeExpiration5 Expiration {
			get { return (expirationField);}
			set { expirationField = value;}
		}
		[XmlIgnore]
		public bool ExpirationSpecified {
			get { return (expirationFieldSpecified);}
			set { expirationFieldSpecified = value;}
		}
	}
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("MonthPeriod", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class MonthPeriod5 : MonthPeriodRepType5 {
		
	}
	[XmlType(TypeName = "MonthPeriodRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("MonthPeriodRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class MonthPeriodRepType5 {
		private MonthRepType5 effectiveField;
		private MonthRepType5 expirationField;
		public MonthRepType5 Effective {
			get { return (effectiveField);}
			set { effectiveField = value;}
		}
		public MonthRepType5 Expiration {
			get { return (expirationField);}
			set { expirationField = value;}
		}
	}
	
	[XmlType(TypeName = "MonthRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("MonthRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class MonthRepType5 {
		private string nameField;
		private string valueField;
		[XmlAttribute]
		public string Name {
			get { return (nameField);}
			set { nameField = value;}
		}
		[XmlText]
		public string Value {
			get { return (valueField);}
			set { valueField = value;}
		}
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("DayPeriod", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class DayPeriod5 : DayPeriodRepType5 {
		
	}
	[XmlType(TypeName = "DayPeriodRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("DayPeriodRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class DayPeriodRepType5 {
		private DayRepType5 effectiveField;
		private DayRepType5 expirationField;
		public DayRepType5 Effective {
			get { return (effectiveField);}
			set { effectiveField = value;}
		}
		public DayRepType5 Expiration {
			get { return (expirationField);}
			set { expirationField = value;}
		}
	}
	
	[XmlType(TypeName = "DayRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("DayRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class DayRepType5 {
		private string nameField;
		private string valueField;
		[XmlAttribute]
		public string Name {
			get { return (nameField);}
			set { nameField = value;}
		}
		[XmlText]
		public string Value {
			get { return (valueField);}
			set { valueField = value;}
		}
	}
	
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("DateTimePeriod", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class DateTimePeriod5 : DateTimePeriodRepType5 {
		
	}
	[XmlType(TypeName = "DateTimePeriodRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlRoot("DateTimePeriodRepType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[Serializable()]
	public partial class DateTimePeriodRepType5 {
		private DateTime effectiveField;
		private bool effectiveFieldSpecified;
		private DateTime expirationField;
		private bool expirationFieldSpecified;
		public DateTime Effective {
			get { return (effectiveField);}
			set { effectiveField = value;}
		}
		[XmlIgnore]
		public bool EffectiveSpecified {
			get { return (effectiveFieldSpecified);}
			set { effectiveFieldSpecified = value;}
		}
		public DateTime Expiration {
			get { return (expirationField);}
			set { expirationField = value;}
		}
		[XmlIgnore]
		public bool ExpirationSpecified {
			get { return (expirationFieldSpecified);}
			set { expirationFieldSpecified = value;}
		}
	}
}
