namespace webservices.amadeus {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class GolfCourseTeeTimeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Membership", IsNullable=false)]
        public MembershipsTypeMembership[] Memberships;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable=false)]
        public FeeType1[] Fees;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long NumberOfGolfers;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long NumberOfHoles;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long NumberOfTimes;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MaxPrice;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
    }
}
