using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public class RedemptionRedeemSliderPosition18
{
    [XmlAttribute]
    public decimal RedeemUnits;

    [XmlIgnore]
    public bool RedeemUnitsSpecified;

    [XmlAttribute]
    public decimal Cash;

    [XmlIgnore]
    public bool CashSpecified;

    [XmlAttribute]
    public decimal LeftoverCash;

    [XmlIgnore]
    public bool LeftoverCashSpecified;

    [XmlAttribute]
    public decimal FiledCash;

    [XmlIgnore]
    public bool FiledCashSpecified;

    [XmlAttribute]
    public decimal FiledLeftoverCash;

    [XmlIgnore]
    public bool FiledLeftoverCashSpecified;

    [XmlAttribute]
    public decimal ConversionRate;

    [XmlIgnore]
    public bool ConversionRateSpecified;

    [XmlText(DataType = "integer")]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("ReferenceData", Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = false)]
public class ReferenceData18
{
    public ReferenceDataAirport18 Airport;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public class ReferenceDataAirport18
{
    [XmlAttribute]
    public string Code;

    [XmlAttribute]
    public double Long;

    [XmlAttribute]
    public double Lat;

    [XmlAttribute]
    public string Name;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("ReferenceDefinitions", Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = false)]
public class ReferenceDefinitions18
{
    [XmlElement("TravelerRefInfo")]
    public ReferenceDefinitionsTravelerRefInfo18[] TravelerRefInfo;

    [XmlElement("FlightRefInfo")]
    public ReferenceDefinitionsFlightRefInfo18[] FlightRefInfo;

    [XmlElement("ServiceRefInfo")]
    public ReferenceDefinitionsServiceRefInfo18[] ServiceRefInfo;

    [XmlElement("FareRefInfo")]
    public ReferenceDefinitionsFareRefInfo18[] FareRefInfo;

    [XmlElement("SeatRefInfo")]
    public ReferenceDefinitionsSeatRefInfo18[] SeatRefInfo;

    [XmlElement("ChangeRefInfo")]
    public ReferenceDefinitionsChangeRefInfo18[] ChangeRefInfo;

