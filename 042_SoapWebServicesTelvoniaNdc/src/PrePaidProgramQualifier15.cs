using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("PrePaidProgramQualifier", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = false)]
    public class PrePaidProgramQualifier15
    {

        private PrePaidProgramQualifierPrepaidProgramDetail15 prepaidProgramDetailField;

        private string refsField;

        public PrePaidProgramQualifierPrepaidProgramDetail15 PrepaidProgramDetail
        {
            get
            {
                return this.prepaidProgramDetailField;
            }
            set
            {
                this.prepaidProgramDetailField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    public class PrePaidProgramQualifierPrepaidProgramDetail15
    {
        private AirlineID15 airlineIDField;

        private PrePaidProgramQualifierPrepaidProgramDetailCertificate15[] certificateField;

        private PrePaidProgramQualifierPrepaidProgramDetailProgramName15 programNameField;

        private string programCodeField;

        private PrePaidProgramQualifierPrepaidProgramDetailHolder15 holderField;

        public AirlineID15 AirlineID
        {
            get
            {
                return this.airlineIDField;
            }
            set
            {
                this.airlineIDField = value;
            }
        }

        [XmlElement("Certificate")]
        public PrePaidProgramQualifierPrepaidProgramDetailCertificate15[] Certificate
        {
            get
            {
                return this.certificateField;
            }
            set
            {
                this.certificateField = value;
            }
        }

        public PrePaidProgramQualifierPrepaidProgramDetailProgramName15 ProgramName
        {
            get
            {
                return this.programNameField;
            }
            set
            {
                this.programNameField = value;
            }
        }

        public string ProgramCode
        {
            get
            {
                return this.programCodeField;
            }
            set
            {
                this.programCodeField = value;
            }
        }

        public PrePaidProgramQualifierPrepaidProgramDetailHolder15 Holder
        {
            get
            {
                return this.holderField;
            }
            set
            {
                this.holderField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    public class PrePaidProgramQualifierPrepaidProgramDetailCertificate15
    {
        private PrePaidProgramQualifierPrepaidProgramDetailCertificateNumber15 numberField;

        private string applicationField;

        private PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod15 effectivePeriodField;

        private string refsField;

        public PrePaidProgramQualifierPrepaidProgramDetailCertificateNumber15 Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        public string Application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }

        public PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod15 EffectivePeriod
        {
            get
            {
                return this.effectivePeriodField;
            }
            set
            {
                this.effectivePeriodField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    public class PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod15
    {

        private YearPeriod15 yearPeriodField;

        private YearMonthPeriod15 yearMonthPeriodField;

        private TimePeriod15 timePeriodField;

        private QuarterPeriod15 quarterPeriodField;

        private MonthPeriod15 monthPeriodField;

        private DayPeriod15 dayPeriodField;

        private DateTimePeriod15 dateTimePeriodField;

        private DatePeriod15 datePeriodField;

        public YearPeriod15 YearPeriod
        {
            get
            {
                return this.yearPeriodField;
            }
            set
            {
                this.yearPeriodField = value;
            }
        }

        public YearMonthPeriod15 YearMonthPeriod
        {
            get
            {
                return this.yearMonthPeriodField;
            }
            set
            {
                this.yearMonthPeriodField = value;
            }
        }

        public TimePeriod15 TimePeriod
        {
            get
            {
                return this.timePeriodField;
            }
            set
            {
                this.timePeriodField = value;
            }
        }

        public QuarterPeriod15 QuarterPeriod
        {
            get
            {
                return this.quarterPeriodField;
            }
            set
            {
                this.quarterPeriodField = value;
            }
        }

        public MonthPeriod15 MonthPeriod
        {
            get
            {
                return this.monthPeriodField;
            }
            set
            {
                this.monthPeriodField = value;
            }
        }

        public DayPeriod15 DayPeriod
        {
            get
            {
                return this.dayPeriodField;
            }
            set
            {
                this.dayPeriodField = value;
            }
        }

        public DateTimePeriod15 DateTimePeriod
        {
            get
            {
                return this.dateTimePeriodField;
            }
            set
            {
                this.dateTimePeriodField = value;
            }
        }

        public DatePeriod15 DatePeriod
        {
            get
            {
                return this.datePeriodField;
            }
            set
            {
                this.datePeriodField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    public class PrePaidProgramQualifierPrepaidProgramDetailProgramName15
    {

        private string valueField;

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    public class PrePaidProgramQualifierPrepaidProgramDetailHolder15
    {

        private object itemField;

        [XmlElementAttribute("AgencyID", typeof(AgencyID15))]
        [XmlElementAttribute("PartnerID", typeof(PartnerID15))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
