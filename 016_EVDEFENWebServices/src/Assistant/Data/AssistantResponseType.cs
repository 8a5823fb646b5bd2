/*
 * Reply formats are text, JSON and Markdown, numbered from 1.
 */
namespace EVDEFEN.Web.Services.Assistant.Data;

public enum AssistantResponseType
{
	Text = 1,
	Json,
	Markdown
}