    [XmlElement("DeleteOtherRefInfo")]
    public ReferenceDefinitionsDeleteOtherRefInfo18[] DeleteOtherRefInfo;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public class ReferenceDefinitionsTravelerRefInfo18
{
    public string Surname;

    public string GivenName;

    public string Initial;

    [XmlElement(DataType = "date")]
    public System.DateTime DateOfBirth;

    [XmlIgnore]
    public bool DateOfBirthSpecified;

    public Gender20 Gender;

    [XmlIgnore]
    public bool GenderSpecified;

    [XmlAttribute]
    public string PaxType;

    [XmlAttribute]
    public string AssociationID;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public class ReferenceDefinitionsFlightRefInfo18
{
    public string AirlineCode;

    public FlightNumber18 FlightNumber;

    public Departure18 Departure;

    public Arrival18 Arrival;

    public string ClassOfService;

    [XmlAttribute]
    public string AssociationID;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public class ReferenceDefinitionsServiceRefInfo18
{
    public string ReasonCode;

    public string SubCode;

    public TravelerIDRef21 TravelerIDRef;

    [XmlElement("SegmentIDRef")]
    public SegmentIDRef118[] SegmentIDRef;

    [XmlAttribute]
    public string AssociationID;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public class ReferenceDefinitionsFareRefInfo18
{
    [XmlElement("TravelerGroup")]
    public ReferenceDefinitionsFareRefInfoTravelerGroup18[] TravelerGroup;

    [XmlAttribute]
    public string AssociationID;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public class ReferenceDefinitionsFareRefInfoTravelerGroup18
{
    public string TypePriced;

    [XmlElement("TravelerIDRef")]
    public TravelerIDRef21[] TravelerIDRef;

    public string FareCalculation;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public class ReferenceDefinitionsSeatRefInfo18
{
    public TravelerIDRef21 TravelerIDRef;

    public SegmentIDRef118 SegmentIDRef;

    public string SeatLocation;

    [XmlAttribute]
    public string AssociationID;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public class ReferenceDefinitionsChangeRefInfo18
{
    public TravelerIDRef21 TravelerIDRef;

    public SegmentIDRef118 SegmentIDRef;

    public ReferenceDefinitionsChangeRefInfoServiceIDRef18 ServiceIDRef;

    public string FFNumber;

    [XmlElement("FOPOther")]
    public ReferenceDefinitionsChangeRefInfoFOPOther18[] FOPOther;

    public string CCNumber;

    public string Email;

    public string TelephoneNumber;

    public string Text;

    public string SSRCode;

    [XmlElement(DataType = "date")]
    public System.DateTime TktDate;

    [XmlIgnore]
    public bool TktDateSpecified;

    [XmlElement(DataType = "time")]
    public System.DateTime TktTime;

    [XmlIgnore]
    public bool TktTimeSpecified;

    public string Address;

    public string CLIDNumber;

    public string CLIDStatus;

    public ReferenceDefinitionsChangeRefInfoCLIDCompanyCode18 CLIDCompanyCode;

    public ReferenceDefinitionsChangeRefInfoCLIDCompanyName18 CLIDCompanyName;

    [XmlAttribute]
    public string AssociationID;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public class ReferenceDefinitionsDeleteOtherRefInfo18
{
    public TravelerIDRef21 TravelerIDRef;

    public SegmentIDRef118 SegmentIDRef;

    public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef18 ServiceIDRef;

    public string FFNumber;

    [XmlElement("FOPOther")]
    public ReferenceDefinitionsDeleteOtherRefInfoFOPOther18[] FOPOther;

    public string CCNumber;

    public string Email;

    public string TelephoneNumber;

    public string Text;

    public string SSRCode;

    public string ZENBEVIACode;

    public string ServiceTrxRefKey;

    [XmlElement(DataType = "date")]
    public System.DateTime TktDate;

    [XmlIgnore]
    public bool TktDateSpecified;

    [XmlElement(DataType = "time")]
    public System.DateTime TktTime;

    [XmlIgnore]
    public bool TktTimeSpecified;

    public string Address;

    public string CLIDNumber;

    public string CLIDStatus;

    public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode18 CLIDCompanyCode;

    public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName18 CLIDCompanyName;

    [XmlAttribute]
    public string AssociationID;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("ReservationsDateTime", Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = false)]
public class ReservationsDateTime18
{
    [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType = "date")]
    [System.Xml.Serialization.XmlElementAttribute("Time", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("TimeStamp", typeof(System.DateTime))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items;

    [XmlElement("ItemsElementName")]
    [XmlIgnore]
    public ItemsChoiceType170[] ItemsElementName;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("Rules", Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = false)]
public class Rules18
{
    [XmlElement("Category")]
    public RulesCategory72[] Category;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public class RulesCategory72
{
    [XmlArrayItem("Text", IsNullable = false)]
    public string[] RuleText;

    public RulesCategoryTimeLimit18 TimeLimit;

    public string Allowed;

    [XmlArrayItem("FOP", IsNullable = false)]
    public RulesCategoryFOP18[] Payment;

    [XmlArrayItem("TF", IsNullable = false)]
    public RulesCategoryTF18[] TimeAndFees;

    [XmlAttribute]
    public string Code;

    [XmlAttribute]
    public string Value;

    [XmlAttribute]
    public string Name;

    [XmlAttribute]
    public string Type;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public class RulesCategoryTimeLimit18
{
    [XmlAttribute(DataType = "integer")]
    public string Hours;

    [XmlAttribute(DataType = "integer")]
    public string Minutes;

    [XmlAttribute]
    public string TimeStamp;

    [XmlAttribute]
    public string TimeZone;

    [XmlAttribute]
    public string Location;

    [XmlText]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public class RulesCategoryFOP18
{
    [XmlAttribute]
    public string Type;

    [XmlAttribute]
    public string Code;

    [XmlAttribute]
    public string Num;

    [XmlAttribute]
    public string Fee;

    [XmlAttribute]
    public string Curr;

    [XmlAttribute]
    public string Excl;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public class RulesCategoryTF18
{
    [XmlAttribute]
    public string Window;

    [XmlAttribute]
    public string Days;

    [XmlAttribute]
    public string Hours;

    [XmlAttribute]
    public string Appl;

    [XmlAttribute]
    public string Fee;

    [XmlAttribute]
    public string Curr;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("S5", Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = false)]
public class S518
{
    [XmlAttribute(DataType = "integer")]
    public string uid;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("S7", Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = false)]
public class S718
{
    [XmlAttribute(DataType = "integer")]
    public string uid;

    [XmlAttribute(DataType = "integer")]
    public string seq;

    [XmlAttribute(DataType = "integer")]
    public string excess_first;

    [XmlAttribute(DataType = "integer")]
    public string excess_last;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = false)]
public class SaleInfo18
{
    public string CityCode;

    public CountryCode1 CountryCode;

    public SaleInfoCurrencyCode18 CurrencyCode;

    public Identification18 Identification;

    public string Channel;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2", Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = false)]
public class SecurePaymentVersion218 : SecurePaymentVersion2Type18
{
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("Security", Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = false)]
public class Security18
{
    [XmlElement(DataType = "integer")]
    public string IATA;

    [XmlElement(DataType = "integer")]
    public string HomeIATA;

    public string PseudoCityCode;

    public string HomeAgencyCode;

    public string LNIATA;

    [XmlElement(DataType = "integer")]
    public string ERSP;

    public string Department;

    public string DepartmentCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("Account", Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = false)]
public class Account1
{
    [XmlText]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = false)]
public class AdvanceDeparture
{
    public AdvanceDeparture()
    {
        this.Unit = AdvanceDepartureUnit.H;
    }

    [XmlAttribute]
    [System.ComponentModel.DefaultValueAttribute(AdvanceDepartureUnit.H)]
    public AdvanceDepartureUnit Unit;

    [XmlAttribute]
    public AdvanceDeparturePermitted Permitted;

    [XmlText]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = false)]
public class AdvanceReservation
{
    public AdvanceReservation()
    {
        this.Unit = AdvanceReservationUnit.H;
    }

    [XmlAttribute]
    [System.ComponentModel.DefaultValueAttribute(AdvanceReservationUnit.H)]
    public AdvanceReservationUnit Unit;

    [XmlAttribute]
    public AdvanceReservationPermitted Permitted;

    [XmlText]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/EMDIssueRS", IsNullable = false)]
public class AdvanceTicketing
{
    public AdvanceReservation AdvanceReservation;

    public AdvanceDeparture AdvanceDeparture;
}
