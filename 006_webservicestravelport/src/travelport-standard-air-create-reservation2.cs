using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.travelport
{

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("CommissionRemark", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class CommissionRemark2 {
        [XmlElement("PassengerTypeLevel", typeof(CommissionRemarkPassengerTypeLevel2))]
        [XmlElement("ProviderReservationLevel", typeof(CommissionRemarkProviderReservationLevel2))]
        public object[] Items;
        [XmlAttribute]
        public string Key;
        [XmlAttribute]
        public string ProviderReservationInfoRef;
        [XmlAttribute]
        public string ProviderCode;
        [XmlAttribute]
        public typeElementStatus2 ElStat;
        [XmlIgnore]
        public bool ElStatSpecified;
        [XmlAttribute]
        public bool KeyOverride;
        [XmlIgnore]
        public bool KeyOverrideSpecified;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public partial class CommissionRemarkPassengerTypeLevel2 {
        [XmlAttribute]
        public string TravelerType;
        [XmlAttribute]
        public string Amount;
        [XmlAttribute]
        public string Percentage;
        [XmlAttribute]
        public string CommissionCap;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    public partial class CommissionRemarkProviderReservationLevel2 {
        [XmlAttribute]
        public string Amount;
        [XmlAttribute]
        public string Percentage;
        [XmlAttribute]
        public string CommissionCap;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("ConsolidatorRemark", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class ConsolidatorRemark2 {
        [XmlElement("PseudoCityCode")]
        public PseudoCityCode2[] PseudoCityCode;
        [XmlAttribute]
        public string Key;
        [XmlAttribute]
        public string ProviderReservationInfoRef;
        [XmlAttribute]
        public string ProviderCode;
        [XmlAttribute]
        public typeElementStatus2 ElStat;
        [XmlIgnore]
        public bool ElStatSpecified;
        [XmlAttribute]
        public bool KeyOverride;
        [XmlIgnore]
        public bool KeyOverrideSpecified;
    }
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("PseudoCityCode", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class PseudoCityCode2
    {
        [XmlText]
        public string Value;
    }
}
