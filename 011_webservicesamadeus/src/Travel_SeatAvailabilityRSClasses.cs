using System;
using System.Xml.Serialization;

namespace webservices.amadeus;

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CurrencyAmountOptType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("CurrencyAmountOptType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(SimpleCurrencyPriceType12))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CurrencyAmountOptType12
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool Taxable;

    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;

    public CurrencyAmountOptType12()
    {
        this.Taxable = true;
    }
}

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SimpleCurrencyPriceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("SimpleCurrencyPriceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class SimpleCurrencyPriceType12 : CurrencyAmountOptType12
{
    public SimpleCurrencyPriceType12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("Remarks", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Remarks12 : V172_RemarkType12
{
    public Remarks12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_RemarkType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("V172_RemarkType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(InstrV172_RemarkType12))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FreeFormInstructionsType12))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class V172_RemarkType12
{
    [System.Xml.Serialization.XmlElementAttribute("Remark")]
    public V172_RemarkTypeRemark12[] Remark;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class V172_RemarkTypeRemark12
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool DisplayInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DisplayIndSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public DateTime Timestamp;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TimestampSpecified;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "InstrV172_RemarkType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("InstrV172_RemarkType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FreeFormInstructionsType12))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class InstrV172_RemarkType12 : V172_RemarkType12
{
    public InstrV172_RemarkType12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "FreeFormInstructionsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("FreeFormInstructionsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class FreeFormInstructionsType12 : InstrV172_RemarkType12
{
    public FreeFormInstructionsType12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "InstrV172_CommissionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("InstrV172_CommissionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderV172_CommissionType12))]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class InstrV172_CommissionType12 : V172_CommissionType12
{
    public InstrV172_CommissionType12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderV172_CommissionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("OrderV172_CommissionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class OrderV172_CommissionType12 : InstrV172_CommissionType12
{
    public OrderV172_CommissionType12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("CurrencyAmount", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CurrencyAmount12 : CurrencyAmountOptType12
{
    public CurrencyAmount12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("CurrCode", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CurrCode12
{
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string id;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string metadata;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string application;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int NumberOfDecimals;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NumberOfDecimalsSpecified;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("EncodedCurrencyAmount", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class EncodedCurrencyAmount12 : CurrencyAmountEncodedType12
{
    public EncodedCurrencyAmount12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CurrencyAmountEncodedType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("CurrencyAmountEncodedType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(EncodedPriceType12))]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CurrencyAmountEncodedType12
{
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;

    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "EncodedPriceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("EncodedPriceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class EncodedPriceType12 : CurrencyAmountEncodedType12
{
    public EncodedPriceType12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("Directions", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Directions12
{
    [System.Xml.Serialization.XmlElementAttribute("Direction")]
    public Direction12[] Direction;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("Disclosures", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Disclosures12 : V172_DisclosureType12
{
    public Disclosures12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_DisclosureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("V172_DisclosureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class V172_DisclosureType12
{
    [System.Xml.Serialization.XmlElementAttribute("Description")]
    public DescriptionType13[] Description;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("DiscountAmount", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DiscountAmount12 : CurrencyAmountOptType12
{
    public DiscountAmount12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("KeyWord", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class KeyWord12 : KeyWordType12
{
    public KeyWord12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "KeyWordType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("KeyWordType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class KeyWordType12
{
    public KeyWordTypeWord12 Word;

    [System.Xml.Serialization.XmlElementAttribute("Value")]
    public KeyWordTypeValue12[] Value;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string ObjectKey;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("LanguageCode", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class LanguageCode12 : LanguageCodeType12
{
    public LanguageCode12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "LanguageCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("LanguageCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class LanguageCodeType12
{
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string ObjectKey;

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("Languages", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Languages12
{
    public LanguageCode12 LanguageCode;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("NodePath", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class NodePath12 : NodePathType12
{
    public NodePath12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "NodePathType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("NodePathType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class NodePathType12
{
    public NodePathTypePath12 Path;

    public NodePathTypeTagName12 TagName;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("BankAccount", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BankAccount12 : V172_BankAccountType12
{
    public BankAccount12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_BankAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("V172_BankAccountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class V172_BankAccountType12
{
    public V172_BankAccountTypeName12 Name;

    public V172_BankAccountTypeBankID12 BankID;

    public string AccountType;

    public V172_BankAccountTypeAccountNumber12 AccountNumber;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ChecksAcceptedInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ChecksAcceptedIndSpecified;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("Cash", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Cash12
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool CashInd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CashIndSpecified;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("Check", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Check12
{
    public int Number;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NumberSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public DateTime SignedDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SignedDateSpecified;

    public string OrderTo;
}

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("DirectBill", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DirectBill12 : V172_DirectBillType12
{
    public DirectBill12()
    {
    }
}

[System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_DirectBillType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
[System.Xml.Serialization.XmlRootAttribute("V172_DirectBillType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class V172_DirectBillType12
{
    public string DirectBillID;

    public string CompanyName;

    public string ContactName;

    public V172_DirectBillTypeAddress12 Address;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
    public string refs;
}
