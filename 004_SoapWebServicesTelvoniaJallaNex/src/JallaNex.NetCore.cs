namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType36
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType37
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/FSNCancelRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType38
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/FSNCancelRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType39
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType4
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/FSNCreateRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType40
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/FSNViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType41
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/MileageRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType42
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/MileageRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType43
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType44
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/NameListRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType45
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/NameListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType46
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/PNRCancelRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType47
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/PNRCancelRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType48
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/PNRChangeRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType49
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/CCReportingDataRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType5
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/PNRViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType50
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/PNRClaimRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType51
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType52
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/PNRDeleteRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType53
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/PNRDisplayRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType54
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/PNRRebookRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType55
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/PNRRetrieveRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType56
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType57
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/PNRSplitRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType58
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ProfileAddAssociationRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType59
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/CCReverseAuthorizationRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType6
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ProfileAddAssociationRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType60
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ProfileDeleteRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType61
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ProfileDeleteRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType62
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType63
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType64
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType65
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ProfileInsertRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType66
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ProfileListRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType67
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ProfileListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType68
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType69
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/CCReverseAuthorizationRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType7
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ProfileReplaceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType70
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ProfileRetrieveRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType71
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ProfileViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType72
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/QueueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType73
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/QueueRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType74
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/RevenueStructureRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType75
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType76
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/RouteListRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType77
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/RouteListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType78
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType79
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/CCValidationRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType8
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType80
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType81
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType82
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType83
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType84
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/TicketEMDIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType85
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType86
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType87
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/TicketExchangeRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType88
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/TicketExchangeRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType89
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/CCValidationRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType9
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/TicketImageRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType90
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/TicketImageRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType91
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/TicketIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType92
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaTypeType", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public enum MediaTypeType93
    {
        /// <remarks/>
        image,
        /// <remarks/>
        webcam,
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,
        /// <remarks/>
        video,
        /// <remarks/>
        logo,
        /// <remarks/>
        map,
    }
}
