/*
 * Named assistants, numbered from 1, so zero matches none of them.
 */
namespace EVDEFEN.Web.Services.Assistant.Data
{
	public enum Assistants
	{
		SchemeInterpreter = 1,
		EmailDeveloper,
		FragmentDeveloper
	}
}
