using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class ReferenceDefinitionsFlightRefInfo35 {
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        public FlightNumber35 FlightNumber;
        
        /// <remarks/>
        public Departure35 Departure;
        
        /// <remarks/>
        public Arrival35 Arrival;
        
        /// <remarks/>
        public string ClassOfService;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AssociationID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class ReferenceDefinitionsServiceRefInfo35 {
        
        /// <remarks/>
        public string ReasonCode;
        
        /// <remarks/>
        public string SubCode;
        
        /// <remarks/>
        public TravelerIDRef38 TravelerIDRef;
        
        /// <remarks/>
        [XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef135[] SegmentIDRef;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class ReferenceDefinitionsFareRefInfo35 {
        
        /// <remarks/>
        [XmlElementAttribute("TravelerGroup")]
        public ReferenceDefinitionsFareRefInfoTravelerGroup35[] TravelerGroup;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class ReferenceDefinitionsFareRefInfoTravelerGroup35 {
        
        /// <remarks/>
        public string TypePriced;
        
        /// <remarks/>
        [XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef38[] TravelerIDRef;
        
        /// <remarks/>
        public string FareCalculation;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class ReferenceDefinitionsSeatRefInfo35 {
        
        /// <remarks/>
        public TravelerIDRef38 TravelerIDRef;
        
        /// <remarks/>
        public SegmentIDRef135 SegmentIDRef;
        
        /// <remarks/>
        public string SeatLocation;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AssociationID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class ReferenceDefinitionsChangeRefInfo35 {
        
        /// <remarks/>
        public TravelerIDRef38 TravelerIDRef;
        
        /// <remarks/>
        public SegmentIDRef135 SegmentIDRef;
        
        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoServiceIDRef35 ServiceIDRef;
        
        /// <remarks/>
        public string FFNumber;
        
        /// <remarks/>
        [XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsChangeRefInfoFOPOther35[] FOPOther;
        
        /// <remarks/>
        public string CCNumber;
        
        /// <remarks/>
        public string Email;
        
        /// <remarks/>
        public string TelephoneNumber;
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public string SSRCode;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TktDateSpecified;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TktTimeSpecified;
        
        /// <remarks/>
        public string Address;
        
        /// <remarks/>
        public string CLIDNumber;
        
        /// <remarks/>
        public string CLIDStatus;

        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyCode35 CLIDCompanyCode;
        
        /// <remarks/>
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyName35 CLIDCompanyName;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class ReferenceDefinitionsDeleteOtherRefInfo35 {
        
        /// <remarks/>
        public TravelerIDRef38 TravelerIDRef;
        
        /// <remarks/>
        public SegmentIDRef135 SegmentIDRef;
        
        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef35 ServiceIDRef;
        
        /// <remarks/>
        public string FFNumber;
        
        /// <remarks/>
        [XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther35[] FOPOther;
        
        /// <remarks/>
        public string CCNumber;
        
        /// <remarks/>
        public string Email;
        
        /// <remarks/>
        public string TelephoneNumber;
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public string SSRCode;
        
        /// <remarks/>
        public string ZENBEVIACode;
        
        /// <remarks/>
        public string ServiceTrxRefKey;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TktDateSpecified;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TktTimeSpecified;
        
        /// <remarks/>
        public string Address;
        
        /// <remarks/>
        public string CLIDNumber;
        
        /// <remarks/>
        public string CLIDStatus;

        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode35 CLIDCompanyCode;
        
        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName35 CLIDCompanyName;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [XmlRootAttribute("ReservationsDateTime", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class ReservationsDateTime35 {
        
        /// <remarks/>
        [XmlElementAttribute("Date", typeof(System.DateTime), DataType="date")]
        [XmlElementAttribute("Time", typeof(string))]
        [XmlElementAttribute("TimeStamp", typeof(System.DateTime))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        /// <remarks/>
        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType203[] ItemsElementName;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [XmlRootAttribute("Rules", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class Rules35 {
        
        /// <remarks/>
        [XmlElementAttribute("Category")]
        public RulesCategory140[] Category;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class RulesCategory140 {
        
        /// <remarks/>
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] RuleText;
        
        /// <remarks/>
        public RulesCategoryTimeLimit35 TimeLimit;
        
        /// <remarks/>
        public string Allowed;
        
        /// <remarks/>
        [XmlArrayItemAttribute("FOP", IsNullable=false)]
        public RulesCategoryFOP35[] Payment;
        
        /// <remarks/>
        [XmlArrayItemAttribute("TF", IsNullable=false)]
        public RulesCategoryTF35[] TimeAndFees;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Code;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Value;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Name;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Type;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class RulesCategoryTimeLimit35 {
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string Hours;
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string Minutes;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string TimeStamp;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string TimeZone;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Location;
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class RulesCategoryFOP35 {
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Code;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Num;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Fee;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Curr;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Excl;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class RulesCategoryTF35 {
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Window;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Days;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Hours;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Appl;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Fee;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Curr;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class SaleInfo35 {
        
        /// <remarks/>
        public string CityCode;
        
        /// <remarks/>
        public CountryCode47 CountryCode;
        
        /// <remarks/>
        public SaleInfoCurrencyCode35 CurrencyCode;
        
        /// <remarks/>
        public Identification35 Identification;
        
        /// <remarks/>
        public string Channel;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [XmlRootAttribute("SecurePaymentVersion2", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class SecurePaymentVersion235 : SecurePaymentVersion2Type35
    {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [XmlRootAttribute("Security", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class Security35 {
        
        /// <remarks/>
        [XmlElementAttribute(DataType="integer")]
        public string IATA;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="integer")]
        public string HomeIATA;
        
        /// <remarks/>
        public string PseudoCityCode;
        
        /// <remarks/>
        public string HomeAgencyCode;
        
        /// <remarks/>
        public string LNIATA;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="integer")]
        public string ERSP;
        
        /// <remarks/>
        public string Department;
        
        /// <remarks/>
        public string DepartmentCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [XmlRootAttribute(Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class BaseFare : BaseFareType35
    {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [XmlRootAttribute("Information", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class Information6 {
        
        /// <remarks/>
        [XmlElementAttribute("Text")]
        public string[] Text;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [XmlRootAttribute(Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class Options {
        
        /// <remarks/>
        [XmlElementAttribute("Option")]
        public OptionsOption[] Option;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Amount;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Type;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class OptionsOption {
        
        /// <remarks/>
        public OptionsOptionDescription Description;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string OriginDestinationID;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string DepartureCode;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ArrivalCode;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string OptionID;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string OptionName;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Amount;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Type;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [XmlRootAttribute(Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class Surcharge {
        
        /// <remarks/>
        public string Designator;
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string Segment;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [XmlRootAttribute(Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class Surcharges {
        
        /// <remarks/>
        [XmlElementAttribute("Surcharge")]
        public Surcharge[] Surcharge;
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [XmlRootAttribute(Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public partial class UpsellOptions {
        
        /// <remarks/>
        [XmlElementAttribute("UpsellOption")]
        public UpsellOptionsUpsellOption[] UpsellOption;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class UpsellOptionsUpsellOption {
        
        /// <remarks/>
        public UpsellOptionsUpsellOptionDescription Description;
        
        /// <remarks/>
        [XmlArrayItemAttribute("UpsellFeature", IsNullable=false)]
        public UpsellOptionsUpsellOptionUpsellFeature[] UpsellFeatures;
        
        /// <remarks/>
        [XmlElementAttribute("OptionRefKey")]
        public UpsellOptionsUpsellOptionOptionRefKey[] OptionRefKey;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class UpsellOptionsUpsellOptionDescription {
        
        /// <remarks/>
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public object[] ExistingDescription;
        
        /// <remarks/>
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public object[] UpsellDescription;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public partial class UpsellOptionsUpsellOptionUpsellFeature {
        
        /// <remarks/>
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public object[] DescriptionDetails;
        
        /// <remarks/>
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public object[] ExistingDetails;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="BasicEndorsement", Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [XmlRootAttribute("BasicEndorsement", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=true)]
    public partial class BasicEndorsement35 {
        
        /// <remarks/>
        [XmlElementAttribute("Text")]
        public string[] Text;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CartItemsBaseType", Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [XmlRootAttribute("CartItemsBaseType", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=true)]
    public partial class CartItemsBaseType35 {
        
        /// <remarks/>
        [XmlElementAttribute("CartItem")]
        public CartItemsBaseTypeCartItem35[] CartItem;
    }
}
