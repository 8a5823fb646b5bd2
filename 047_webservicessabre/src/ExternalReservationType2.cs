using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ExternalReservationType", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class ExternalReservationType2 {

        public string SourceSystem;

        public string ConfirmationNumber;

        public string CancellationNumber;

        public string ReferenceNumber;

        public string ReservationStatus;
    }
}
