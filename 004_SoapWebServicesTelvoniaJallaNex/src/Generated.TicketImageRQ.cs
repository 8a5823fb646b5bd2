namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public class RedemptionRedeemSliderPosition90 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal RedeemUnits;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool RedeemUnitsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Cash;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool CashSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal LeftoverCash;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool LeftoverCashSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal FiledCash;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool FiledCashSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal FiledLeftoverCash;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool FiledLeftoverCashSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ConversionRate;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool ConversionRateSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ"), System.Xml.Serialization.XmlRootAttribute("ReferenceData", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=false)]
    public class ReferenceData90 {
        
        private ReferenceDataAirport90 airportField;
        
        public ReferenceDataAirport90 Airport {
            get {
                return this.airportField;
            }
            set {
                this.airportField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public class ReferenceDataAirport90 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Long;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Lat;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ"), System.Xml.Serialization.XmlRootAttribute("ReferenceDefinitions", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=false)]
    public class ReferenceDefinitions92 {
        
        private ReferenceDefinitionsTravelerRefInfo92[] travelerRefInfoField;
        
        private ReferenceDefinitionsFlightRefInfo92[] flightRefInfoField;
        
        private ReferenceDefinitionsServiceRefInfo92[] serviceRefInfoField;
        
        private ReferenceDefinitionsFareRefInfo92[] fareRefInfoField;
        
        private ReferenceDefinitionsSeatRefInfo92[] seatRefInfoField;
        
        private ReferenceDefinitionsChangeRefInfo92[] changeRefInfoField;
        
        private ReferenceDefinitionsDeleteOtherRefInfo92[] deleteOtherRefInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerRefInfo")]
        public ReferenceDefinitionsTravelerRefInfo92[] TravelerRefInfo {
            get {
                return this.travelerRefInfoField;
            }
            set {
                this.travelerRefInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FlightRefInfo")]
        public ReferenceDefinitionsFlightRefInfo92[] FlightRefInfo {
            get {
                return this.flightRefInfoField;
            }
            set {
                this.flightRefInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceRefInfo")]
        public ReferenceDefinitionsServiceRefInfo92[] ServiceRefInfo {
            get {
                return this.serviceRefInfoField;
            }
            set {
                this.serviceRefInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FareRefInfo")]
        public ReferenceDefinitionsFareRefInfo92[] FareRefInfo {
            get {
                return this.fareRefInfoField;
            }
            set {
                this.fareRefInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SeatRefInfo")]
        public ReferenceDefinitionsSeatRefInfo92[] SeatRefInfo {
            get {
                return this.seatRefInfoField;
            }
            set {
                this.seatRefInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ChangeRefInfo")]
        public ReferenceDefinitionsChangeRefInfo92[] ChangeRefInfo {
            get {
                return this.changeRefInfoField;
            }
            set {
                this.changeRefInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DeleteOtherRefInfo")]
        public ReferenceDefinitionsDeleteOtherRefInfo92[] DeleteOtherRefInfo {
            get {
                return this.deleteOtherRefInfoField;
            }
            set {
                this.deleteOtherRefInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public class ReferenceDefinitionsTravelerRefInfo92 {
        
        private string surnameField;
        
        private string givenNameField;
        
        private string initialField;
        
        private System.DateTime dateOfBirthField;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool DateOfBirthSpecified;
        
        private Gender93 genderField;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool GenderSpecified;
        
        private string paxTypeField;
        
        private string associationIDField;
        
        public string Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        public string GivenName {
            get {
                return this.givenNameField;
            }
            set {
                this.givenNameField = value;
            }
        }
        
        public string Initial {
            get {
                return this.initialField;
            }
            set {
                this.initialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
        
        public Gender93 Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PaxType {
            get {
                return this.paxTypeField;
            }
            set {
                this.paxTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AssociationID {
            get {
                return this.associationIDField;
            }
            set {
                this.associationIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public class ReferenceDefinitionsFlightRefInfo92 {
        
        private string airlineCodeField;
        
        private FlightNumber91 flightNumberField;
        
        private Departure93 departureField;
        
        private Arrival93 arrivalField;
        
        private string classOfServiceField;
        
        private string associationIDField;
        
        public string AirlineCode {
            get {
                return this.airlineCodeField;
            }
            set {
                this.airlineCodeField = value;
            }
        }
        
        public FlightNumber91 FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
        
        public Departure93 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        public Arrival93 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        public string ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AssociationID {
            get {
                return this.associationIDField;
            }
            set {
                this.associationIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public class ReferenceDefinitionsServiceRefInfo92 {
        
        private string reasonCodeField;
        
        private string subCodeField;
        
        private TravelerIDRef93 travelerIDRefField;
        
        private SegmentIDRef190[] segmentIDRefField;
        
        private string associationIDField;
        
        public string ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
            }
        }
        
        public string SubCode {
            get {
                return this.subCodeField;
            }
            set {
                this.subCodeField = value;
            }
        }
        
        public TravelerIDRef93 TravelerIDRef {
            get {
                return this.travelerIDRefField;
            }
            set {
                this.travelerIDRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef190[] SegmentIDRef {
            get {
                return this.segmentIDRefField;
            }
            set {
                this.segmentIDRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AssociationID {
            get {
                return this.associationIDField;
            }
            set {
                this.associationIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public class ReferenceDefinitionsFareRefInfo92 {
        
        private ReferenceDefinitionsFareRefInfoTravelerGroup92[] travelerGroupField;
        
        private string associationIDField;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerGroup")]
        public ReferenceDefinitionsFareRefInfoTravelerGroup92[] TravelerGroup {
            get {
                return this.travelerGroupField;
            }
            set {
                this.travelerGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AssociationID {
            get {
                return this.associationIDField;
            }
            set {
                this.associationIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public class ReferenceDefinitionsFareRefInfoTravelerGroup92 {
        
        private string typePricedField;
        
        private TravelerIDRef93[] travelerIDRefField;
        
        private string fareCalculationField;
        
        public string TypePriced {
            get {
                return this.typePricedField;
            }
            set {
                this.typePricedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef93[] TravelerIDRef {
            get {
                return this.travelerIDRefField;
            }
            set {
                this.travelerIDRefField = value;
            }
        }
        
        public string FareCalculation {
            get {
                return this.fareCalculationField;
            }
            set {
                this.fareCalculationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public class ReferenceDefinitionsSeatRefInfo92 {
        
        private TravelerIDRef93 travelerIDRefField;
        
        private SegmentIDRef190 segmentIDRefField;
        
        private string seatLocationField;
        
        private string associationIDField;
        
        public TravelerIDRef93 TravelerIDRef {
            get {
                return this.travelerIDRefField;
            }
            set {
                this.travelerIDRefField = value;
            }
        }
        
        public SegmentIDRef190 SegmentIDRef {
            get {
                return this.segmentIDRefField;
            }
            set {
                this.segmentIDRefField = value;
            }
        }
        
        public string SeatLocation {
            get {
                return this.seatLocationField;
            }
            set {
                this.seatLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AssociationID {
            get {
                return this.associationIDField;
            }
            set {
                this.associationIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public class ReferenceDefinitionsChangeRefInfo92 {
        
        private TravelerIDRef93 travelerIDRefField;
        
        private SegmentIDRef190 segmentIDRefField;
        
        private ReferenceDefinitionsChangeRefInfoServiceIDRef92 serviceIDRefField;
        
        private string fFNumberField;
        
        private ReferenceDefinitionsChangeRefInfoFOPOther92[] fOPOtherField;
        
        private string cCNumberField;
        
        private string emailField;
        
        private string telephoneNumberField;
        
        private string textField;
        
        private string sSRCodeField;
        
        private System.DateTime tktDateField;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool TktDateSpecified;
        
        private System.DateTime tktTimeField;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool TktTimeSpecified;
        
        private string addressField;
        
        private string cLIDNumberField;
        
        private string cLIDStatusField;
        
        private ReferenceDefinitionsChangeRefInfoCLIDCompanyCode90 cLIDCompanyCodeField;
        
        private ReferenceDefinitionsChangeRefInfoCLIDCompanyName90 cLIDCompanyNameField;

        private string associationIDField;
        
        public TravelerIDRef93 TravelerIDRef {
            get {
                return this.travelerIDRefField;
            }
            set {
                this.travelerIDRefField = value;
            }
        }
        
        public SegmentIDRef190 SegmentIDRef {
            get {
                return this.segmentIDRefField;
            }
            set {
                this.segmentIDRefField = value;
            }
        }
        
        public ReferenceDefinitionsChangeRefInfoServiceIDRef92 ServiceIDRef {
            get {
                return this.serviceIDRefField;
            }
            set {
                this.serviceIDRefField = value;
            }
        }
        
        public string FFNumber {
            get {
                return this.fFNumberField;
            }
            set {
                this.fFNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsChangeRefInfoFOPOther92[] FOPOther {
            get {
                return this.fOPOtherField;
            }
            set {
                this.fOPOtherField = value;
            }
        }
        
        public string CCNumber {
            get {
                return this.cCNumberField;
            }
            set {
                this.cCNumberField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string TelephoneNumber {
            get {
                return this.telephoneNumberField;
            }
            set {
                this.telephoneNumberField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public string SSRCode {
            get {
                return this.sSRCodeField;
            }
            set {
                this.sSRCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate {
            get {
                return this.tktDateField;
            }
            set {
                this.tktDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime {
            get {
                return this.tktTimeField;
            }
            set {
                this.tktTimeField = value;
            }
        }
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public string CLIDNumber {
            get {
                return this.cLIDNumberField;
            }
            set {
                this.cLIDNumberField = value;
            }
        }
        
        public string CLIDStatus {
            get {
                return this.cLIDStatusField;
            }
            set {
                this.cLIDStatusField = value;
            }
        }
        
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyCode90 CLIDCompanyCode {
            get {
                return this.cLIDCompanyCodeField;
            }
            set {
                this.cLIDCompanyCodeField = value;
            }
        }
        
        public ReferenceDefinitionsChangeRefInfoCLIDCompanyName90 CLIDCompanyName {
            get {
                return this.cLIDCompanyNameField;
            }
            set {
                this.cLIDCompanyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AssociationID {
            get {
                return this.associationIDField;
            }
            set {
                this.associationIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public class ReferenceDefinitionsDeleteOtherRefInfo92 {
        
        private TravelerIDRef93 travelerIDRefField;
        
        private SegmentIDRef190 segmentIDRefField;
        
        private ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef92 serviceIDRefField;
        
        private string fFNumberField;
        
        private ReferenceDefinitionsDeleteOtherRefInfoFOPOther92[] fOPOtherField;
        
        private string cCNumberField;
        
        private string emailField;
        
        private string telephoneNumberField;
        
        private string textField;
        
        private string sSRCodeField;
        
        private string zenbeViaCodeField;
        
        private string serviceTrxRefKeyField;
        
        private System.DateTime tktDateField;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool TktDateSpecified;
        
        private System.DateTime tktTimeField;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool TktTimeSpecified;
        
        private string addressField;
        
        private string cLIDNumberField;
        
        private string cLIDStatusField;
        
        private ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode90 cLIDCompanyCodeField;
        
        private ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName90 cLIDCompanyNameField;
        
        private string associationIDField;
        
        public TravelerIDRef93 TravelerIDRef {
            get {
                return this.travelerIDRefField;
            }
            set {
                this.travelerIDRefField = value;
            }
        }
        
        public SegmentIDRef190 SegmentIDRef {
            get {
                return this.segmentIDRefField;
            }
            set {
                this.segmentIDRefField = value;
            }
        }
        
        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef92 ServiceIDRef {
            get {
                return this.serviceIDRefField;
            }
            set {
                this.serviceIDRefField = value;
            }
        }
        
        public string FFNumber {
            get {
                return this.fFNumberField;
            }
            set {
                this.fFNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther92[] FOPOther {
            get {
                return this.fOPOtherField;
            }
            set {
                this.fOPOtherField = value;
            }
        }
        
        public string CCNumber {
            get {
                return this.cCNumberField;
            }
            set {
                this.cCNumberField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string TelephoneNumber {
            get {
                return this.telephoneNumberField;
            }
            set {
                this.telephoneNumberField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public string SSRCode {
            get {
                return this.sSRCodeField;
            }
            set {
                this.sSRCodeField = value;
            }
        }
        
        public string ZENBEVIACode {
            get {
                return this.zenbeViaCodeField;
            }
            set {
                this.zenbeViaCodeField = value;
            }
        }
        
        public string ServiceTrxRefKey {
            get {
                return this.serviceTrxRefKeyField;
            }
            set {
                this.serviceTrxRefKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate {
            get {
                return this.tktDateField;
            }
            set {
                this.tktDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime {
            get {
                return this.tktTimeField;
            }
            set {
                this.tktTimeField = value;
            }
        }
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public string CLIDNumber {
            get {
                return this.cLIDNumberField;
            }
            set {
                this.cLIDNumberField = value;
            }
        }
        
        public string CLIDStatus {
            get {
                return this.cLIDStatusField;
            }
            set {
                this.cLIDStatusField = value;
            }
        }
        
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode90 CLIDCompanyCode {
            get {
                return this.cLIDCompanyCodeField;
            }
            set {
                this.cLIDCompanyCodeField = value;
            }
        }
        
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName90 CLIDCompanyName {
            get {
                return this.cLIDCompanyNameField;
            }
            set {
                this.cLIDCompanyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AssociationID {
            get {
                return this.associationIDField;
            }
            set {
                this.associationIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ"), System.Xml.Serialization.XmlRootAttribute("ReservationsDateTime", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=false)]
    public class ReservationsDateTime90 {
        
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("Time", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TimeStamp", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnore()]
        public ItemsChoiceType310[] ItemsElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ"), System.Xml.Serialization.XmlRootAttribute("Rules", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=false)]
    public class Rules90 {
        
        private RulesCategory360[] categoryField;
        
        [System.Xml.Serialization.XmlElementAttribute("Category")]
        public RulesCategory360[] Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public class RulesCategory360 {
        
        private string[] ruleTextField;
        
        private RulesCategoryTimeLimit90 timeLimitField;
        
        private string allowedField;
        
        private RulesCategoryFOP90[] paymentField;
        
        private RulesCategoryTF90[] timeAndFeesField;
        
        private string codeField;
        
        private string valueField;
        
        private string nameField;
        
        private string typeField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] RuleText {
            get {
                return this.ruleTextField;
            }
            set {
                this.ruleTextField = value;
            }
        }
        
        public RulesCategoryTimeLimit90 TimeLimit {
            get {
                return this.timeLimitField;
            }
            set {
                this.timeLimitField = value;
            }
        }
        
        public string Allowed {
            get {
                return this.allowedField;
            }
            set {
                this.allowedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FOP", IsNullable=false)]
        public RulesCategoryFOP90[] Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TF", IsNullable=false)]
        public RulesCategoryTF90[] TimeAndFees {
            get {
                return this.timeAndFeesField;
            }
            set {
                this.timeAndFeesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public class RulesCategoryTimeLimit90 {
        
        private string hoursField;
        
        private string minutesField;
        
        private string timeStampField;
        
        private string timeZoneField;
        
        private string locationField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Hours {
            get {
                return this.hoursField;
            }
            set {
                this.hoursField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Minutes {
            get {
                return this.minutesField;
            }
            set {
                this.minutesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public class RulesCategoryFOP90 {
        
        private string typeField;
        
        private string codeField;
        
        private string numField;
        
        private string feeField;
        
        private string currField;
        
        private string exclField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Num {
            get {
                return this.numField;
            }
            set {
                this.numField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Curr {
            get {
                return this.currField;
            }
            set {
                this.currField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Excl {
            get {
                return this.exclField;
            }
            set {
                this.exclField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
    public class RulesCategoryTF90 {
        
        private string windowField;
        
        private string daysField;
        
        private string hoursField;
        
        private string applField;
        
        private string feeField;
        
        private string currField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Window {
            get {
                return this.windowField;
            }
            set {
                this.windowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Days {
            get {
                return this.daysField;
            }
            set {
                this.daysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Hours {
            get {
                return this.hoursField;
            }
            set {
                this.hoursField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Appl {
            get {
                return this.applField;
            }
            set {
                this.applField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Curr {
            get {
                return this.currField;
            }
            set {
                this.currField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ"), System.Xml.Serialization.XmlRootAttribute("S5", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=false)]
    public class S590 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ"), System.Xml.Serialization.XmlRootAttribute("S7", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=false)]
    public class S790 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string seq;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string excess_first;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string excess_last;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ"), System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=false)]
    public class SecurePaymentVersion290 : SecurePaymentVersion2Type90 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ"), System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=false)]
    public class Security91 {
        
        private string iATAField;
        
        private string homeIATAField;
        
        private string pseudoCityCodeField;
        
        private string homeAgencyCodeField;
        
        private string lNIATAField;
        
        private string eRSPField;
        
        private string departmentField;
        
        private string departmentCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IATA {
            get {
                return this.iATAField;
            }
            set {
                this.iATAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string HomeIATA {
            get {
                return this.homeIATAField;
            }
            set {
                this.homeIATAField = value;
            }
        }
        
        public string PseudoCityCode {
            get {
                return this.pseudoCityCodeField;
            }
            set {
                this.pseudoCityCodeField = value;
            }
        }
        
        public string HomeAgencyCode {
            get {
                return this.homeAgencyCodeField;
            }
            set {
                this.homeAgencyCodeField = value;
            }
        }
        
        public string LNIATA {
            get {
                return this.lNIATAField;
            }
            set {
                this.lNIATAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ERSP {
            get {
                return this.eRSPField;
            }
            set {
                this.eRSPField = value;
            }
        }
        
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        public string DepartmentCode {
            get {
                return this.departmentCodeField;
            }
            set {
                this.departmentCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ"), System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=false)]
    public class SourceStdAttributes1102 : SourceStdAttributes91 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ"), System.Xml.Serialization.XmlRootAttribute("TIVA", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=false)]
    public class TIVA91 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Currency;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicEndorsement", Namespace="http://eltatra.com/flx/TicketImageRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BasicEndorsement", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    public class BasicEndorsement90 {
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsBaseType", Namespace="http://eltatra.com/flx/TicketImageRQ"), System.Xml.Serialization.XmlRootAttribute("CartItemsBaseType", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    public class CartItemsBaseType90 {
        
        [System.Xml.Serialization.XmlElementAttribute("CartItem")]
        public CartItemsBaseTypeCartItem90[] CartItem;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThrough(), System.ComponentModel.DesignerCategory("code"), System.Xml.Serialization.XmlTypeAttribute(TypeName="Children", Namespace="http://eltatra.com/flx/TicketImageRQ"), System.Xml.Serialization.XmlRootAttribute("Children", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=true)]
    public class Children90 {
        
        [System.Xml.Serialization.XmlElementAttribute("Child")]
        public ChildrenChild90[] Child;
    }
}
