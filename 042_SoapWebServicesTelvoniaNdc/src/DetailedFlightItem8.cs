using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Xml;

namespace SoapWebServices.Telvonia.Ndc {
       [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
        [System.Xml.Serialization.XmlRootAttribute("DetailedFlightItem", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
        public partial class DetailedFlightItem8 : FlightItemType8 {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
        [System.Xml.Serialization.XmlRootAttribute("FlightItemType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
        public partial class FlightItemType8 {
            
            private GenericPriceType9 priceField;
            
            private FlightType8[] originDestinationField;
            
            private FareDetailType8 fareDetailField;
            
            private string refsField;
            
            public GenericPriceType9 Price {
                get {
                    return this.priceField;
                }
                set {
                    this.priceField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("OriginDestination")]
            public FlightType8[] OriginDestination {
                get {
                    return this.originDestinationField;
                }
                set {
                    this.originDestinationField = value;
                }
            }
            
            public FareDetailType8 FareDetail {
                get {
                    return this.fareDetailField;
                }
                set {
                    this.fareDetailField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
            public string refs {
                get {
                    return this.refsField;
                }
                set {
                    this.refsField = value;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
        [System.Xml.Serialization.XmlRootAttribute("FlightType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
        public partial class FlightType8 {
            
            private string originDestinationKeyField;
            
            private TotalJourney8 totalJourneyField;
            
            private FlightTypeFlight8[] flightField;
            
            private string refsField;
            
            [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
            public string OriginDestinationKey {
                get {
                    return this.originDestinationKeyField;
                }
                set {
                    this.originDestinationKeyField = value;
                }
            }
            
            public TotalJourney8 TotalJourney {
                get {
                    return this.totalJourneyField;
                }
                set {
                    this.totalJourneyField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("Flight")]
            public FlightTypeFlight8[] Flight {
                get {
                    return this.flightField;
                }
                set {
                    this.flightField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
            public string refs {
                get {
                    return this.refsField;
                }
                set {
                    this.refsField = value;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
        [System.Xml.Serialization.XmlRootAttribute("TotalJourney", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
        public partial class TotalJourney8 : TotalJourneyType8 {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="TotalJourneyType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
        [System.Xml.Serialization.XmlRootAttribute("TotalJourneyType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
        public partial class TotalJourneyType8 {
            
            private string timeField;
            
            private TotalJourneyTypeDistance8 distanceField;
            
            private string refsField;
            
            [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
            public string Time {
                get {
                    return this.timeField;
                }
                set {
                    this.timeField = value;
                }
            }
            
            public TotalJourneyTypeDistance8 Distance {
                get {
                    return this.distanceField;
                }
                set {
                    this.distanceField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
            public string refs {
                get {
                    return this.refsField;
                }
                set {
                    this.refsField = value;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
        public partial class TotalJourneyTypeDistance8 {
            
            private string valueField;
            
            private string uOMField;
            
            [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
            public string Value {
                get {
                    return this.valueField;
                }
                set {
                    this.valueField = value;
                }
            }
            
            public string UOM {
                get {
                    return this.uOMField;
                }
                set {
                    this.uOMField = value;
                }
            }
        }


        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
        public partial class FlightTypeFlight8 {
            
            private string segmentKeyField;
            private FlightTypeFlightIndicators8 indicatorsField;
            
            private FlightTypeFlightStatus8 statusField;
            
            private Departure9 departureField;
            
            private Arrival9 arrivalField;
            
            private MarketingCarrierFlightType8 marketingCarrierField;
            
            private FlightTypeFlightOperatingCarrier8 operatingCarrierField;
            
            private Equipment9 equipmentField;
            
            private CabinType8 cabinTypeField;
            
            private ClassOfService9 classOfServiceField;
            
            private FlightDetailType8 detailsField;
            
            private string refsField;
            
            [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
            public string SegmentKey {
                get {
                    return this.segmentKeyField;
                }
                set {
                    this.segmentKeyField = value;
                }
            }
            
            public FlightTypeFlightIndicators8 Indicators {
                get {
                    return this.indicatorsField;
                }
                set {
                    this.indicatorsField = value;
                }
            }
            
            public FlightTypeFlightStatus8 Status {
                get {
                    return this.statusField;
                }
                set {
                    this.statusField = value;
                }
            }
            
            public Departure9 Departure {
                get {
                    return this.departureField;
                }
                set {
                    this.departureField = value;
                }
            }
            
            public Arrival9 Arrival {
                get {
                    return this.arrivalField;
                }
                set {
                    this.arrivalField = value;
                }
            }
            
            public MarketingCarrierFlightType8 MarketingCarrier {
                get {
                    return this.marketingCarrierField;
                }
                set {
                    this.marketingCarrierField = value;
                }
            }
            
            public FlightTypeFlightOperatingCarrier8 OperatingCarrier {
                get {
                    return this.operatingCarrierField;
                }
                set {
                    this.operatingCarrierField = value;
                }
            }
            
            public Equipment9 Equipment {
                get {
                    return this.equipmentField;
                }
                set {
                    this.equipmentField = value;
                }
            }
            
            public CabinType8 CabinType {
                get {
                    return this.cabinTypeField;
                }
                set {
                    this.cabinTypeField = value;
                }
            }
            
            public ClassOfService9 ClassOfService {
                get {
                    return this.classOfServiceField;
                }
                set {
                    this.classOfServiceField = value;
                }
            }
            
            public FlightDetailType8 Details {
                get {
                    return this.detailsField;
                }
                set {
                    this.detailsField = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
            public string refs {
                get {
                    return this.refsField;
                }
                set {
                    this.refsField = value;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
        public partial class FlightTypeFlightIndicators8 {
            
            private bool pricingIndicatorField;
            
            private bool pricingIndicatorFieldSpecified;
            
            private bool connectionIndicatorField;
            
            private bool connectionIndicatorFieldSpecified;
            
            private bool e_TicketIndicatorField;
            
            private bool e_TicketIndicatorFieldSpecified;
            
            private bool ticketlessIndicatorField;
            
            private bool ticketlessIndicatorFieldSpecified;
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool PricingIndicator {
                get {
                    return this.pricingIndicatorField;
                }
                set {
                    this.pricingIndicatorField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool PricingIndicatorSpecified {
                get {
                    return this.pricingIndicatorFieldSpecified;
                }
                set {
                    this.pricingIndicatorFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool ConnectionIndicator {
                get {
                    return this.connectionIndicatorField;
                }
                set {
                    this.connectionIndicatorField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool ConnectionIndicatorSpecified {
                get {
                    return this.connectionIndicatorFieldSpecified;
                }
                set {
                    this.connectionIndicatorFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool E_TicketIndicator {
                get {
                    return this.e_TicketIndicatorField;
                }
                set {
                    this.e_TicketIndicatorField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool E_TicketIndicatorSpecified {
                get {
                    return this.e_TicketIndicatorFieldSpecified;
                }
                set {
                    this.e_TicketIndicatorFieldSpecified = value;
                }
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public bool TicketlessIndicator {
                get {
                    return this.ticketlessIndicatorField;
                }
                set {
                    this.ticketlessIndicatorField = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool TicketlessIndicatorSpecified {
                get {
                    return this.ticketlessIndicatorFieldSpecified;
                }
                set {
                    this.ticketlessIndicatorFieldSpecified = value;
                }
            }
        }
}
