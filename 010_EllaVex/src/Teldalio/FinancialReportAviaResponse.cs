#pragma warning disable
namespace Teldalio {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.fenneren.net/fenneren/export/wbs/opti_res/")]
    public class FinancialReportAviaResponse {
        
        private FinancialReportAvia[] ticketListFinancialReportField;

        private Errors errorsField;

        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public FinancialReportAvia[] TicketListFinancialReport {
            get {
                return this.ticketListFinancialReportField;
            }
            set {
                this.ticketListFinancialReportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public Errors Errors {
            get {
                return this.errorsField;
            }
            set {
                this.errorsField = value;
            }
        }
    }
}
#pragma warning restore
