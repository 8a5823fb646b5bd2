/*
 * Joins an exception's message with the message of each inner exception, one per line, every inner
 * one indented four spaces.
 */
namespace BelbeRix;

public static class ExceptionExtender
{
	public static string FullMessage(this Exception ex)
	{
		var	sb = new System.Text.StringBuilder(ex.Message);
		int	indent = 1;
		for (	var inner = ex.InnerException;
				inner != null;
				inner = inner.InnerException)
		{
			sb.AppendLine();
			sb.Append(' ', indent * 4);
			sb.Append(inner.Message);
		}

		return sb.ToString();
	}
}
