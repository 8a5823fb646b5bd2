using System;
using System.Xml;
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
    public class HotelCancelReq : BaseReq1 {

        [XmlElement(Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public HotelProperty HotelProperty;
        [XmlElement(Namespace = "http://www.travelport.com/schema/hotel_v53_0")]
        public HotelStay HotelStay;
        [XmlElement(Namespace = "http://www.travelport.com/schema/common_v53_0")]
        public FileFinishingInfo1 FileFinishingInfo;
        [XmlAttribute]
        public string SupplierCode;
        [XmlAttribute]
        public string SupplierLocatorCode;
        [XmlAttribute]
        public string ProviderCode;
        [XmlAttribute]
        public string ProviderLocatorCode;
        [XmlAttribute(DataType = "integer")]
        public string Version;

        public HotelCancelReq()
        {
        }
    }
}
