namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public partial class PrePaidProgramQualifierPrepaidProgramDetailCertificateEffectivePeriod7 {
        
        private YearPeriod7 yearPeriodField;
        
        private YearMonthPeriod7 yearMonthPeriodField;
        
        private TimePeriod7 timePeriodField;
        
        private QuarterPeriod7 quarterPeriodField;
        
        private MonthPeriod7 monthPeriodField;
        
        private DayPeriod7 dayPeriodField;
        
        private DateTimePeriod7 dateTimePeriodField;
        
        private DatePeriod7 datePeriodField;

        public YearPeriod7 YearPeriod {
            get {
                return this.yearPeriodField;
            }
            set {
                this.yearPeriodField = value;
            }
        }
        
        public YearMonthPeriod7 YearMonthPeriod {
            get {
                return this.yearMonthPeriodField;
            }
            set {
                this.yearMonthPeriodField = value;
            }
        }
        
        public TimePeriod7 TimePeriod {
            get {
                return this.timePeriodField;
            }
            set {
                this.timePeriodField = value;
            }
        }
        
        public QuarterPeriod7 QuarterPeriod {
            get {
                return this.quarterPeriodField;
            }
            set {
                this.quarterPeriodField = value;
            }
        }
        
        public MonthPeriod7 MonthPeriod {
            get {
                return this.monthPeriodField;
            }
            set {
                this.monthPeriodField = value;
            }
        }
        
        public DayPeriod7 DayPeriod {
            get {
                return this.dayPeriodField;
            }
            set {
                this.dayPeriodField = value;
            }
        }
        
        public DateTimePeriod7 DateTimePeriod {
            get {
                return this.dateTimePeriodField;
            }
            set {
                this.dateTimePeriodField = value;
            }
        }
        
        public DatePeriod7 DatePeriod {
            get {
                return this.datePeriodField;
            }
            set {
                this.datePeriodField = value;
            }
        }
    }
}
