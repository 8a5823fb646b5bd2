namespace SoapWebServices.Telvonia.JallaNex {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/RouteListRQ")]
	[System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
	public class BankAccountType77 {
		
		public BankAccountTypeName77 Name;
		
		public BankAccountTypeBankID77 BankID;
		
		public string AccountType;
		
		public BankAccountTypeAccountNumber77 AccountNumber;
		
		public BankAccountTypeAmount77 Amount;
		
		public CurrencyCode77 CurrencyCode;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string RefType;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool ChecksAcceptedInd;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ChecksAcceptedIndSpecified;
		
	}
}
