using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRootAttribute("OrderItemDetails", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    public class OrderItemDetails4
    {

        [XmlElementAttribute("OrderItemDetail")]
        public OrderItemDetailsOrderItemDetail4 [] OrderItemDetail;

        public SettlementType5 OrderItemSettlement;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class OrderItemDetailsOrderItemDetail4
    {

        [XmlElementAttribute("OrderCommision", typeof(OrderCommision4))]
        [XmlElementAttribute("OrderInstructions", typeof(OrderInstructions4))]
        public object Item;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRootAttribute("OrderCommision", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    public class OrderCommision4 : OrderV172_CommissionType4
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRootAttribute("OrderInstructions", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    public class OrderInstructions4 : OrderInstructionType4
    {
		public ClassOfServiceUpgrade4 ClassOfServiceUpgrade;
		
        public FreeFormTextInstruction4 FreeFormTextInstruction;
		
        public string SpecialBookingInstruction;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OrderInstructionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class OrderInstructionType4
    {
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SettlementType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class SettlementType5
    {
        [XmlArrayItemAttribute("Surcharge", IsNullable = false)]
        public FeeSurchargeType5 [] Surcharges;

        public SettlementTypeFees4 Fees;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRootAttribute("BaggageItem", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    public class BaggageItem4 : BaggageItemType5
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "BaggageItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class BaggageItemType5
    {
        public GenericPriceType5 Price;

        public string ValidatingCarrier;

        [XmlArrayItemAttribute("BagDetail", IsNullable = false)]
        public BaggageItemTypeBagDetail4[] BagDetails;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "GenericPriceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class GenericPriceType5
    {
        public CurrencyAmountOptType4 BaseAmount;

        public object Equivalent;

        [XmlArrayItemAttribute("Surcharge", IsNullable = false)]
        public FeeSurchargeType5[] Surcharges;

        public TaxDetailType4 Taxes;

        public TaxExemption4 TaxExemption;
		
        public GenericPriceTypeFees4 Fees;
		
        public GenericPriceTypeTotal4 Total;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class GenericPriceTypeTotal4
    {
        [XmlElementAttribute("AwardPricing", typeof(AwardPricing4))]
        [XmlElementAttribute("CombinationPricing", typeof(CombinationPriceSimpleType4))]
        [XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice4))]
        public object Item;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CombinationPriceSimpleType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class CombinationPriceSimpleType4
    {

        public CombinationPriceSimpleTypePartial4 Partial;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class CombinationPriceSimpleTypePartialCurrency4
    {

        [XmlElementAttribute("EncodedCurrencyAmount", typeof(EncodedCurrencyAmount4))]
        [XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice4))]
        public object Item;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class BaggageItemTypeBagDetailPrice4
    {
        [XmlElementAttribute("AwardPricing", typeof(AwardPricing4))]
        [XmlElementAttribute("CombinationPricing", typeof(CombinationPricing4))]
        [XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice4))]
        [XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice4))]
        [XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice4))]
        public object Item;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRootAttribute("DetailedFlightItem", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    public class DetailedFlightItem4 : FlightItemType4
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FlightItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class FlightItemType4
    {
        public GenericPriceType5 Price;

        [XmlElementAttribute("OriginDestination")]
        public FlightType4[] OriginDestination;

        public FareDetailType4 FareDetail;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FlightType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class FlightType4
    {

        [XmlElementAttribute(DataType = "token")]
        public string OriginDestinationKey;

        public TotalJourney4 TotalJourney;

        [XmlElementAttribute("Flight")]
        public FlightTypeFlight4[] Flight;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class FlightTypeFlight4
    {
        [XmlElementAttribute(DataType = "token")]
        public string SegmentKey;

        public FlightTypeFlightIndicators4 Indicators;

        public FlightTypeFlightStatus4 Status;

        public Departure4 Departure;

        public Arrival4 Arrival;

        public MarketingCarrierFlightType4 MarketingCarrier;

        public FlightTypeFlightOperatingCarrier4 OperatingCarrier;

        public Equipment4 Equipment;

        public CabinType5 CabinType;

        public ClassOfService4 ClassOfService;

        public FlightDetailType4 Details;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class FlightTypeFlightIndicators4
    {

        [XmlAttributeAttribute()]
        public bool PricingIndicator;

        [XmlIgnoreAttribute()]
        public bool PricingIndicatorSpecified;

        [XmlAttributeAttribute()]
        public bool ConnectionIndicator;

        [XmlIgnoreAttribute()]
        public bool ConnectionIndicatorSpecified;

        [XmlAttributeAttribute()]
        public bool E_TicketIndicator;

        [XmlIgnoreAttribute()]
        public bool E_TicketIndicatorSpecified;

        [XmlAttributeAttribute()]
        public bool TicketlessIndicator;

        [XmlIgnoreAttribute()]
        public bool TicketlessIndicatorSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class FlightTypeFlightStatus4
    {

        public string StatusCode;

        [XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd;

        [XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified;

        [XmlAttributeAttribute()]
        public bool ScheduleChangeInd;

        [XmlIgnoreAttribute()]
        public bool ScheduleChangeIndSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "MarketingCarrierFlightType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class MarketingCarrierFlightType4
    {
        public AirlineID4 AirlineID;

        public string Name;

        public FlightNumber4 FlightNumber;

        public object ResBookDesigCode;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OperatingCarrierFlightType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class OperatingCarrierFlightType4
    {
        public AirlineID4 AirlineID;

        public string Name;

        public FlightNumber4 FlightNumber;

        public string ResBookDesigCode;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FlightDetailType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class FlightDetailType4
    {
        public string FlightSegmentType;

        public FlightDistance4 FlightDistance;

        public FlightDuration4 FlightDuration;

        public FlightDetailTypeStops4 Stops;

        public ResDateTime4 ResDateTime;

        public string TourOperatorFlightID;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRootAttribute("OtherItem", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    public class OtherItem4 : OtherItemType4
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OtherItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class OtherItemType4
    {
        public GenericPriceType5 Price;

        public string Description;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRootAttribute("SeatItem", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    public class SeatItem4 : SeatItemType4
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "SeatItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class SeatItemType4
    {
        public GenericPriceType5 Price;

        [XmlArrayItemAttribute("Description", IsNullable = false)]
        public Description4[] Descriptions;

        [XmlElementAttribute("Location", typeof(SeatLocationType5))]
        [XmlElementAttribute("SeatReference", typeof(string), DataType = "token")]
        public object[] Items;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRootAttribute("BankAccountMethod", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    public class BankAccountMethod4 : BankAccountMethodType4
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "BankAccountMethodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class BankAccountMethodType4
    {

        public BankAccountMethodTypeName4 Name;

        public object CheckNumber;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRootAttribute("CashMethod", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    public class CashMethod4 : CashMethodType4
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CashMethodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class CashMethodType4
    {
        public CurrencyAmountOptType4 Amount;

        public string TerminalID;

        public string ReceiptID;

        public AgentUserID4 AgentUserID;

        public CashMethodTypeAddress4 Address;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class CashMethodTypeAddress4
    {
        [XmlElementAttribute("PaymentAddress", typeof(PaymentAddress4))]
        [XmlElementAttribute("SimpleAddress", typeof(SimpleAddress4))]
        [XmlElementAttribute("StructuredAddress", typeof(StructuredAddress4))]
        public object Item;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRootAttribute("DirectBillMethod", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    public class DirectBillMethod4 : DirectBillMethodType4
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "DirectBillMethodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class DirectBillMethodType4
    {
        public string DirectBillID;

        public string CompanyName;

        public string ContactName;

        public DirectBillMethodTypeAddress4 Address;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class DirectBillMethodTypeAddress4
    {
        [XmlElementAttribute("PaymentAddress", typeof(PaymentAddress4))]
        [XmlElementAttribute("SimpleAddress", typeof(SimpleAddress4))]
        [XmlElementAttribute("StructuredAddress", typeof(StructuredAddress4))]
        public object Item;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [XmlRootAttribute("MiscChargeMethod", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable = false)]
    public class MiscChargeMethod4 : MiscChargeMethodType4
    {
    }
}
