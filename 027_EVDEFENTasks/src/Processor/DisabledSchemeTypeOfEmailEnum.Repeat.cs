/*
 * Two email kinds; First, being zero, is the default value.
 */
namespace EVDEFEN.Tasks.Processor;

public enum DisabledSchemeTypeOfEmailEnum
{
	First = 0,
	Second = 1,
}
