using System;
using System.Xml.Serialization;
using System.Diagnostics;
using SimpleSOAPClient;

namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FileInfo.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("FileInfo.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class FileInfoPNRB {
        [System.Xml.Serialization.XmlElementAttribute("File")]
        public FileInfoPNRBFile[] File;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GenericSpecialRequests.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("GenericSpecialRequests.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class GenericSpecialRequestsPNRB {
        public GenericSpecialRequestPNRB GenericSpecialRequest;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Actions.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("Actions.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class ActionsPNRB {
        [System.Xml.Serialization.XmlElementAttribute("Action")]
        public ActionPNRB[] Action;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FrequentFlyerTSAPreCheckUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentFlyerTSAPreCheckUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class FrequentFlyerTSAPreCheckUpdatePNRB {
        [System.Xml.Serialization.XmlArrayItemAttribute("NameAssociationTag", IsNullable=false)]
        public NameAssociationTagPNRB[] NameAssociationList;
        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentAssociationTag", IsNullable=false)]
        public SegmentAssociationTagPNRB[] SegmentAssociationList;
        [System.Xml.Serialization.XmlElementAttribute("Loyalty", typeof(LoyaltyPNRB))]
        [System.Xml.Serialization.XmlElementAttribute("PassengerMetaData", typeof(PassengerMetaDataPNRB))]
        [System.Xml.Serialization.XmlElementAttribute("TSAPreCheck", typeof(TSAPreCheckPNRB))]
        public object Item;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerMetaData.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerMetaData.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class PassengerMetaDataPNRB {
        public string Gender;
        public string DateOfBirth;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TSAPreCheck.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("TSAPreCheck.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class TSAPreCheckPNRB {
        public string CodeWordLevel;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class PNRCreateReservationRS {
        public ReservationPNRB Reservation;
        public POS_TypePNRB POS;
        public string RecordLocator;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class PNRUpdateReservationRQ {
        public ReservationPNRB Reservation;
        public POS_TypePNRB POS;
        public ReservationEmailPNRB ReservationEmail;
        public string RecordLocator;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class PNRUpdateReservationRS {
        public ReservationPNRB Reservation;
        public POS_TypePNRB POS;
        public string RecordLocator;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatRequests.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SeatRequests.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class SeatRequestsPNRB {
        [System.Xml.Serialization.XmlElementAttribute("SeatRequest")]
        public SeatRequestPNRB[] SeatRequest;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReservationHistory.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationHistory.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class ReservationHistoryPNRB {
        [System.Xml.Serialization.XmlElementAttribute("HistoryTransaction")]
        public HistoryTransactionPNRB[] HistoryTransaction;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HistoryTransaction.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("HistoryTransaction.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class HistoryTransactionPNRB {
        public PassengersPNRB Passengers;
        public SegmentTypePNRB Segments;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string historySequence;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime historyDateTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool historyDateTimeSpecified;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingInstructionsInfo.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingInstructionsInfo.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class TicketingInstructionsInfoPNRB {
        [System.Xml.Serialization.XmlElementAttribute("TicketingInstruction")]
        public TicketingInstructionsInfoPNRBTicketingInstruction[] TicketingInstruction;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PACInfo.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PACInfo.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class PACInfoPNRB {
        [System.Xml.Serialization.XmlElementAttribute("PAC")]
        public PACInfoPNRBPAC[] PAC;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneNumbers.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneNumbers.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class PhoneNumbersPNRB {
        [System.Xml.Serialization.XmlElementAttribute("PhoneNumber")]
        public PhoneNumberPNRB[] PhoneNumber;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PADISCodes.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PADISCodes.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class PADISCodesPNRB {
        [System.Xml.Serialization.XmlElementAttribute("PADISCode")]
        public PADISCodePNRB[] PADISCode;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PreReservedSeats.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PreReservedSeats.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class PreReservedSeatsPNRB {
        [System.Xml.Serialization.XmlElementAttribute("PreReservedSeat")]
        public PreReservedSeatPNRB[] PreReservedSeat;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RemarkUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("RemarkUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class RemarkUpdatePNRB {
        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentAssociationTag", IsNullable=false)]
        public SegmentAssociationTagPNRB[] SegmentAssociationList;
        [System.Xml.Serialization.XmlElementAttribute("OriginalRemarkText", typeof(NativeLanguageValueType))]
        [System.Xml.Serialization.XmlElementAttribute("RemarkText", typeof(string))]
        public object[] Items;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RemarkTypePNRB type;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typeSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RemarkPartialUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("RemarkPartialUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class RemarkPartialUpdatePNRB {
        [System.Xml.Serialization.XmlArrayItemAttribute("NameAssociationTag", IsNullable=false)]
        public NameAssociationTagPNRB[] NameAssociationList;
        [System.Xml.Serialization.XmlElementAttribute("RemarkTextUpdate")]
        public RemarkPartialUpdatePNRBRemarkTextUpdate Item;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class RemarkPartialUpdatePNRBRemarkTextUpdate {
        [System.Xml.Serialization.XmlElementAttribute("OriginalRemarkText", typeof(NativeLanguageValueType))]
        [System.Xml.Serialization.XmlElementAttribute("RemarkText", typeof(string))]
        public object[] Items;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DKNumbers.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("DKNumbers.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class DKNumbersPNRB {
        [System.Xml.Serialization.XmlElementAttribute("DKNumber")]
        public string[] DKNumber;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DKNumber.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("DKNumber.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class DKNumberPNRB {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CorporateIDs.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateIDs.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class CorporateIDsPNRB {
        [System.Xml.Serialization.XmlElementAttribute("CorporateID")]
        public CorporateIDPNRB[] CorporateID;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NewReservation.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("NewReservation.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class NewReservationPNRB {
        public Itinerary Itinerary;
        [System.Xml.Serialization.XmlElementAttribute("PersonName")]
        public TravelerName[] PersonName;
        public GroupName GroupName;
        [System.Xml.Serialization.XmlElementAttribute("PhoneNumber")]
        public PhoneNumberUpdatePNRB[] PhoneNumber;
        [System.Xml.Serialization.XmlElementAttribute("Profile")]
        public ProfileUpdatePNRB[] Profile;
        public DKNumberPNRB DkNumber;
        public TicketingInfo TicketingInfo;
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public RemarkUpdatePNRB[] Remark;
        [System.Xml.Serialization.XmlElementAttribute("OtherServiceInformation")]
        public OtherServiceInformationPNRB[] OtherServiceInformation;
        [System.Xml.Serialization.XmlElementAttribute("SpecialServiceRequest")]
        public SpecialServiceRequestPNRB[] SpecialServiceRequest;
        [System.Xml.Serialization.XmlElementAttribute("AncillaryCreateRequest")]
        public AncillaryServicesUpdatePNRB[] AncillaryCreateRequest;
        public ReceivedFromPNRB ReceivedFrom;
        public string CustomEntry;
        [System.Xml.Serialization.XmlElementAttribute("EmailAddress")]
        public EmailAddressUpdatePNRB[] EmailAddress;
        [System.Xml.Serialization.XmlElementAttribute("AccountingLine")]
        public AccountingLinePNRB[] AccountingLine;
        [System.Xml.Serialization.XmlElementAttribute("DescriptiveBillingInfo")]
        public DescriptiveBillingInfoPNRB[] DescriptiveBillingInfo;
        [System.Xml.Serialization.XmlElementAttribute("OpenReservationElement")]
        public OpenReservationElementType1[] OpenReservationElement;
        [System.Xml.Serialization.XmlElementAttribute("AssociationUpdate")]
        public AssociationUpdatePNRB[] AssociationUpdate;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class Itinerary {
        [System.Xml.Serialization.XmlElementAttribute("Product")]
        public ProductType1[] Product;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class TravelerName {
        public string Given;
        public string Surname;
        public string Prefix;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(TravelerType.ADT)]
        public TravelerType type;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int referenceId;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool referenceIdSpecified;
        public TravelerName() {
            this.type = TravelerType.ADT;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class GroupName {
        public string Name;
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberInGroup;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(GroupType.CORP)]
        public GroupType type;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int referenceId;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool referenceIdSpecified;
        public GroupName() {
            this.type = GroupType.CORP;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneNumberUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneNumberUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class PhoneNumberUpdatePNRB {
        public string PhoneText;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class TicketingInfo {
        [System.Xml.Serialization.XmlElementAttribute("AlreadyTicketed", typeof(AlreadyTicketedPNRB))]
        [System.Xml.Serialization.XmlElementAttribute("FutureTicketing", typeof(FutureTicketingPNRB))]
        [System.Xml.Serialization.XmlElementAttribute("TicketingTimeLimit", typeof(TicketingTimeLimitPNRB))]
        public object Item;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherServiceInformation.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("OtherServiceInformation.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class OtherServiceInformationPNRB {
        [System.Xml.Serialization.XmlArrayItemAttribute("NameAssociationTag", IsNullable=false)]
        public NameAssociationTagPNRB[] NameAssociationList;
        public string AirlineCode;
        public string FreeText;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequestTypePNRB ZenbeviaType;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SpecialServiceRequest.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialServiceRequest.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class SpecialServiceRequestPNRB {
        [System.Xml.Serialization.XmlArrayItemAttribute("NameAssociationTag", IsNullable=false)]
        public NameAssociationTagPNRB[] NameAssociationList;
        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentAssociationTag", IsNullable=false)]
        public SegmentAssociationTagPNRB[] SegmentAssociationList;
        [System.Xml.Serialization.XmlElementAttribute("SpecialService", typeof(SpecialServicePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("SpecialServiceRequestText", typeof(string))]
        public object Item;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FactTypePNRB.H)]
        public FactTypePNRB type;
        public SpecialServiceRequestPNRB() {
            this.type = FactTypePNRB.H;
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SpecialService.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialService.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class SpecialServicePNRB {
        public string Code;
        public string Text;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CRSCode;
    }
}
