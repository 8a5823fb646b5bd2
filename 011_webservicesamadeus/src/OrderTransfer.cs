using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class BagAllowanceWeightTypeMaximumWeight2
    {

        public decimal Value;

        public string UOM;

        public int SpreadOverBagsQuantity;

        [XmlIgnore()]
        public bool SpreadOverBagsQuantitySpecified;

        [XmlAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("PieceAllowance", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    public class PieceAllowance2 : BagAllowancePieceType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "BagAllowancePieceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("BagAllowancePieceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class BagAllowancePieceType2
    {

        public string ApplicableParty;

        public long TotalQuantity;

        public string BagType;

        public string ApplicableBag;

        [XmlArrayItemAttribute("Description", IsNullable = false)]
        public Description2[] Descriptions;

        [XmlElementAttribute("PieceMeasurements")]
        public BagAllowancePieceTypePieceMeasurements2[] PieceMeasurements;

        [XmlAttributeAttribute()]
        public BagAllowancePieceTypePieceAllowanceCombination2 PieceAllowanceCombination;

        [XmlIgnore()]
        public bool PieceAllowanceCombinationSpecified;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class BagAllowancePieceTypePieceMeasurements2
    {

        [XmlElementAttribute("PieceWeightAllowance")]
        public BagAllowanceWeightType2[] PieceWeightAllowance;

        [XmlElementAttribute("PieceDimensionAllowance")]
        public BagAllowanceDimensionType2[] PieceDimensionAllowance;

        [XmlAttributeAttribute()]
        public int Quantity;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "BaggageDeterminingCarrierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("BaggageDeterminingCarrierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class BaggageDeterminingCarrierType2
    {

        public AirlineID2 AirlineID;

        public string Name;

        public string BagRule;

        public string BDC_AnalysisResult;

        [XmlAttributeAttribute()]
        public BaggageDeterminingCarrierTypeBDC_Reason2 BDC_Reason;

        [XmlIgnore()]
        public bool BDC_ReasonSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("AirlineID", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    public class AirlineID2 : AirlineID_Type2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AirlineID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("AirlineID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class AirlineID_Type2
    {

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [XmlAttributeAttribute(DataType = "token")]
        public string ObjectMetaReferences;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("CheckedBags", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    public class CheckedBags2 : CheckedBagAllowanceType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CheckedBagAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("CheckedBagAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class CheckedBagAllowanceType2
    {

        [XmlElementAttribute("CheckedBag")]
        public CheckedBagAllowanceTypeCheckedBag2[] CheckedBag;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class CheckedBagAllowanceTypeCheckedBag2
    {

        public WeightAllowance2 WeightAllowance;

        [XmlElementAttribute("PieceAllowance")]
        public PieceAllowance2[] PieceAllowance;

        public DimensionAllowance2 DimensionAllowance;

        public AllowanceDescription2 AllowanceDescription;

        public BaggageDeterminingCarrierType2 BaggageDeterminingCarrier;

        public string BDC_AnalysisResult;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("BookingReference", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    public class BookingReference2 : BookingReferenceType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "BookingReferenceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("BookingReferenceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class BookingReferenceType2
    {

        public string Type;

        public string ID;

        [XmlElementAttribute("AirlineID", typeof(BookingReferenceTypeAirlineID2))]

        [XmlElementAttribute("OtherID", typeof(BookingReferenceTypeOtherID2))]
        public object Item;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class BookingReferenceTypeOtherID2
    {

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [XmlAttributeAttribute(DataType = "token")]
        public string ObjectMetaReferences;

        [XmlAttributeAttribute()]
        public string Name;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("BookingReferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    public class BookingReferences2
    {

        [XmlElementAttribute("BookingReference")]
        public BookingReferenceType2[] BookingReference;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("CityCode", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    public class CityCode2 : CityCodeType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CityCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("CityCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class CityCodeType2
    {

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [XmlAttributeAttribute(DataType = "token")]
        public string ObjectMetaReferences;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("AddressContact", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    public class AddressContact2 : AddressContactType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("Contacts", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    public class Contacts2
    {

        [XmlElementAttribute("Contact")]
        public ContactsContact2[] Contact;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("EmailContact", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    public class EmailContact2 : EmailType4
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "EmailType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("EmailType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class EmailType4
    {

        public string Application;

        public EmailTypeAddress2 Address;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "EmailID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("EmailID_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class EmailID_Type2
    {

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [XmlAttributeAttribute(DataType = "token")]
        public string ObjectMetaReferences;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("OtherContactMethod", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    public class OtherContactMethod2 : OtherContactMethodType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OtherContactMethodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("OtherContactMethodType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class OtherContactMethodType2 : ContactCoreType2
    {

        public string Name;

        public string Value;

        public string GroupName;
    }

    [XmlIncludeAttribute(typeof(OtherContactMethodType2))]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ContactCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("ContactCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class ContactCoreType2
    {

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("PhoneContact", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    public class PhoneContact2 : PhoneContactType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PhoneContactType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("PhoneContactType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class PhoneContactType2 : V172_PhoneType2
    {
    }

    [XmlIncludeAttribute(typeof(PhoneContactType2))]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "V172_PhoneType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("V172_PhoneType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class V172_PhoneType2
    {

        public string Application;

        [XmlElementAttribute("Number")]
        public V172_PhoneTypeNumber2[] Number;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class V172_PhoneTypeNumber2
    {

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [XmlAttributeAttribute()]
        public string CountryCode;

        [XmlAttributeAttribute()]
        public string AreaCode;

        [XmlAttributeAttribute()]
        public string Extension;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class ContactsContactName2
    {

        public ContactsContactNameSurname2 Surname;

        [XmlElementAttribute("Given")]
        public ContactsContactNameGiven2[] Given;

        public string Title;

        public object SurnameSuffix;

        [XmlElementAttribute("Middle")]
        public ContactsContactNameMiddle2[] Middle;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;

        [XmlAttributeAttribute(DataType = "token")]
        public string ObjectMetaReferences;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("PhoneNumber", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    public class PhoneNumber2 : V172_PhoneType2
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("Commission", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = false)]
    public class Commission2 : V172_CommissionType2
    {
    }

    [XmlIncludeAttribute(typeof(InstrV172_CommissionType2))]

    [XmlIncludeAttribute(typeof(OrderV172_CommissionType2))]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "V172_CommissionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("V172_CommissionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class V172_CommissionType2
    {

        [XmlElementAttribute("Amount", typeof(CurrencyAmountOptType2))]

        [XmlElementAttribute("Percentage", typeof(decimal))]
        public object Item;

        public string Code;

        public Remarks2 Remarks;

        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}
