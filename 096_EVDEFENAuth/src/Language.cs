namespace EVDEFEN.Auth;

/// <summary>
/// The resource type the forms' localizer reads their texts from (Language.resx).
/// </summary>
public class Language
{
} // class Language
