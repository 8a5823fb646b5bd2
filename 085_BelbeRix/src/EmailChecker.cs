/*
 * Reports whether any entry of the split input parses as a mail address whose parsed address
 * equals that entry exactly.
 */
namespace BelbeRix;

public class EmailChecker
{
	public static bool IsValidEmail(string strIn)
	{
		var	splittedEmails = strIn.SplitToArray();
		bool	isValid = false;
		foreach (var splittedEmail in splittedEmails)
		{
			try
			{
				var	addr = new System.Net.Mail.MailAddress(splittedEmail);
				isValid |= addr.Address == splittedEmail;
			}
			catch
			{
			}
		}

		return isValid;
	}

	public static bool CheckEmail(string email)
	{
		return IsValidEmail(email);
	}
}
