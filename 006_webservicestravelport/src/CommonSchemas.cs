/*
 * Maps elements and attributes of the common_v33_0 schema namespace to plain classes with public
 * fields, which XmlSerializer reads and writes. Fields marked XmlAttribute become attributes.
 * XmlElement arrays become repeated child elements with no wrapper, and a null array writes none.
 * XmlText fields hold the element's own text. Each XmlIgnore bool named after a value-type field
 * plus "Specified" (ElStatSpecified, KeyOverrideSpecified, ModifierSpecified,
 * TravelOrderSpecified, OutOfPolicySpecified) decides whether that attribute is written, and is
 * set true on reading when the attribute is present. Callers must set such a flag alongside its
 * value, or the value is dropped from the output. Base types such as SeatAssignment2, typeRemark2
 * and typeRemarkWithTravelerRef2 carry shared members, and the XmlInclude entries let a field or
 * root typed as a remark base read and write the derived remark types.
 */
namespace webservices.travelport {
  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("AirSeatAssignment", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class AirSeatAssignment2 : SeatAssignment2 {
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatAssignment", Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class SeatAssignment2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Seat;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string SeatTypeCode;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string SegmentRef;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string FlightDetailsRef;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus2 ElStat;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string RailCoachNumber;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("RailSeatAssignment", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class RailSeatAssignment2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlElementAttribute("Characteristic")]
    public Characteristic2[] Characteristic;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Seat;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string RailSegmentRef;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string CoachNumber;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus2 ElStat;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("Characteristic", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class Characteristic2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string SeatType;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string SeatDescription;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string SeatValue;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string SeatValueDescription;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("DriversLicense", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class DriversLicense2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string LicenseNumber;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus2 ElStat;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("AppliedProfile", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class AppliedProfile2 {

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string TravelerID;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string TravelerName;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string AccountID;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string AccountName;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ImmediateParentID;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ImmediateParentName;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus2 ElStat;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("CustomizedNameData", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class CustomizedNameData2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderReservationInfoRef;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("TravelComplianceData", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class TravelComplianceData2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlElementAttribute("PolicyCompliance")]
    public TravelComplianceDataPolicyCompliance2[] PolicyCompliance;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlElementAttribute("ContractCompliance")]
    public TravelComplianceDataContractCompliance2[] ContractCompliance;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlElementAttribute("PreferredSupplier")]
    public TravelComplianceDataPreferredSupplier2[] PreferredSupplier;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string AirSegmentRef;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string PassiveSegmentRef;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string RailSegmentRef;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ReservationLocatorRef;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus2 ElStat;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class TravelComplianceDataPolicyCompliance2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public bool InPolicy;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string PolicyToken;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class TravelComplianceDataContractCompliance2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public bool InContract;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ContractToken;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class TravelComplianceDataPreferredSupplier2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Preferred;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typeProfileType2 ProfileType;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("TravelInfo", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class TravelInfo2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string TripName;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string TravelPurpose;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("ZENBEVIA", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class ZENBEVIA2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Carrier;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Text;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderReservationInfoRef;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderCode;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus2 ElStat;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("AccountingRemark", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class AccountingRemark2 {

    /// <remarks/>
    public string RemarkData;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlElementAttribute("BookingTravelerRef")]
    public string[] BookingTravelerRef;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Category;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string TypeInGds;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderReservationInfoRef;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderCode;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    [global::System.ComponentModel.DefaultValueAttribute(false)]
    public bool UseProviderNativeMode;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus2 ElStat;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;

    /// <summary>
    /// Sets UseProviderNativeMode to false, the same value its DefaultValueAttribute names.
    /// XmlSerializer leaves out any attribute whose value equals the declared default, so a new
    /// AccountingRemark2 writes no UseProviderNativeMode attribute unless a caller sets it to true.
    /// Unlike ElStat or KeyOverride, this bool has no Specified flag, so the default is what
    /// decides whether it appears. When reading, an element without the attribute leaves the field
    /// at this false.
    /// </summary>
    public AccountingRemark2() {
      // Must stay equal to the DefaultValueAttribute argument. If they differed, a new object
      // would write the attribute when it equals the constructor value. An input with the
      // attribute absent would then read back as the constructor value rather than the schema
      // default. For example, a constructor value of true with a default of false would turn every
      // omitted attribute into true after a read.
      this.UseProviderNativeMode = false;
    }
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("XMLRemark", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class XMLRemark2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Category;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus2 ElStat;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("UnassociatedRemark", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class UnassociatedRemark2 : typeRemarkWithTravelerRef2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus2 ElStat;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="typeRemarkWithTravelerRef", Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(typeAssociatedRemark2))]
  [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(typeAssociatedRemarkWithSegmentRef2))]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class typeRemarkWithTravelerRef2 {

    /// <remarks/>
    public string RemarkData;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlElementAttribute("BookingTravelerRef")]
    public string[] BookingTravelerRef;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderReservationInfoRef;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderCode;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="typeAssociatedRemark", Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(typeAssociatedRemarkWithSegmentRef2))]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class typeAssociatedRemark2 : typeRemarkWithTravelerRef2 {

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typeElementStatus2 ElStat;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElStatSpecified;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public bool KeyOverride;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KeyOverrideSpecified;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="typeAssociatedRemarkWithSegmentRef", Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class typeAssociatedRemarkWithSegmentRef2 : typeAssociatedRemark2 {

    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string SegmentRef;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("Postscript", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class Postscript2 : typeRemark2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="typeRemark", Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class typeRemark2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderReservationInfoRef;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderCode;

    /// <remarks/>
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("PassiveInfo", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class PassiveInfo2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlElementAttribute("TicketNumber")]
    public string[] TicketNumber;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlElementAttribute("ConfirmationNumber")]
    public string[] ConfirmationNumber;
    
    /// <remarks/>
    public Commission4 Commission;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderCode;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderLocatorCode;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string SupplierCode;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string SupplierLocatorCode;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("Commission", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class Commission4 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typeCommissionLevel2 Level;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typeCommissionType2 Type;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typeCommissionModifier2 Modifier;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ModifierSpecified;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Amount;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Value;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Percentage;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string BookingTravelerRef;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    [global::System.ComponentModel.DefaultValueAttribute(false)]
    public bool CommissionOverride;

    /// <summary>
    /// Gives CommissionOverride the false named by its DefaultValueAttribute, so the serializer
    /// omits the attribute for a new commission and writes CommissionOverride="true" only after a
    /// caller sets it. Level and Type have no Specified flag and are always written. Modifier is
    /// written only when ModifierSpecified is true. Amount, Value and Percentage are strings and
    /// are omitted while null.
    /// </summary>
    public Commission4() {
      // A change here has to go together with the DefaultValueAttribute above. Otherwise a
      // commission read without the attribute would no longer match one built in code and
      // serialized back out.
      this.CommissionOverride = false;
    }
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("ContinuityCheckOverride", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class ContinuityCheckOverride2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("AgencyContactInfo", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class AgencyContactInfo2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlElementAttribute("PhoneNumber")]
    public PhoneNumber2[] PhoneNumber;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("CustomerID", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class CustomerID2 : typeRemark2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Key;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("FileFinishingInfo", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class FileFinishingInfo2 {
    
    /// <remarks/>
    public ShopInformation2 ShopInformation;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlElementAttribute("PolicyInformation")]
    public PolicyInformation2[] PolicyInformation;
    
    /// <remarks/>
    public AccountInformation2 AccountInformation;
    
    /// <remarks/>
    public AgencyInformation2 AgencyInformation;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlElementAttribute("TravelerInformation")]
    public TravelerInformation2[] TravelerInformation;
    
    /// <remarks/>
    public CustomProfileInformation2 CustomProfileInformation;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("ShopInformation", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class ShopInformation2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlElementAttribute("SearchRequest")]
    public ShopInformationSearchRequest2[] SearchRequest;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlElementAttribute("FlightsOffered")]
    public ShopInformationFlightsOffered2[] FlightsOffered;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string CabinShopped;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string CabinSelected;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string LowestFareOffered;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class ShopInformationSearchRequest2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Origin;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Destination;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string DepartureTime;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ClassOfService;
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class ShopInformationFlightsOffered2 {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Origin;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Destination;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string DepartureTime;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public int TravelOrder;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TravelOrderSpecified;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Carrier;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string FlightNumber;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string ClassOfService;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    [global::System.ComponentModel.DefaultValueAttribute(false)]
    public bool StopOver;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    [global::System.ComponentModel.DefaultValueAttribute(false)]
    public bool Connection;

    /// <summary>
    /// Gives StopOver and Connection the false their DefaultValueAttributes name, so a new offered
    /// flight writes neither attribute until a caller sets it true. TravelOrder works differently:
    /// it is an int governed by TravelOrderSpecified. Assigning TravelOrder = 3 alone writes
    /// nothing, while also setting TravelOrderSpecified = true writes TravelOrder="3". Reading an
    /// element without TravelOrder leaves it at 0 with the flag false.
    /// </summary>
    public ShopInformationFlightsOffered2() {
      // Matches the StopOver default. An element read without a StopOver attribute ends with
      // false, the same as one built in code, so both serialize back out without the attribute.
      this.StopOver = false;
      // Matches the Connection default for the same reason. Only a true value ever reaches the
      // output as Connection="true".
      this.Connection = false;
    }
  }

  /// <remarks/>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
  [global::System.SerializableAttribute()]
  [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
  [global::System.Xml.Serialization.XmlRootAttribute("PolicyInformation", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.ComponentModel.DesignerCategoryAttribute("code")]
  public class PolicyInformation2 {
    
    /// <remarks/>
    public PolicyInformationReasonCode2 ReasonCode;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public typePolicy2 Type;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public bool OutOfPolicy;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OutOfPolicySpecified;
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlAttributeAttribute()]
    public string SegmentRef;
  }
}
