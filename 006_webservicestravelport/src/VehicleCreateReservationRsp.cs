using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using SimpleSOAPClient;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace webservices.travelport {
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/universal_v53_0")]
    [XmlRoot(Namespace = "http://www.travelport.com/schema/universal_v53_0", IsNullable = false)]
    public class VehicleCreateReservationRsp : BaseRsp1 {

        public UniversalRecord UniversalRecord;

        public VehicleCreateReservationRsp()
        {
        }
    }
}
