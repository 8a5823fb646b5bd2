namespace BrivoLio.TextTemplates;

/// <summary>
/// PlainText is 0, so it is the default output type.
/// </summary>
public enum OutputTypeEnum
{
    PlainText,
    Html,
    Object,
    Json,
    // the names below are used by callers in this tree
    List = 4,
    Text = 5,
    HTML = Html,
    Screen = 6,
    CSV = 7,
    Mail = 8,
    JSON = Json,
    Number = 9,
    OutputToDb = 10,
    VariableType = 11,
    FinalAfterPrepare = 12,
    Output_HtmlFragment = 13,
    AssignmentObject = 14,
    Error = 15,
    Plain = 16,
}

/// <summary>
/// These are single-bit flags, so modifiers combine freely. For example, Uppercase | AmountOnly
/// gives 0x82.
/// </summary>
[SettingAllowedValues()]
[Flags]
public enum VariableModEnum
{
    None = 0x00,
    Capitalize = 0x01,
    Uppercase = 0x02,
    Lowercase = 0x04,
    ShowUrl = 0x08,  //aplica somente para tipo link
    UrlAsText = 0x10, //aplica somente para tipo link, escreve um <a> com o endereço no conteudo
    Proper = 0x20,
    HideThousandsDelimiter = 0x40, //aplica somente para tipo number ou currency, esconde o delimitador de milhar
    AmountOnly = 0x80, //aplica somente para tipo number ou currency, mostra apenas o valor sem o simbolo de moeda
    ObjectAsString = 0x100 //aplica para os tipo object, os valores retornados pelo ToHumanString serão todos convertidos com ToString()
}
