using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ImageDescriptionType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot("ImageDescriptionType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public class ImageDescriptionType1
    {
        [XmlElement("ImageFormat")]
        public ImageDescriptionTypeImageFormat1[] ImageFormat;

        [XmlElement("Description")]
        public ImageDescriptionTypeDescription1[] Description;

        [XmlAttribute]
        public string Category;
    }
}
