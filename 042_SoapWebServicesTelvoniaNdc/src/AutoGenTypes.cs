using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlRoot("LanguageMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
[XmlType(TypeName = "LanguageMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
public class LanguageMetadataType3 : MetadataObjectBaseType3
{

    private string applicationField;

    private string code_ISOField;

    private string code_NLSField;

    private string nameField;

    public string Application
    {
        get => applicationField;
        set => applicationField = value;
    }

    public string Code_ISO
    {
        get => code_ISOField;
        set => code_ISOField = value;
    }

    public string Code_NLS
    {
        get => code_NLSField;
        set => code_NLSField = value;
    }

    public string Name
    {
        get => nameField;
        set => nameField = value;
    }
}


[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlRoot("EquivalentID_MetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
[XmlType(TypeName = "EquivalentID_MetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
public class EquivalentID_MetadataType3 : MetadataObjectBaseType3
{

    private EquivalentID_MetadataTypeEquivID3[] equivIDField;

    [XmlElement("EquivID")]
    public EquivalentID_MetadataTypeEquivID3[] EquivID
    {
        get => equivIDField;
        set => equivIDField = value;
    }
}


[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
public class EquivalentID_MetadataTypeEquivID3
{

    private string equivalentID_KeyField;

    private string iD_ValueField;

    private string ownerField;

    private string metarefsField;

    private string refsField;

    private string metadataKeyField;

    [XmlElement(DataType = "ID")]
    public string EquivalentID_Key
    {
        get => equivalentID_KeyField;
        set => equivalentID_KeyField = value;
    }

    public string ID_Value
    {
        get => iD_ValueField;
        set => iD_ValueField = value;
    }

    public string Owner
    {
        get => ownerField;
        set => ownerField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string metarefs
    {
        get => metarefsField;
        set => metarefsField = value;
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get => refsField;
        set => refsField = value;
    }

    [XmlAttribute(DataType = "ID")]
    public string MetadataKey
    {
        get => metadataKeyField;
        set => metadataKeyField = value;
    }
}


[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlRoot("DescriptionMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
[XmlType(TypeName = "DescriptionMetadataType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
public class DescriptionMetadataType3 : MetadataObjectBaseType3
{

    private string applicationField;

    private string topicField;

    private string hintField;

    private string copyrightField;

    private string sequenceField;

    public string Application
    {
        get => applicationField;
        set => applicationField = value;
    }

    public string Topic
    {
        get => topicField;
        set => topicField = value;
    }

    public string Hint
    {
        get => hintField;
        set => hintField = value;
    }

    public string Copyright
    {
        get => copyrightField;
        set => copyrightField = value;
    }

    [XmlElement(DataType = "positiveInteger")]
    public string Sequence
    {
        get => sequenceField;
        set => sequenceField = value;
    }
}
