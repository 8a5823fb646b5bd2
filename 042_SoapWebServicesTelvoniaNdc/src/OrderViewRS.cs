namespace SoapWebServices.Telvonia.Ndc{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxExemptionType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxExemptionType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class TaxExemptionType9
    {
        private TaxExemptionTypeTotal9 totalField;
        private object[] itemsField;
        private ItemsChoiceType78[] itemsElementNameField;
        private string refsField;
    
        public TaxExemptionTypeTotal9 Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("Countries", typeof(TaxExemptionTypeCountries9))]
        [System.Xml.Serialization.XmlElementAttribute("Entities", typeof(TaxExemptionTypeEntities9))]
        [System.Xml.Serialization.XmlElementAttribute("Tax", typeof(TaxExemptionTypeTax9))]
        [System.Xml.Serialization.XmlElementAttribute("Territories", typeof(TaxExemptionTypeTerritories9))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType78[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class TaxExemptionTypeTotal9 : CurrencyAmountOptType9 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class TaxExemptionTypeCountries9
    {
        private CountryCode9[] countryCodeField;
    
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode9[] CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class TaxExemptionTypeEntities9
    {
        private string[] entityField;
    
        [System.Xml.Serialization.XmlElementAttribute("Entity")]
        public string[] Entity
        {
            get
            {
                return this.entityField;
            }
            set
            {
                this.entityField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class TaxExemptionTypeTax9
    {
        private string designatorField;
        private CurrencyAmountOptType9 amountField;
        private CountryCode9 countryCodeField;
        private string natureField;
        private CurrencyAmountOptType9 localAmountField;
        private string descriptionField;
        private string refsField;
        private bool approxIndField;
        private bool approxIndFieldSpecified;
        private bool collectionIndField;
        private bool collectionIndFieldSpecified;
        private bool refundIndField;
        private bool refundIndFieldSpecified;
    
        public string Designator
        {
            get
            {
                return this.designatorField;
            }
            set
            {
                this.designatorField = value;
            }
        }
    
        public CurrencyAmountOptType9 Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
    
        public CountryCode9 CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }
    
        public string Nature
        {
            get
            {
                return this.natureField;
            }
            set
            {
                this.natureField = value;
            }
        }
    
        public CurrencyAmountOptType9 LocalAmount
        {
            get
            {
                return this.localAmountField;
            }
            set
            {
                this.localAmountField = value;
            }
        }
    
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd
        {
            get
            {
                return this.approxIndField;
            }
            set
            {
                this.approxIndField = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified
        {
            get
            {
                return this.approxIndFieldSpecified;
            }
            set
            {
                this.approxIndFieldSpecified = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CollectionInd
        {
            get
            {
                return this.collectionIndField;
            }
            set
            {
                this.collectionIndField = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified
        {
            get
            {
                return this.collectionIndFieldSpecified;
            }
            set
            {
                this.collectionIndFieldSpecified = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundInd
        {
            get
            {
                return this.refundIndField;
            }
            set
            {
                this.refundIndField = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified
        {
            get
            {
                return this.refundIndFieldSpecified;
            }
            set
            {
                this.refundIndFieldSpecified = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class TaxExemptionTypeTerritories9
    {
        private string[] territoryField;
    
        [System.Xml.Serialization.XmlElementAttribute("Territory")]
        public string[] Territory
        {
            get
            {
                return this.territoryField;
            }
            set
            {
                this.territoryField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class OfferItemTypeTotalPriceDetailFees9 : FeeSurchargeType10 {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class OfferItemTypeService9
    {
        private string passengerRefsField;
        private string serviceRefField;
        private object itemField;
        private string serviceIDField;
    
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string PassengerRefs
        {
            get
            {
                return this.passengerRefsField;
            }
            set
            {
                this.passengerRefsField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ServiceRef
        {
            get
            {
                return this.serviceRefField;
            }
            set
            {
                this.serviceRefField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("FlightRefs", typeof(string), DataType="IDREFS")]
        [System.Xml.Serialization.XmlElementAttribute("SelectedSeat", typeof(OfferItemTypeServiceSelectedSeat9))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(OfferItemTypeServiceServiceDefinitionRef9))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ServiceID
        {
            get
            {
                return this.serviceIDField;
            }
            set
            {
                this.serviceIDField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class OfferItemTypeServiceSelectedSeat9
    {
        private OfferItemTypeServiceSelectedSeatSeat9 seatField;
        private object segmentRefField;
        private object serviceDefinitionRefField;
    
        public OfferItemTypeServiceSelectedSeatSeat9 Seat
        {
            get
            {
                return this.seatField;
            }
            set
            {
                this.seatField = value;
            }
        }
    
        public object SegmentRef
        {
            get
            {
                return this.segmentRefField;
            }
            set
            {
                this.segmentRefField = value;
            }
        }
    
        public object ServiceDefinitionRef
        {
            get
            {
                return this.serviceDefinitionRefField;
            }
            set
            {
                this.serviceDefinitionRefField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class OfferItemTypeServiceSelectedSeatSeat9
    {
        private string rowField;
        private string columnField;
    
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Row
        {
            get
            {
                return this.rowField;
            }
            set
            {
                this.rowField = value;
            }
        }
    
        public string Column
        {
            get
            {
                return this.columnField;
            }
            set
            {
                this.columnField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class OfferItemTypeServiceServiceDefinitionRef9
    {
        private string segmentRefsField;
        private string valueField;
    
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string SegmentRefs
        {
            get
            {
                return this.segmentRefsField;
            }
            set
            {
                this.segmentRefsField = value;
            }
        }
    
        [System.Xml.Serialization.XmlTextAttribute(DataType="IDREF")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareDetailType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetailType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class FareDetailType9 : IFareDetailType
    {
        private FareDetailTypeFareIndicatorCode9 fareIndicatorCodeField;
        private FareDetailTypePassengerRefs9 passengerRefsField;
        private FarePriceDetailType9 priceField;
        private FareComponentType9[] fareComponentField;
        private FlightMileage9 flightMileageField;
        private string tourCodeField;
        private Remarks9 remarksField;

        public FareDetailTypeFareIndicatorCode9 FareIndicatorCode
        {
            get
            {
                return this.fareIndicatorCodeField;
            }
            set
            {
                this.fareIndicatorCodeField = value;
            }
        }

        public FareDetailTypePassengerRefs9 PassengerRefs
        {
            get
            {
                return this.passengerRefsField;
            }
            set
            {
                this.passengerRefsField = value;
            }
        }

        public FarePriceDetailType9 Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
        public FareComponentType9[] FareComponent
        {
            get
            {
                return this.fareComponentField;
            }
            set
            {
                this.fareComponentField = value;
            }
        }

        public FlightMileage9 FlightMileage
        {
            get
            {
                return this.flightMileageField;
            }
            set
            {
                this.flightMileageField = value;
            }
        }

        public string TourCode
        {
            get
            {
                return this.tourCodeField;
            }
            set
            {
                this.tourCodeField = value;
            }
        }

        public Remarks9 Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }

        IFareComponentType[] IFareDetailType.FareComponent => this.FareComponent;

        IFarePriceDetailType IFareDetailType.Price => this.Price;

        IFareDetailTypePassengerRefs IFareDetailType.PassengerRefs => this.PassengerRefs;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class FareDetailTypeFareIndicatorCode9
    {
        private bool filedFareIndField;
        private bool filedFareIndFieldSpecified;
        private string valueField;
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FiledFareInd
        {
            get
            {
                return this.filedFareIndField;
            }
            set
            {
                this.filedFareIndField = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiledFareIndSpecified
        {
            get
            {
                return this.filedFareIndFieldSpecified;
            }
            set
            {
                this.filedFareIndFieldSpecified = value;
            }
        }
    
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class FareDetailTypePassengerRefs9 : IFareDetailTypePassengerRefs
    {
        private string valueField;

        [System.Xml.Serialization.XmlTextAttribute(DataType="IDREFS")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        public string[] PassengerIDs => this.Value?.Split(' ', System.StringSplitOptions.RemoveEmptyEntries) ?? new string[0];
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePriceDetailType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FarePriceDetailType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class FarePriceDetailType9 : FarePriceBaseType10, IFarePriceDetailType
    {
        private TaxDetailType10 taxesField;
        private TaxExemption9 taxExemptionField;
        private System.DateTime requestedDateField;
        private bool requestedDateFieldSpecified;
        private string alignmentField;
    
        public TaxDetailType10 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
    
        public TaxExemption9 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RequestedDate {
            get {
                return this.requestedDateField;
            }
            set {
                this.requestedDateField = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateSpecified {
            get {
                return this.requestedDateFieldSpecified;
            }
            set {
                this.requestedDateFieldSpecified = value;
            }
        }
    
        public string Alignment {
            get {
                return this.alignmentField;
            }
            set {
                this.alignmentField = value;
            }
        }

        ITaxDetailType IFarePriceDetailType.Taxes { get => this.Taxes; }
    }

}
