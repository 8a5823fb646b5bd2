using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", TypeName = "ComponentType")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "ComponentType", IsNullable = true)]
    public class ComponentType1
    {
        public ComponentTypeDimensions1 Dimensions { get; set; }

        [XmlElement("Location")]
        public ComponentTypeLocation1[] Location { get; set; }

        public ComponentTypeMarketing1 Marketing { get; set; }

        [XmlAttribute]
        public string Type { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class ComponentTypeDimensions1
    {
        [XmlElement("ActualSize", typeof(ComponentTypeDimensionsActualSize1))]
        [XmlElement("ColumnEquivalent", typeof(decimal))]
        [XmlElement("RowEquivalent", typeof(decimal))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType102[] ItemsElementName { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class ComponentTypeDimensionsActualSize1
    {
        [XmlAttribute]
        public SeatDimensionUOMType1 Unit { get; set; }

        [XmlAttribute]
        public string Length { get; set; }

        [XmlAttribute]
        public string Width { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class ComponentTypeLocation1
    {
        [XmlElement("Column", typeof(ComponentTypeLocationColumn1))]
        [XmlElement("Row", typeof(ComponentTypeLocationRow1))]
        [XmlElement("Space", typeof(ComponentTypeLocationSpace1))]
        public object[] Items { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class ComponentTypeLocationColumn1
    {
        [XmlAttribute]
        public string Orientation { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class ComponentTypeLocationRow1
    {
        [XmlAttribute]
        public string Orientation { get; set; }

        [XmlText(DataType = "integer")]
        public string Value { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class ComponentTypeLocationSpaceRowRange1
    {
        [XmlAttribute(DataType = "integer")]
        public string Begin { get; set; }

        [XmlAttribute(DataType = "integer")]
        public string End { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class ComponentTypeLocationSpaceColumnRange1
    {
        [XmlAttribute]
        public string Begin { get; set; }

        [XmlAttribute]
        public string End { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class ComponentTypeMarketing1
    {
        [XmlElement("Images")]
        public ComponentTypeMarketingImages1[] Images { get; set; }

        [XmlElement("Links")]
        public ComponentTypeMarketingLinks1[] Links { get; set; }

        [XmlArrayItem("Text", typeof(string), IsNullable = false)]
        public string[] Message { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", TypeName = "CheckedBagAllowanceType")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "CheckedBagAllowanceType", IsNullable = true)]
    public class CheckedBagAllowanceType1
    {
        [XmlElement("BaggageDescription", typeof(CheckedBagAllowanceTypeBaggageDescription1))]
        [XmlElement("MaxLengthPerPiece", typeof(CheckedBagAllowanceTypeMaxLengthPerPiece1))]
        [XmlElement("MaxWeightPerPiece", typeof(CheckedBagAllowanceTypeMaxWeightPerPiece1))]
        public object[] Items { get; set; }

        [XmlElement("MaxPieces", typeof(string), DataType = "integer")]
        [XmlElement("TotalWeight", typeof(CheckedBagAllowanceTypeTotalWeight1))]
        public object Item { get; set; }

        public string MSCarrier { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class CheckedBagAllowanceTypeMaxLengthPerPiece1
    {
        [XmlAttribute]
        public SizeUnitType1 Unit { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class CheckedBagAllowanceTypeMaxWeightPerPiece1
    {
        [XmlAttribute]
        public WeightUnitType1 Unit { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class CheckedBagAllowanceTypeTotalWeight1
    {
        [XmlAttribute]
        public WeightUnitType1 Unit { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", TypeName = "CertificateType")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "CertificateType", IsNullable = true)]
    public class CertificateType84
    {
        public string Number { get; set; }

        public string IssuingAirline { get; set; }

        public CertificateTypeProgramName84 ProgramName { get; set; }

        public CertificateTypeHolder84 Holder { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class CertificateTypeProgramName84
    {
        [XmlAttribute]
        public string Type { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class CertificateTypeHolder84
    {
        [XmlAttribute]
        public string OwnerID { get; set; }

        [XmlAttribute]
        public string IATA { get; set; }

        [XmlAttribute]
        public string CorpID { get; set; }

        [XmlAttribute]
        public string FQTVNumber { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", TypeName = "CCQualifierType")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "CCQualifierType", IsNullable = true)]
    public class CCQualifierType1
    {
        public CCQualifierTypeCCCode1 CCCode { get; set; }

        public string CCNumber { get; set; }

        public CCExpiration4 CCExpiration { get; set; }

        public string CardholderFirstName { get; set; }

        public string CardholderLastName { get; set; }

        public AddressType1 CCAddressGroup { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class CCQualifierTypeCCCode1
    {
        [XmlAttribute]
        public string EasyPay { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "CCExpiration", IsNullable = false)]
    public class CCExpiration4
    {
        [XmlElement(DataType = "integer")]
        public string Month { get; set; }

        [XmlElement(DataType = "integer")]
        public string Year { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", TypeName = "AddressType")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "AddressType", IsNullable = true)]
    public class AddressType1
    {
        public string StreetNumber { get; set; }

        [XmlElement("Address")]
        public string[] Address { get; set; }

        public string City { get; set; }

        public string PostalCode { get; set; }

        public string StateCode { get; set; }

        public string CountryCode { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", TypeName = "CCIssuerType")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "CCIssuerType", IsNullable = true)]
    public class CCIssuerType1
    {
        [XmlElement(DataType = "integer")]
        public string CCIINNumber { get; set; }

        public string CCCode { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", TypeName = "AutoExchangeType")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "AutoExchangeType", IsNullable = true)]
    public class AutoExchangeType1
    {
        public CurrencyCodeType84 CurrencyCode { get; set; }

        public AutoExchangeTypePenalty1 Penalty { get; set; }

        public AutoExchangeTypeCommPenalty1 CommPenalty { get; set; }

        public AutoExchangeTypeValueOfOldTicket1 ValueOfOldTicket { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", AnonymousType = true)]
    public class AutoExchangeTypePenalty1
    {
        public TaxesType1 Taxes { get; set; }

        [XmlAttribute(DataType = "integer")]
        public string Total { get; set; }

        [XmlAttribute(DataType = "integer")]
        public string Amount { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", TypeName = "AirlineOperatorIDType")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "AirlineOperatorIDType", IsNullable = true)]
    public class AirlineOperatorIDType1
    {
        public string AirlineCode { get; set; }

        [XmlElement(DataType = "integer")]
        public string FlightNumber { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", TypeName = "AirlineOperatorDetailType")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "AirlineOperatorDetailType", IsNullable = true)]
    public class AirlineOperatorDetailType1
    {
        public string AirlineCode { get; set; }

        public string AirlineName { get; set; }

        [XmlElement(DataType = "integer")]
        public string FlightNumber { get; set; }

        public string ClassOfService { get; set; }

        public string Comment { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", TypeName = "AirlineIDType")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "AirlineIDType", IsNullable = true)]
    public class AirlineIDType1
    {
        public string AirlineCode { get; set; }

        public string AirlineName { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", TypeName = "AirlineCarrierType")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "AirlineCarrierType", IsNullable = true)]
    public class AirlineCarrierType1
    {
        public string AirlineCode { get; set; }

        public string AirlineName { get; set; }

        [XmlElement(DataType = "integer")]
        public string FlightNumber { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", TypeName = "AdvanceDepartureType")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "AdvanceDepartureType", IsNullable = true)]
    public class AdvanceDepartureType1
    {
        [XmlAttribute]
        public TimeFrequencyUnitType1 Unit { get; set; }

        [XmlAttribute]
        public RuleRestrictionContextType1 Permitted { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", TypeName = "AdvanceReservationType")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "AdvanceReservationType", IsNullable = true)]
    public class AdvanceReservationType1
    {
        [XmlAttribute]
        public TimeFrequencyUnitType1 Unit { get; set; }

        [XmlAttribute]
        public RuleRestrictionContextType1 Permitted { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRS", TypeName = "AdvanceTicketingType")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRS", ElementName = "AdvanceTicketingType", IsNullable = true)]
    public class AdvanceTicketingType1
    {
        public AdvanceReservationType1 AdvanceReservation { get; set; }

        public AdvanceDepartureType1 AdvanceDeparture { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRQ", ElementName = "UserInputSrvcType", IsNullable = true)]
    public class UserInputSrvcType
    {
        [XmlElement("UserText")]
        public UserInputSrvcTypeUserText[] UserText { get; set; }

        [XmlElement("OptionList")]
        public OptionListInputType[] OptionList { get; set; }

        public UserInputSrvcTypeUserChoices UserChoices { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRQ", AnonymousType = true)]
    public class UserInputSrvcTypeUserText
    {
        [XmlAttribute]
        public string InputID { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/ServicePriceRQ", IsNullable = true)]
    public class OptionListInputType
    {
        [XmlElement("SelectedItem")]
        public OptionListInputTypeSelectedItem[] SelectedItem { get; set; }

        [XmlAttribute]
        public string InputID { get; set; }
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/ServicePriceRQ", AnonymousType = true)]
    public class UserInputSrvcTypeUserChoicesFlightOptions
    {
        [XmlElement("Flight")]
        public UserInputSrvcTypeUserChoicesFlightOptionsFlight[] Flight { get; set; }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string DepartureCode { get; set; }

        [XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ArrivalCode { get; set; }
    }
}
