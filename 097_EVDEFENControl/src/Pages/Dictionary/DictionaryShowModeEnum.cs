/*
 * Three dictionary display modes: all, with client values or with problems.
 */
namespace EVDEFEN.Control.Pages.Dictionary;
public enum DictionaryShowModeEnum
{
    All,
    WithClientValues,
    WithProblems
}
