namespace webservices.amadeus
{
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegment
    {

        /// <remarks/>
        public RFP_RequestSegmentsTypeRFP_RequestSegmentProposalSpecification ProposalSpecification;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProfileInfo", IsNullable=false)]
        public ProfilesTypeProfileInfo[] Profiles;

        /// <remarks/>
        public RFP_RequestSegmentsTypeRFP_RequestSegmentDates Dates;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Site", IsNullable=false)]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentSite[] Sites;

        /// <remarks/>
        public RFP_RequestSegmentsTypeRFP_RequestSegmentRoomBlock RoomBlock;

        /// <remarks/>
        public RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlock EventBlock;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Preference", IsNullable=false)]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentPreference[] Preferences;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("History", IsNullable=false)]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentHistory[] Histories;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Comments")]
        public ParagraphType1[] Comments;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RFP_ID")]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentRFP_ID[] RFP_ID;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalInfo", IsNullable=false)]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentAdditionalInfo[] AdditionalInfos;

        /// <remarks/>
        public TPA_Extensions1 TPA_Extensions;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RoomBlockIndicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoomBlockIndicatorSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool EventBlockIndicator;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventBlockIndicatorSpecified;
    }
}
