namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public class Fare_PricePNRWithBookingClassReplyFareListSegmentInformationValidityInformationDateTime : IDateTime
    {
        public decimal year;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yearSpecified;

        public decimal month;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool monthSpecified;

        public decimal day;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool daySpecified;

        decimal? IDateTime.year { get { return this.yearSpecified ? year : null; } }

        decimal? IDateTime.month { get { return this.monthSpecified ? month : null; } }

        decimal? IDateTime.day { get { return this.daySpecified ? day : null; } }

        decimal? IDateTime.hour { get { return null; } }

        decimal? IDateTime.minutes { get { return null; } }

        decimal? IDateTime.seconds { get { return null; } }

        decimal? IDateTime.milliseconds { get { return null; } }
    }
}
