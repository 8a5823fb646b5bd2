using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("PricingInfo", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class PricingInfo1
{
    [XmlElement("FlightReferences", typeof(FlightReferences5))]
    [XmlElement("SegmentIDRef", typeof(PricingInfoSegmentIDRef))]
    public object[] Items { get; set; }

    [XmlElement("ServiceIDRef", typeof(ServiceIDRef))]
    [XmlElement("ServiceReferences", typeof(ServiceReferences))]
    public object[] Items1 { get; set; }

    [XmlArrayItem("Attributes", IsNullable = false)]
    public PricingInfoAttributes[] ServicesFilter { get; set; }

    public Restrictions6 Restrictions { get; set; }

    public object PricingCurrency { get; set; }

    public PrivateFares14 PrivateFares { get; set; }

    public PricingInfoFareSelection1 FareSelection { get; set; }

    public string ValidatingCarrier { get; set; }

    public AgencyType5 AgencyType { get; set; }

    public ReservationsDateTime34 ReservationsDateTime { get; set; }

    public HistoricPricingDate34 HistoricPricingDate { get; set; }

    public AltTicketingDate34 AltTicketingDate { get; set; }

    public PricingInfoTaxExemption1 TaxExemption { get; set; }

    [XmlArrayItem("Tax", IsNullable = false)]
    public Tax6[] AddTaxes { get; set; }

    public PricingInfoCommission Commission { get; set; }

    [XmlArrayItem("Param", IsNullable = false)]
    public CustomParamsParam1[] CustomParams { get; set; }

    public PricingInfoDiscount Discount { get; set; }

    public Ownership8 Ownership { get; set; }

    public Security34 Security { get; set; }

    [XmlAttribute]
    public string FareType { get; set; }

    [XmlAttribute]
    [DefaultValue(PricingInfoBestPricing.N)]
    public PricingInfoBestPricing BestPricing { get; set; }

    [XmlAttribute]
    public PricingInfoCabin Cabin { get; set; }

    [XmlIgnore]
    public bool CabinSpecified { get; set; }

    [XmlAttribute]
    [DefaultValue(PricingInfoRequestOptions.N)]
    public PricingInfoRequestOptions RequestOptions { get; set; }

    [XmlAttribute]
    [DefaultValue(PricingInfoConnectionSelection.N)]
    public PricingInfoConnectionSelection ConnectionSelection { get; set; }

    [XmlAttribute]
    public string AutoExchange { get; set; }

    [XmlAttribute]
    public string Images { get; set; }

    [XmlAttribute]
    public string UpsellFares { get; set; }

    [XmlAttribute(DataType = "integer")]
    public string UpsellFaresQuantity { get; set; }

    [XmlAttribute]
    public string AccountCodeOnly { get; set; }

    public PricingInfo1()
    {
        this.BestPricing = PricingInfoBestPricing.N;
        this.RequestOptions = PricingInfoRequestOptions.N;
        this.ConnectionSelection = PricingInfoConnectionSelection.N;
    }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
public class PricingInfoSegmentIDRef
{
    [XmlAttribute]
    public string ONPoint { get; set; }

    [XmlAttribute]
    public string OFFPoint { get; set; }

    [XmlAttribute]
    public string RefType { get; set; }

    [XmlAttribute]
    public string PriceClassCode { get; set; }

    [XmlAttribute]
    public string PriceClassName { get; set; }

    [XmlAttribute]
    public string FareRefKey { get; set; }

    [XmlText]
    public string Value { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class ServiceIDRef
{
    [XmlAttribute]
    public string RefType { get; set; }

    [XmlText]
    public string Value { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot(Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class ServiceReferences
{
    public string PriceRefKey { get; set; }

    [XmlAttribute]
    public string ServiceType { get; set; }

    [XmlAttribute]
    public string ServiceCode { get; set; }

    [XmlAttribute]
    public string SubCode { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("Restrictions", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class Restrictions6
{
    [XmlAttribute]
    [DefaultValue(RestrictionsMinimumStay6.Y)]
    public RestrictionsMinimumStay6 MinimumStay { get; set; }

    [XmlAttribute]
    [DefaultValue(RestrictionsMaximumStay6.Y)]
    public RestrictionsMaximumStay6 MaximumStay { get; set; }

    [XmlAttribute]
    [DefaultValue(RestrictionsAdvance6.Y)]
    public RestrictionsAdvance6 Advance { get; set; }

    [XmlAttribute]
    [DefaultValue(RestrictionsPenalty6.Y)]
    public RestrictionsPenalty6 Penalty { get; set; }

    public Restrictions6()
    {
        this.MinimumStay = RestrictionsMinimumStay6.Y;
        this.MaximumStay = RestrictionsMaximumStay6.Y;
        this.Advance = RestrictionsAdvance6.Y;
        this.Penalty = RestrictionsPenalty6.Y;
    }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("PrivateFares", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class PrivateFares14
{
    [XmlElement("Office")]
    public Office10[] Office { get; set; }

    [XmlElement("Corporate")]
    public Corporate9[] Corporate { get; set; }

    [XmlElement("PromoCodes")]
    public PromoCodes9[] PromoCodes { get; set; }

    [XmlArrayItem("Discount", IsNullable = false)]
    public PrivateFaresDiscount[] Discounts { get; set; }

    public PrivateFaresClassifiedGroup ClassifiedGroup { get; set; }

    [XmlArrayItem("TourCode", IsNullable = false)]
    public PrivateFaresTourCode5[] TourCodes { get; set; }

    [XmlElement("LoyaltyPrograms")]
    public PrivateFaresLoyaltyPrograms6[] LoyaltyPrograms { get; set; }

    [XmlArrayItem("Certificate", IsNullable = false)]
    public PrivateFaresCertificate1[] Certificates { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("Office", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class Office10
{
    [XmlAttribute]
    public OfficeProvider3 Provider { get; set; }

    [XmlAttribute]
    public OfficeType10 Type { get; set; }

    [XmlIgnore]
    public bool TypeSpecified { get; set; }

    [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string DepartmentCode { get; set; }

    [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "integer")]
    public string Department { get; set; }

    [XmlText]
    public string Value { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("Corporate", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class Corporate9
{
    public string AirlineCode { get; set; }

    public Account9 Account { get; set; }

    public string Contract { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("Account", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class Account9
{
    [XmlText]
    public string Value { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("PromoCodes", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class PromoCodes9
{
    public string AirlineCode { get; set; }

    public object PromoCode { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
public class PrivateFaresDiscount
{
    [XmlElement("FlightReferences", typeof(FlightReferences5))]
    [XmlElement("SegmentIDRef", typeof(SegmentIDRef134))]
    public object[] Items { get; set; }

    public object DiscountValue { get; set; }

    public object DiscountID { get; set; }

    public string TicketDesignator { get; set; }

    public CurrencyCode34 CurrencyCode { get; set; }

    [XmlAttribute]
    public string PaxType { get; set; }

    [XmlAttribute]
    public string DiscountType { get; set; }

    [XmlAttribute]
    public string DiscountBase { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
public class PrivateFaresClassifiedGroup
{
    [XmlElement("SegmentIDRef")]
    public SegmentIDRef134[] SegmentIDRef { get; set; }

    public string FareBasisCode { get; set; }

    public string TicketDesignator { get; set; }

    public string PseudoCityCode { get; set; }

    [XmlAttribute]
    public string PaxType { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
public class PricingInfoFareSelection1
{
    public string TicketDesignator { get; set; }

    [XmlElement("SelectionData")]
    public PricingInfoFareSelectionSelectionData1[] SelectionData { get; set; }

    [XmlArrayItem("Certificate", IsNullable = false)]
    public CertificateType34[] Certificates { get; set; }

    public WaiverCode5 WaiverCode { get; set; }

    public GlobalDirection GlobalDirection { get; set; }

    [XmlIgnore]
    public bool GlobalDirectionSpecified { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
public class PricingInfoFareSelectionSelectionData1
{
    [XmlElement("FareBasis")]
    public PricingInfoFareSelectionSelectionDataFareBasis1[] FareBasis { get; set; }

    [XmlAttribute]
    public string PaxType { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
public class PricingInfoFareSelectionSelectionDataFareBasis1
{
    [XmlElement("FlightReferences", typeof(FlightReferences5))]
    [XmlElement("SegmentIDRef", typeof(SegmentIDRef134))]
    public object[] Items { get; set; }

    public string FareBasisCode { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("WaiverCode", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class WaiverCode5
{
    [XmlAttribute]
    public string WaiverType { get; set; }

    [XmlText]
    public string Value { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("AgencyType", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class AgencyType5
{
    [XmlAttribute]
    public AgencyTypeQFees5 QFees { get; set; }

    [XmlIgnore]
    public bool QFeesSpecified { get; set; }

    [XmlText]
    public string Value { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("HistoricPricingDate", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class HistoricPricingDate34
{
    [XmlElement(DataType = "date")]
    public DateTime Date { get; set; }

    public string Time { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("AltTicketingDate", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class AltTicketingDate34
{
    [XmlElement(DataType = "date")]
    public DateTime Date { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
public class PricingInfoTaxExemption1
{
    [XmlElement("FlightReferences", typeof(FlightReferences5))]
    [XmlElement("SegmentIDRef", typeof(SegmentIDRef134))]
    public object[] Items { get; set; }

    [XmlElement("TaxCode")]
    public PricingInfoTaxExemptionTaxCode1[] TaxCode { get; set; }

    [XmlElement("CountryCode")]
    public CountryCode46[] CountryCode { get; set; }

    [XmlElement("ProvinceCode")]
    public object[] ProvinceCode { get; set; }

    public object GovernmentBody { get; set; }

    [XmlAttribute]
    public string ExemptALL { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
public class PricingInfoTaxExemptionTaxCodeDesignator1
{
    [XmlAttribute]
    public string CollectionPoint { get; set; }

    [XmlText]
    public string Value { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("Tax", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class Tax6
{
    public string Designator { get; set; }

    public string Nature { get; set; }

    public string Description { get; set; }

    [XmlAttribute]
    public TaxType21 Type { get; set; }

    [XmlIgnore]
    public bool TypeSpecified { get; set; }

    [XmlAttribute]
    public string Amount { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CommissionType", Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("CommissionType", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = true)]
public class CommissionType37
{
    [XmlAttribute]
    public CommissionTypeType34 Type { get; set; }

    [XmlAttribute]
    public string CommissionSource { get; set; }

    [XmlText]
    public decimal Value { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
public class PricingInfoDiscount
{
    [XmlAttribute]
    public PricingInfoDiscountType Type { get; set; }

    [XmlAttribute]
    public PricingInfoDiscountApplication Application { get; set; }

    [XmlIgnore]
    public bool ApplicationSpecified { get; set; }

    [XmlAttribute]
    public string TicketDesignator { get; set; }

    [XmlText(DataType = "integer")]
    public string Value { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("Ownership", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class Ownership8
{
    public string CSRID { get; set; }

    public string GDS { get; set; }

    public string AirlineCode { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("Security", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class Security34
{
    [XmlElement(DataType = "integer")]
    public string IATA { get; set; }

    [XmlElement(DataType = "integer")]
    public string HomeIATA { get; set; }

    public string PseudoCityCode { get; set; }

    public string HomeAgencyCode { get; set; }

    public string LNIATA { get; set; }

    [XmlElement(DataType = "integer")]
    public string ERSP { get; set; }

    public string Department { get; set; }

    public string DepartmentCode { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
[XmlRoot("InExchangeForTicket", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = false)]
public class InExchangeForTicket1
{
    [XmlElement("TicketNumber", typeof(InExchangeForTicketTicketNumber1))]
    [XmlElement("Ticketless", typeof(string))]
    public object[] Items { get; set; }
}

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
public class InExchangeForTicketTicketNumber1
{
    [XmlAttribute]
    public string Source { get; set; }

    [XmlAttribute]
    public string TravelerID { get; set; }

    [XmlAttribute]
    public string PaxType { get; set; }

    [XmlText]
    public string Value { get; set; }
}
