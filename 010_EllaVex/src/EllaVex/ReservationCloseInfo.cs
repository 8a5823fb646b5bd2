namespace EllaVex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://testes.valnenia.net")]
    public class ReservationCloseInfo {
        
        private int reservationNumberField;

        private string closeObsField;

        public int ReservationNumber {
            get {
                return this.reservationNumberField;
            }
            set {
                this.reservationNumberField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public string CloseObs {
            get {
                return this.closeObsField;
            }
            set {
                this.closeObsField = value;
            }
        }
    }
}
