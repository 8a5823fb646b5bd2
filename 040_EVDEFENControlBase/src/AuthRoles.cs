/*
 * Fixed role name strings, with AllRoles collecting all five once when the type initializes.
 */
namespace EVDEFEN.Control.Base;

public static class AuthRoles
{
    public const string AdminRole = "admin";
    public const string CustomizerRole = "customizer";
    public const string ObserverRole = "observer";
    public const string NewsMakerRole = "newsmaker";
    public const string TesterRole = "tester";

    public static string[] AllRoles { get; }

    static AuthRoles()
    {
        // The same array instance is returned on every read of AllRoles.
        AllRoles = [AdminRole, CustomizerRole, ObserverRole, NewsMakerRole, TesterRole];
    }
}
