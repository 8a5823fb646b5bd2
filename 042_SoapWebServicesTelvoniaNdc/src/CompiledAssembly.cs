using System.Xml.Serialization;

#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class OfferIncentiveTypeIncentiveDiscountLevel11
    {
        private DiscountAmount11 discountAmountField;

        private decimal discountPercentField;

        /// <remarks/>
        public DiscountAmount11 DiscountAmount
        {
            get
            {
                return discountAmountField;
            }
            set
            {
                discountAmountField = value;
            }
        }

        /// <remarks/>
        public decimal DiscountPercent
        {
            get
            {
                return discountPercentField;
            }
            set
            {
                discountPercentField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightFrequencyType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightFrequencyType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class FlightFrequencyType11
    {
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AttributesType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AttributesType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class AttributesType11
    {
        private AttributesTypeGroup11 groupField;

        private AttributesTypeSubGroup11 subGroupField;

        private AttributesTypeDesc111 desc1Field;

        private AttributesTypeDesc211 desc2Field;

        private string refsField;

        /// <remarks/>
        public AttributesTypeGroup11 Group
        {
            get
            {
                return groupField;
            }
            set
            {
                groupField = value;
            }
        }

        /// <remarks/>
        public AttributesTypeSubGroup11 SubGroup
        {
            get
            {
                return subGroupField;
            }
            set
            {
                subGroupField = value;
            }
        }

        /// <remarks/>
        public AttributesTypeDesc111 Desc1
        {
            get
            {
                return desc1Field;
            }
            set
            {
                desc1Field = value;
            }
        }

        /// <remarks/>
        public AttributesTypeDesc211 Desc2
        {
            get
            {
                return desc2Field;
            }
            set
            {
                desc2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class AttributesTypeGroup11
    {
        private string codeField;

        private string textField;

        /// <remarks/>
        public string Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }

        /// <remarks/>
        public string Text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class AttributesTypeSubGroup11
    {
        private string codeField;

        private string textField;

        /// <remarks/>
        public string Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }

        /// <remarks/>
        public string Text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class AttributesTypeDesc111
    {
        private string codeField;

        private string textField;

        /// <remarks/>
        public string Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }

        /// <remarks/>
        public string Text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class AttributesTypeDesc211
    {
        private string codeField;

        private string textField;

        /// <remarks/>
        public string Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }

        /// <remarks/>
        public string Text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MetadataObjectBaseType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MetadataObjectBaseType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassengerMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMapMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferTermsMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferInstructionMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferItemMetadataType21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItineraryMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlightMetadataType21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisclosureMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionsMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageQueryMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDisclosureMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDetailMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCheckedMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCarryOnMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZoneMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuleMetadataType21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentFormMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LanguageMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquivalentID_MetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DescriptionMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContentMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodesetMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CityMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirportMetadataType21))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftMetadataType11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressMetadataType21))]
    public partial class MetadataObjectBaseType11
    {
        private AugmentationPoint11 augmentationPointField;

        private string refsField;

        private string metadataKeyField;

        /// <remarks/>
        public AugmentationPoint11 AugmentationPoint
        {
            get
            {
                return augmentationPointField;
            }
            set
            {
                augmentationPointField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string MetadataKey
        {
            get
            {
                return metadataKeyField;
            }
            set
            {
                metadataKeyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PassengerMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class PassengerMetadataType11 : MetadataObjectBaseType11
    {
        private PassengerMetadataTypeNameDetail11 nameDetailField;

        /// <remarks/>
        public PassengerMetadataTypeNameDetail11 NameDetail
        {
            get
            {
                return nameDetailField;
            }
            set
            {
                nameDetailField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class PassengerMetadataTypeNameDetail11
    {
        private string[] givenNamePrefixField;

        private string[] titleSuffixField;

        private string surnamePrefixField;

        private string[] surnameSuffixField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GivenNamePrefix")]
        public string[] GivenNamePrefix
        {
            get
            {
                return givenNamePrefixField;
            }
            set
            {
                givenNamePrefixField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TitleSuffix")]
        public string[] TitleSuffix
        {
            get
            {
                return titleSuffixField;
            }
            set
            {
                titleSuffixField = value;
            }
        }

        /// <remarks/>
        public string SurnamePrefix
        {
            get
            {
                return surnamePrefixField;
            }
            set
            {
                surnamePrefixField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SurnameSuffix")]
        public string[] SurnameSuffix
        {
            get
            {
                return surnameSuffixField;
            }
            set
            {
                surnameSuffixField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SeatMapMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMapMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class SeatMapMetadataType11 : MetadataObjectBaseType11
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SeatMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class SeatMetadataType11 : MetadataObjectBaseType11
    {
        private string seatStatusField;

        /// <remarks/>
        public string SeatStatus
        {
            get
            {
                return seatStatusField;
            }
            set
            {
                seatStatusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferTermsMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTermsMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class OfferTermsMetadataType11 : MetadataObjectBaseType11
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferInstructionMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferInstructionMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class OfferInstructionMetadataType11 : MetadataObjectBaseType11
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferItemMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class OfferItemMetadataType21 : MetadataObjectBaseType11
    {
        private OfferItemMetadataTypeATPCO11 aTPCOField;

        private OfferItemMetadataTypeIncentives11 incentivesField;

        private OfferItemMetadataTypeMatch11[] matchesField;

        private OfferItemMetadataTypeTerms11 termsField;

        private OfferItemMetadataTypeTimeLimits11 timeLimitsField;

        private OfferItemMetadataTypeRule11 ruleField;

        private OfferStatusType11 statusField;

        /// <remarks/>
        public OfferItemMetadataTypeATPCO11 ATPCO
        {
            get
            {
                return aTPCOField;
            }
            set
            {
                aTPCOField = value;
            }
        }

        /// <remarks/>
        public OfferItemMetadataTypeIncentives11 Incentives
        {
            get
            {
                return incentivesField;
            }
            set
            {
                incentivesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Match", IsNullable = false)]
        public OfferItemMetadataTypeMatch11[] Matches
        {
            get
            {
                return matchesField;
            }
            set
            {
                matchesField = value;
            }
        }

        /// <remarks/>
        public OfferItemMetadataTypeTerms11 Terms
        {
            get
            {
                return termsField;
            }
            set
            {
                termsField = value;
            }
        }

        /// <remarks/>
        public OfferItemMetadataTypeTimeLimits11 TimeLimits
        {
            get
            {
                return timeLimitsField;
            }
            set
            {
                timeLimitsField = value;
            }
        }

        /// <remarks/>
        public OfferItemMetadataTypeRule11 Rule
        {
            get
            {
                return ruleField;
            }
            set
            {
                ruleField = value;
            }
        }

        /// <remarks/>
        public OfferStatusType11 Status
        {
            get
            {
                return statusField;
            }
            set
            {
                statusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class OfferItemMetadataTypeATPCO11
    {
        private Attributes11 attributesField;

        private AugmentationPoint11 augmentationPointField;

        /// <remarks/>
        public Attributes11 Attributes
        {
            get
            {
                return attributesField;
            }
            set
            {
                attributesField = value;
            }
        }

        /// <remarks/>
        public AugmentationPoint11 AugmentationPoint
        {
            get
            {
                return augmentationPointField;
            }
            set
            {
                augmentationPointField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Attributes", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public partial class Attributes11 : AttributesType11
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class MediaMetadataType11 : MetadataObjectBaseType11
    {
        private string applicationField;

        private string captionField;

        private string hintField;

        private MediaMetadataTypeDimensions11 dimensionsField;

        private MediaMetadataTypeMediaSource11 mediaSourceField;

        /// <remarks/>
        public string Application
        {
            get
            {
                return applicationField;
            }
            set
            {
                applicationField = value;
            }
        }

        /// <remarks/>
        public string Caption
        {
            get
            {
                return captionField;
            }
            set
            {
                captionField = value;
            }
        }

        /// <remarks/>
        public string Hint
        {
            get
            {
                return hintField;
            }
            set
            {
                hintField = value;
            }
        }

        /// <remarks/>
        public MediaMetadataTypeDimensions11 Dimensions
        {
            get
            {
                return dimensionsField;
            }
            set
            {
                dimensionsField = value;
            }
        }

        /// <remarks/>
        public MediaMetadataTypeMediaSource11 MediaSource
        {
            get
            {
                return mediaSourceField;
            }
            set
            {
                mediaSourceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public partial class MediaMetadataTypeMediaSource11
    {
        private string codeField;

        private string versionField;

        private string fileNameField;

        private string symbologyField;

        private string copyrightField;

        /// <remarks/>
        public string Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }

        /// <remarks/>
        public string Version
        {
            get
            {
                return versionField;
            }
            set
            {
                versionField = value;
            }
        }

        /// <remarks/>
        public string FileName
        {
            get
            {
                return fileNameField;
            }
            set
            {
                fileNameField = value;
            }
        }

        /// <remarks/>
        public string Symbology
        {
            get
            {
                return symbologyField;
            }
            set
            {
                symbologyField = value;
            }
        }

        /// <remarks/>
        public string Copyright
        {
            get
            {
                return copyrightField;
            }
            set
            {
                copyrightField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ItineraryMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ItineraryMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class ItineraryMetadataType11 : MetadataObjectBaseType11
    {
        private string actionCodeField;

        /// <remarks/>
        public string ActionCode
        {
            get
            {
                return actionCodeField;
            }
            set
            {
                actionCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class FlightMetadataType21 : MetadataObjectBaseType11
    {
        private string actionCodeField;

        private string bindingKeyField;

        private string flightStatusField;

        private Frequency11 frequencyField;

        private string instantPurchaseField;

        private string[] mealsField;

        private OnTimePerformance12 onTimePerformanceField;

        private Remarks11 remarksField;

        /// <remarks/>
        public string ActionCode
        {
            get
            {
                return actionCodeField;
            }
            set
            {
                actionCodeField = value;
            }
        }

        /// <remarks/>
        public string BindingKey
        {
            get
            {
                return bindingKeyField;
            }
            set
            {
                bindingKeyField = value;
            }
        }

        /// <remarks/>
        public string FlightStatus
        {
            get
            {
                return flightStatusField;
            }
            set
            {
                flightStatusField = value;
            }
        }

        /// <remarks/>
        public Frequency11 Frequency
        {
            get
            {
                return frequencyField;
            }
            set
            {
                frequencyField = value;
            }
        }

        /// <remarks/>
        public string InstantPurchase
        {
            get
            {
                return instantPurchaseField;
            }
            set
            {
                instantPurchaseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Meal", IsNullable = false)]
        public string[] Meals
        {
            get
            {
                return mealsField;
            }
            set
            {
                mealsField = value;
            }
        }

        /// <remarks/>
        public OnTimePerformance12 OnTimePerformance
        {
            get
            {
                return onTimePerformanceField;
            }
            set
            {
                onTimePerformanceField = value;
            }
        }

        /// <remarks/>
        public Remarks11 Remarks
        {
            get
            {
                return remarksField;
            }
            set
            {
                remarksField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Frequency", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public partial class Frequency11 : FlightFrequencyType11
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DisclosureMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DisclosureMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class DisclosureMetadataType11 : MetadataObjectBaseType11
    {
        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        /// <remarks/>
        public System.DateTime Timestamp
        {
            get
            {
                return timestampField;
            }
            set
            {
                timestampField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified
        {
            get
            {
                return timestampFieldSpecified;
            }
            set
            {
                timestampFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DirectionsMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DirectionsMetadataType", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = true)]
    public partial class DirectionsMetadataType11 : MetadataObjectBaseType11
    {
    }
}

#pragma warning restore 1591
