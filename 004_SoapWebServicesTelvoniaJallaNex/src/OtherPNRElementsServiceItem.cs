namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    public partial class OtherPNRElementsServiceItem
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef152[] SegmentIDRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef[] TravelerIDRef;

        /// <remarks/>
        public string ValidatingCarrier;

        /// <remarks/>
        public string Description;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] DescriptionDetails;

        /// <remarks/>
        public Attributes4 Attributes;

        /// <remarks/>
        public BookingInstructions11 BookingInstructions;

        /// <remarks/>
        public OtherPNRElementsServiceItemDiagnostics Diagnostics;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Source;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public OtherPNRElementsServiceItemMethod Method;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MethodSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string ReasonCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public OtherPNRElementsServiceItemServiceType ServiceType;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceTypeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string ServiceCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string SubCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Availability;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string TypeValue;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string FQTVAirline;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string FQTVStatus;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string FQTVNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string DealID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string FareBrand;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Status;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType = "date")]
        public System.DateTime NotValidBefore;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType = "date")]
        public System.DateTime NotValidAfter;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Slice;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Icon;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string ProviderIDRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string ApplyToAll;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Airline;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Required;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string DisplayPriority;
    }
}
