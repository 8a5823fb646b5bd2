namespace EVDEFEN.Travel.TextTemplates;

/// <summary>
/// Shared help texts for variable descriptions.
/// </summary>
public static class StringFormattingDescriptions
{
    /// <summary>
    /// Help on the CLUPST modifiers of text variables, as the text fields spell it out.
    /// </summary>
    public const string ClupstFormattingDescription =
        "CLUPST formatting may be used for converting the text string output. See example below for formatting variables through Source code.\nC = First Letter Of Each Word In The String Will Be In Capital.\nL = all text will be in lowercase. \nU = ALL TEXT WILL BE IN UPPERCASE.\nP = Only the first letter of the string will be in capital.\nS = Will show URL for the link.\nT = Will show URL for the link as text (non-HTML).\nExamples: \n[GDSLeadPaxFirstName_C] \n[GDSLeadPaxLastName_L]\n[OriginCity_U]\n[RemarkVariable_P(ABC)]\n\n";
}
