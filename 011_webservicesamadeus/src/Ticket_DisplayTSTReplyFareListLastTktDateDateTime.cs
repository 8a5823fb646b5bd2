namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTSTRR_15_1_1A")]
    public class Ticket_DisplayTSTReplyFareListLastTktDateDateTime : IDateTime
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

        public decimal hour;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hourSpecified;

        public decimal minutes;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minutesSpecified;

        decimal? IDateTime.year { get { return this.yearSpecified ? year : null; } }

        decimal? IDateTime.month { get { return this.monthSpecified ? month : null; } }

        decimal? IDateTime.day { get { return this.daySpecified ? day : null; } }

        decimal? IDateTime.hour { get { return this.hourSpecified ? hour : null; } }

        decimal? IDateTime.minutes { get { return this.minutesSpecified ? minutes : null; } }

        decimal? IDateTime.seconds { get { return null; } }

        decimal? IDateTime.milliseconds { get { return null; } }
    }
}
