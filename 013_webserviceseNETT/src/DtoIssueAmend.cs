using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace webservices.eNETT
{
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "https://www.enett.com/services/messages/2013/11")]
    [XmlRootAttribute("AmendVANResponse", Namespace = "https://www.enett.com/services/messages/2013/11", IsNullable = true)]
    public class AmendVANResponse11 : AmendVANResponse1 {}

    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "https://www.enett.com/services/messages/2013/11")]
    [XmlRootAttribute("CancelVANRequest", Namespace = "https://www.enett.com/services/messages/2013/11", IsNullable = true)]
    public class CancelVANRequest1 : CancelVANRequest {}

    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "https://www.enett.com/services/messages/2013/11")]
    [XmlRootAttribute("CancelVANResponse", Namespace = "https://www.enett.com/services/messages/2013/11", IsNullable = true)]
    public class CancelVANResponse11 : CancelVANResponse1 {}

    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "https://www.enett.com/services/messages/2013/11")]
    [XmlRootAttribute("GetVANRequest", Namespace = "https://www.enett.com/services/messages/2013/11", IsNullable = true)]
    public class GetVANRequest1 : GetVANRequest {}

    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "https://www.enett.com/services/messages/2013/11")]
    [XmlRootAttribute("GetVANResponse", Namespace = "https://www.enett.com/services/messages/2013/11", IsNullable = true)]
    public class GetVANResponse1 : GetVANResponse {}

    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "https://www.enett.com/services/messages/2013/11")]
    [XmlRootAttribute("VanHistory", Namespace = "https://www.enett.com/services/messages/2013/11", IsNullable = true)]
    public class VanHistory1 : VanHistory {}

    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "https://www.enett.com/services/messages/2013/11")]
    [XmlRootAttribute("FxHistory", Namespace = "https://www.enett.com/services/messages/2013/11", IsNullable = true)]
    public class FxHistory1 : FxHistory {}

    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "https://www.enett.com/services/messages/2013/11")]
    [XmlRootAttribute("GetFxQuoteRequest", Namespace = "https://www.enett.com/services/messages/2013/11", IsNullable = true)]
    public class GetFxQuoteRequest1 : GetFxQuoteRequest {}

    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "https://www.enett.com/services/messages/2013/11")]
    [XmlRootAttribute("GetFxQuoteResponse", Namespace = "https://www.enett.com/services/messages/2013/11", IsNullable = true)]
    public class GetFxQuoteResponse11 : GetFxQuoteResponse1 {}
}
