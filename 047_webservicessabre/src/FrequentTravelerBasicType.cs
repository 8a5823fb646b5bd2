using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class FrequentTravelerBasicType : FlightBasicData
    {
        public bool IsOption2Format;
        [XmlIgnore()]
        public bool IsOption2FormatSpecified;
        public bool IsCompanionDataExist;
        [XmlIgnore()]
        public bool IsCompanionDataExistSpecified;
        public bool IsNoSplitCompanionOption;
        [XmlIgnore()]
        public bool IsNoSplitCompanionOptionSpecified;
        public bool IsUpgradeTypeDataExist;
        [XmlIgnore()]
        public bool IsUpgradeTypeDataExistSpecified;
        public bool IsRedemptionDataExist;
        [XmlIgnore()]
        public bool IsRedemptionDataExistSpecified;
        public bool IsApprovedForUpdateAtET;
        [XmlIgnore()]
        public bool IsApprovedForUpdateAtETSpecified;
        public bool IsUnaccompaniedCompanion;
        [XmlIgnore()]
        public bool IsUnaccompaniedCompanionSpecified;
        public bool IsGeneratedViaTTY;
        [XmlIgnore()]
        public bool IsGeneratedViaTTYSpecified;
        public string StatusCode;
        public System.DateTime OriginalRequestTimestamp;
        [XmlIgnore()]
        public bool OriginalRequestTimestampSpecified;
        public System.DateTime LocalDepartureDate;
        [XmlIgnore()]
        public bool LocalDepartureDateSpecified;
        public int TierLevel;
        [XmlIgnore()]
        public bool TierLevelSpecified;
        public string RequestedUpgradeClass;
        public string CompanionData;
        public string UpgradeType;
    }
}
