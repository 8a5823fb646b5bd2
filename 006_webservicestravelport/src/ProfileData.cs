using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
public class ProfileData {
    [System.Xml.Serialization.XmlElementAttribute("AccountInfo", typeof(AccountInfo))]
    [System.Xml.Serialization.XmlElementAttribute("AgencyGroupInfo", typeof(AgencyGroupInfo))]
    [System.Xml.Serialization.XmlElementAttribute("AgencyInfo", typeof(AgencyInfo2))]
    [System.Xml.Serialization.XmlElementAttribute("AgentInfo", typeof(AgentInfo))]
    [System.Xml.Serialization.XmlElementAttribute("BranchGroupInfo", typeof(BranchGroupInfo))]
    [System.Xml.Serialization.XmlElementAttribute("BranchInfo", typeof(BranchInfo))]
    [System.Xml.Serialization.XmlElementAttribute("TravelerGroupInfo", typeof(TravelerGroupInfo))]
    [System.Xml.Serialization.XmlElementAttribute("TravelerInfo", typeof(TravelerInfo))]
    public typeProfileInfo Item;
    
    [System.Xml.Serialization.XmlElementAttribute("TravelDocument")]
    public TravelDocument[] TravelDocument;
    
    [System.Xml.Serialization.XmlElementAttribute("AccountingReference")]
    public AccountingReference[] AccountingReference;
    
    [System.Xml.Serialization.XmlElementAttribute("PolicyReference")]
    public PolicyReference[] PolicyReference;
    
    [System.Xml.Serialization.XmlElementAttribute("CommissionReference")]
    public CommissionReference[] CommissionReference;
    
    [System.Xml.Serialization.XmlElementAttribute("Commission")]
    public Commission5[] Commission;
    
    [System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
    public FormOfPayment3[] FormOfPayment;
    
    [System.Xml.Serialization.XmlElementAttribute("AirPreference")]
    public AirPreference[] AirPreference;
    
    [System.Xml.Serialization.XmlElementAttribute("HotelPreference")]
    public HotelPreference[] HotelPreference;
    
    [System.Xml.Serialization.XmlElementAttribute("RailPreference")]
    public RailPreference[] RailPreference;
    
    [System.Xml.Serialization.XmlElementAttribute("OtherPreference")]
    public OtherPreference[] OtherPreference;
    
    [System.Xml.Serialization.XmlElementAttribute("Contract")]
    public Contract[] Contract;
    
    [System.Xml.Serialization.XmlElementAttribute("ServiceFee")]
    public ServiceFee[] ServiceFee;
    
    [System.Xml.Serialization.XmlElementAttribute("AlternateContact")]
    public AlternateContact[] AlternateContact;
    
    [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramEnrollment")]
    public LoyaltyProgramEnrollment[] LoyaltyProgramEnrollment;
    
    [System.Xml.Serialization.XmlElementAttribute("Remark")]
    public Remark3[] Remark;
    
    [System.Xml.Serialization.XmlElementAttribute("VehiclePreference")]
    public VehiclePreference[] VehiclePreference;
    
    [System.Xml.Serialization.XmlElementAttribute("FieldData")]
    public FieldData[] FieldData;
    
    [System.Xml.Serialization.XmlElementAttribute("FieldGroupData")]
    public FieldGroupData[] FieldGroupData;
}
