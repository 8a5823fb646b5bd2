namespace Teldalio {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.fenneren.net/fenneren/export/wbs/opti_res/")]
    public partial class GetFennerenTicketInfoResponse {
        
        private TicketInfo[] TicketListField;
        
        private Errors ErrorsField;
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public TicketInfo[] TicketList {
            get {
                return this.TicketListField;
            }
            set {
                this.TicketListField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public Errors Errors {
            get {
                return this.ErrorsField;
            }
            set {
                this.ErrorsField = value;
            }
        }
    }
}
