namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
#if false // repeats: PQFilterType stands again in IssueTickets.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PQFilterType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool all;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lowCostCarrier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lowCostCarrierSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool eTkt;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTktSpecified;
    }
#endif
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PQRecord {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string endNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool reissue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reissueSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Preferences.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Preferences.Validate", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class PreferencesValidate {
        
        /// <remarks/>
        public string PassengerTypeOverride;
        
        /// <remarks/>
        public string CurrencyOverride;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool allowOADocumentExchange;
        
        public PreferencesValidate() {
            this.allowOADocumentExchange = true;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PreReservedSeatPartialUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PreReservedSeatPartialUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class PreReservedSeatPartialUpdatePNRB {
        
        /// <remarks/>
        public PreReservedSeatPartialUpdatePNRBActionCodeUpdate ActionCodeUpdate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public partial class PreReservedSeatPartialUpdatePNRBActionCodeUpdate {
        
        /// <remarks/>
        public string CurrentActioncode;
        
        /// <remarks/>
        public string PreviousActionCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PreReservedSeat.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PreReservedSeat.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class PreReservedSeatPNRB {
        
        /// <remarks/>
        public string SeatNumber;
        
        /// <remarks/>
        public bool SmokingPrefOfferedIndicator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SmokingPrefOfferedIndicatorSpecified;
        
        /// <remarks/>
        public string SeatTypeCode;
        
        /// <remarks/>
        public bool BoardingPassIssueFlag;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BoardingPassIssueFlagSpecified;
        
        /// <remarks/>
        public string SeatStatusCode;
        
        /// <remarks/>
        public string PreviousSeatStatusCode;
        
        /// <remarks/>
        public string Status;
        
        /// <remarks/>
        public bool SeatErrorDuringReaccommodation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatErrorDuringReaccommodationSpecified;
        
        /// <remarks/>
        public bool IsAEAssociated;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsAEAssociatedSpecified;
        
        /// <remarks/>
        public bool IsPREdit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPREditSpecified;
        
        /// <remarks/>
        public CogFlightPNRB Cog;
        
        /// <remarks/>
        public string CompartmentNumber;
        
        /// <remarks/>
        public string BoardPoint;
        
        /// <remarks/>
        public string OffPoint;
        
        /// <remarks/>
        public System.DateTime DepartureTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureTimeSpecified;
        
        /// <remarks/>
        public System.DateTime ArrivalTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalTimeSpecified;
        
        /// <remarks/>
        public string Changed;
        
        /// <remarks/>
        public string NameNumber;
        
        /// <remarks/>
        public FormerFlightPNRB FormerFlight;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PADISCode", IsNullable=false)]
        public PADISCodePNRB[] PADISCodes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
    
#if false // repeats: PreReservedSeatsPNRB stands again in PNRCreateReservationRQ.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PreReservedSeats.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PreReservedSeats.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class PreReservedSeatsPNRB {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PreReservedSeat")]
        public PreReservedSeatPNRB[] PreReservedSeat;
    }
#endif
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PreReservedSeatUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PreReservedSeatUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class PreReservedSeatUpdatePNRB {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("NameAssociationTag", IsNullable=false)]
        public NameAssociationTagPNRB[] NameAssociationList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentAssociationTag", IsNullable=false)]
        public SegmentAssociationTagPNRB[] SegmentAssociationList;
        
        /// <remarks/>
        public PreReservedSeatPNRB PreReservedSeat;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
}
