using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    public class ReferenceDefinitionsChangeRefInfo101
    {
        public TravelerIDRef101 TravelerIDRef { get; set; }

        public SegmentIDRef1100 SegmentIDRef { get; set; }

        public ReferenceDefinitionsChangeRefInfoServiceIDRef101 ServiceIDRef { get; set; }

        public string FFNumber { get; set; }

        [XmlElement("FOPOther")]
        public ReferenceDefinitionsChangeRefInfoFOPOther101[] FOPOther { get; set; }

        public string CCNumber { get; set; }

        public string Email { get; set; }

        public string TelephoneNumber { get; set; }

        public string Text { get; set; }

        public string SSRCode { get; set; }

        [XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate { get; set; }

        [XmlIgnoreAttribute()]
        public bool TktDateSpecified { get; set; }

        [XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime { get; set; }

        [XmlIgnoreAttribute()]
        public bool TktTimeSpecified { get; set; }

        public string Address { get; set; }

        public string CLIDNumber { get; set; }

        public string CLIDStatus { get; set; }

        public ReferenceDefinitionsChangeRefInfoCLIDCompanyCode99 CLIDCompanyCode { get; set; }

        public ReferenceDefinitionsChangeRefInfoCLIDCompanyName99 CLIDCompanyName { get; set; }

        [XmlAttributeAttribute()]
        public string AssociationID { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    public class ReferenceDefinitionsDeleteOtherRefInfo101
    {
        public TravelerIDRef101 TravelerIDRef { get; set; }

        public SegmentIDRef1100 SegmentIDRef { get; set; }

        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef101 ServiceIDRef { get; set; }

        public string FFNumber { get; set; }

        [XmlElement("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther101[] FOPOther { get; set; }

        public string CCNumber { get; set; }

        public string Email { get; set; }

        public string TelephoneNumber { get; set; }

        public string Text { get; set; }

        public string SSRCode { get; set; }

        public string ZENBEVIACode { get; set; }

        public string ServiceTrxRefKey { get; set; }

        [XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate { get; set; }

        [XmlIgnoreAttribute()]
        public bool TktDateSpecified { get; set; }

        [XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime { get; set; }

        [XmlIgnoreAttribute()]
        public bool TktTimeSpecified { get; set; }

        public string Address { get; set; }

        public string CLIDNumber { get; set; }

        public string CLIDStatus { get; set; }

        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode99 CLIDCompanyCode { get; set; }

        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName99 CLIDCompanyName { get; set; }

        [XmlAttributeAttribute()]
        public string AssociationID { get; set; }
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("ReservationsDateTime", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class ReservationsDateTime99
    {
        [XmlElementAttribute("Date", typeof(System.DateTime), DataType="date")]
        [XmlElementAttribute("Time", typeof(string))]
        [XmlElementAttribute("TimeStamp", typeof(System.DateTime))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType330[] ItemsElementName { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("Rules", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class Rules99
    {
        [XmlElementAttribute("Category")]
        public RulesCategory396[] Category { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    public class RulesCategory396
    {
        [XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] RuleText { get; set; }

        public RulesCategoryTimeLimit99 TimeLimit { get; set; }

        public string Allowed { get; set; }

        [XmlArrayItemAttribute("FOP", IsNullable = false)]
        public RulesCategoryFOP99[] Payment { get; set; }

        [XmlArrayItemAttribute("TF", IsNullable = false)]
        public RulesCategoryTF99[] TimeAndFees { get; set; }

        [XmlAttributeAttribute()]
        public string Code { get; set; }

        [XmlAttributeAttribute()]
        public string Value { get; set; }

        [XmlAttributeAttribute()]
        public string Name { get; set; }

        [XmlAttributeAttribute()]
        public string Type { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    public class RulesCategoryTimeLimit99
    {

        [XmlAttributeAttribute(DataType="integer")]
        public string Hours { get; set; }

        [XmlAttributeAttribute(DataType="integer")]
        public string Minutes { get; set; }

        [XmlAttributeAttribute()]
        public string TimeStamp { get; set; }

        [XmlAttributeAttribute()]
        public string TimeZone { get; set; }

        [XmlAttributeAttribute()]
        public string Location { get; set; }

        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    public class RulesCategoryFOP99
    {

        [XmlAttributeAttribute()]
        public string Type { get; set; }

        [XmlAttributeAttribute()]
        public string Code { get; set; }

        [XmlAttributeAttribute()]
        public string Num { get; set; }

        [XmlAttributeAttribute()]
        public string Fee { get; set; }

        [XmlAttributeAttribute()]
        public string Curr { get; set; }

        [XmlAttributeAttribute()]
        public string Excl { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    public class RulesCategoryTF99
    {
        [XmlAttributeAttribute()]
        public string Window { get; set; }

        [XmlAttributeAttribute()]
        public string Days { get; set; }

        [XmlAttributeAttribute()]
        public string Hours { get; set; }

        [XmlAttributeAttribute()]
        public string Appl { get; set; }

        [XmlAttributeAttribute()]
        public string Fee { get; set; }

        [XmlAttributeAttribute()]
        public string Curr { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("S5", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class S599
    {
        [XmlAttributeAttribute(DataType="integer")]
        public string uid { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("S7", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class S799
    {
        [XmlAttributeAttribute(DataType="integer")]
        public string uid { get; set; }

        [XmlAttributeAttribute(DataType="integer")]
        public string seq { get; set; }

        [XmlAttributeAttribute(DataType="integer")]
        public string excess_first { get; set; }

        [XmlAttributeAttribute(DataType="integer")]
        public string excess_last { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("SaleInfo", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class SaleInfo102
    {
        public string CityCode { get; set; }

        public CountryCode17 CountryCode { get; set; }

        public SaleInfoCurrencyCode100 CurrencyCode { get; set; }

        public Identification100 Identification { get; set; }

        public string Channel { get; set; }
    }
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("SecurePaymentVersion2", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class SecurePaymentVersion299 : SecurePaymentVersion2Type99
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("Security", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class Security99
    {
        [XmlElementAttribute(DataType="integer")]
        public string IATA { get; set; }

        [XmlElementAttribute(DataType="integer")]
        public string HomeIATA { get; set; }

        public string PseudoCityCode { get; set; }

        public string HomeAgencyCode { get; set; }

        public string LNIATA { get; set; }

        [XmlElementAttribute(DataType="integer")]
        public string ERSP { get; set; }

        public string Department { get; set; }

        public string DepartmentCode { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("SourceStdAttributes", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class SourceStdAttributes1110 : SourceStdAttributes100
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("TIVA", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class TIVA99
    {
        [XmlAttribute()]
        public string Currency { get; set; }

        [XmlTextAttribute(DataType="integer")]
        public string Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("Account", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class Account27
    {
        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("AdvanceDeparture", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class AdvanceDeparture20
    {
        public AdvanceDeparture20()
        {
            this.Unit = AdvanceDepartureUnit20.H;
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(AdvanceDepartureUnit20.H)]
        public AdvanceDepartureUnit20 Unit { get; set; }

        [XmlAttributeAttribute()]
        public AdvanceDeparturePermitted20 Permitted { get; set; }

        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("AdvanceReservation", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class AdvanceReservation20
    {
        public AdvanceReservation20()
        {
            this.Unit = AdvanceReservationUnit20.H;
        }

        [XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(AdvanceReservationUnit20.H)]
        public AdvanceReservationUnit20 Unit { get; set; }

        [XmlAttributeAttribute()]
        public AdvanceReservationPermitted20 Permitted { get; set; }

        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("AdvanceTicketing", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class AdvanceTicketing21
    {
        public AdvanceReservation20 AdvanceReservation { get; set; }

        public AdvanceDeparture20 AdvanceDeparture { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("AgencyData", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class AgencyData19
    {
        public string SignOn { get; set; }

        public string DutyCode { get; set; }

        public string IATA { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("AgencyType", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class AgencyType19
    {

        [XmlAttributeAttribute()]
        public AgencyTypeQFees19 QFees { get; set; }

        [XmlIgnoreAttribute()]
        public bool QFeesSpecified { get; set; }

        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("Allowance", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class Allowance23
    {
        [XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber16[] TravelerElementNumber { get; set; }

        [XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber22[] SegmentElementNumber { get; set; }

        [XmlElementAttribute("MaxLengthPerPiece")]
        public AllowanceMaxLengthPerPiece20[] MaxLengthPerPiece { get; set; }

        [XmlElementAttribute("MaxWeightPerPiece")]
        public AllowanceMaxWeightPerPiece20[] MaxWeightPerPiece { get; set; }

        [XmlElementAttribute("MaxPieces", typeof(string), DataType="integer")]
        [XmlElementAttribute("TotalWeight", typeof(AllowanceTotalWeight20))]
        public object Item { get; set; }

        public string MSCarrier { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("SegmentElementNumber", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class SegmentElementNumber22
    {
        [XmlAttributeAttribute()]
        public string Source { get; set; }

        [XmlAttributeAttribute()]
        public string ONPoint { get; set; }

        [XmlAttributeAttribute()]
        public string OFFPoint { get; set; }

        [XmlTextAttribute(DataType="integer")]
        public string Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    public class AllowanceMaxLengthPerPiece20
    {
        [XmlAttributeAttribute()]
        public string Unit { get; set; }

        [XmlTextAttribute()]
        public decimal Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    public class AllowanceMaxWeightPerPiece20
    {
        [XmlAttributeAttribute()]
        public string Unit { get; set; }

        [XmlTextAttribute()]
        public decimal Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    public class AllowanceTotalWeight20
    {
        [XmlAttributeAttribute()]
        public string Unit { get; set; }

        [XmlTextAttribute()]
        public decimal Value { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("AssociatedPNRGroup", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class AssociatedPNRGroup18
    {
        public string Master { get; set; }

        public string Parent { get; set; }

        [XmlElementAttribute("Child")]
        public string[] Child { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("Bag", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class Bag20
    {
        [XmlElementAttribute("Description")]
        public string[] Description { get; set; }

        public ServicePrice28 ServicePrice { get; set; }

        [XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber16[] TravelerElementNumber { get; set; }

        [XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber22[] SegmentElementNumber { get; set; }

        [XmlAttributeAttribute()]
        public string Type { get; set; }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://eltatra.com/flx/TicketVoidRS",AnonymousType = true)]
    [XmlRootAttribute("ServicePrice", Namespace = "http://eltatra.com/flx/TicketVoidRS", IsNullable = false)]
    public class ServicePrice28
    {

        public ServicePriceBasePrice26 BasePrice { get; set; }

        public ServicePriceTaxes26 Taxes { get; set; }
    }
}
