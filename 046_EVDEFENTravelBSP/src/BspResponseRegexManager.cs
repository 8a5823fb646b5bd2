/*
 * Maps each RegexType to a pattern for pulling values out of HTML responses, such as cookies,
 * URLs, form fields, tax arrays and the final refund text. GetRegex is an extension on the enum
 * and builds each Regex only on first request. Built instances sit in a static cache shared by all
 * callers. Creation runs under a one-slot semaphore and rechecks the cache there, so a caller that
 * waited on the lock reuses the first caller's instance instead of adding the key twice.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;

namespace EVDEFEN.Travel.BSP;

public static class BspResponseRegexManager
{
	#region RegularExpressions

	/// <summary>
	/// RegexOptions.Compiled is added in GetRegex, not here. StartUrl uses \k&lt;num&gt;, so the
	/// ar_action index must equal the bd index matched just before it. The refund patterns use
	/// Singleline, which lets .*? cross line breaks and span table rows. FinalMsgs captures any
	/// text run of 15 to 300 characters bounded by &gt; or a newline on the left and &lt; or a
	/// newline on the right.
	/// </summary>
	private static readonly Dictionary<RegexType, (string, RegexOptions)> RegularExpressions = new()
	{
		{ RegexType.SetCookie, ("ASPSESSIONID\\w+=[^\\s;]+", RegexOptions.None) },
		{ RegexType.StartUrl, ("bd\\[(?<num>\\d{1,3})\\]=\"(\\d{1,3}SE)\";ar_action\\[\\k<num>\\]=\"\\/(?<value>[^\"\\/]+)\\/[^\"]*\";", RegexOptions.None)},
		{ RegexType.ExtId, ("var extId=\"([\\w\\.\\d]+)", RegexOptions.None) },
		{ RegexType.S3s, ("consulta_duplicados.asp\\?rif=\\w+&s3s=[^\"]+", RegexOptions.None) },
		{ RegexType.Step17Url, ("<a id=pop_refapl href=\\\"\\.\\.([^\\\"]+)\\\">", RegexOptions.None) },
		{ RegexType.CheckUrl, ("<a href=\"(?<value>asoc_billete\\d+\\.asp\\?codigo=\\d{10}\\.\\d{2}((&amp;)|(&))airline=\\d{3})\">", RegexOptions.None)},
		{ RegexType.RefundedDoc, ("Associated BSPlink Refund Application\\/Authorit.*?Document.*?<\\/tr>.*?<td.*?(<nobr>(?<value>\\d{5,12})<\\/nobr>).*?<\\/td>", RegexOptions.Multiline | RegexOptions.Singleline)},
		{ RegexType.AuthorizationDate, ("Associated BSPlink Refund Application\\/Authorit.*?Authorization Date.*?<\\/tr>.*?<td.*?<\\/td>.*?<td.*?<\\/td>.*?<td.*?<\\/td>.*?<td.*?<\\/td>.*?<td.*?<\\/td>.*?<td.*?(?<value>[^<>]*?)<\\/td>", RegexOptions.Multiline | RegexOptions.Singleline)},
		{ RegexType.Settlement, ("Associated BSPlink Refund Application\\/Authorit.*?Settlement Period.*?<\\/tr>.*?<td.*?<\\/td>.*?<td.*?<\\/td>.*?<td.*?<\\/td>.*?<td.*?<\\/td>.*?<td.*?<\\/td>.*?<td.*?<\\/td>.*?<td.*?(?<value>[^<>]*?)<\\/td>", RegexOptions.Multiline | RegexOptions.Singleline)},
		{ RegexType.CiaValue, ("input\\s+type=\\\"text\\\"\\s+name=\\\"cia_code\\\"\\s+value=\\\"(\\d+)\\\"", RegexOptions.None) },
		{ RegexType.CiaData, ("<input\\s+type=\\\"text\\\"\\s+name=\\\"cia_code\\\"[\\s\\S]+onchange=\\\"getCiaData\\(this\\.value,(\\d+)\\)\\\"", RegexOptions.None) },
		{ RegexType.AdditionalFields, ("<input[^>]+type=\"?(text|hidden)\"?[^<>]*?name=\"?(?<name>\\w+)\"?[^<>]*?value=\"(?<value>([^<>\"]+)?)\"", RegexOptions.Singleline) },
		{ RegexType.Checkboxes, ("<input[^>]+type=checkbox[^>]*name=\"(?<name>\\w+)\"[^>]*value=\"(?<value>([^\"]+)?)[^>]*checked", RegexOptions.Singleline)},
		{ RegexType.IsoTax_Iso, ("iso_tax\\.iso=new\\sArray\\((.*?)\\);", RegexOptions.Singleline) },
		{ RegexType.IsoTax_Orden, ("iso_tax\\.orden=new\\sArray\\((.*?)\\);", RegexOptions.Singleline) },
		{ RegexType.IsoTax_Tax, ("iso_tax\\.tax=new\\sArray\\((.*?)\\);", RegexOptions.Singleline) },
		{ RegexType.Monedas, ("<select\\sname=\"monedas\"[\\s\\S]*<option\\s+value=\"(.*)\"\\s+selected>", RegexOptions.None) },
		{ RegexType.Cnj, ("(?<value><td>CNJ<\\/td>.*?value=\"(?<name>\\d{10})\".*?<\\/nobr>)", RegexOptions.Multiline | RegexOptions.Singleline) },
		{ RegexType.CiaValues, ("cia\\.(?<name>\\w+)=((\"(?<value>[^\"]*)\")|true|false);", RegexOptions.None) },
		{ RegexType.FinalOk, ("The\\srefund\\shas\\sbeen\\sissued", RegexOptions.None) },
		{ RegexType.FinalMsgs, ("[>\\n]([^<>\\n]{15,300})[<\\n]", RegexOptions.None) },
	};

	#endregion

	#region fields

	/// <summary>
	/// GetRegex is the only shown writer. Entries are added once and never removed.
	/// </summary>
	public static readonly Dictionary<RegexType, Regex> _cachedRegex = new();
	/// <summary>
	/// An initial and maximum count of one makes this a mutual-exclusion lock. Wait is synchronous,
	/// so the calling thread blocks.
	/// </summary>
	public static readonly SemaphoreSlim _cachedRegexLock = new(1, 1);

	
	/// <summary>
	/// All 21 members have an entry in RegularExpressions. Only a value cast from an out-of-range
	/// integer reaches the ArgumentException in GetRegex.
	/// </summary>
	public enum RegexType
	{
		SetCookie,
		StartUrl,
		ExtId,
		S3s,
		Step17Url,
		CheckUrl,
		RefundedDoc,
		AuthorizationDate,
		Settlement,
		CiaValue,
		CiaData,
		AdditionalFields,
		Checkboxes,
		IsoTax_Iso,
		IsoTax_Orden,
		IsoTax_Tax,
		Monedas,
		Cnj,
		CiaValues,
		FinalOk,
		FinalMsgs
	}

	/// <summary>
	/// Callers can write RegexType.ExtId.GetRegex(). The first call for a type builds and stores
	/// the Regex, and later calls return that same instance.
	/// </summary>
	public static Regex GetRegex(this RegexType regexType)
	{
		if (_cachedRegex.ContainsKey(regexType))
		{
			return _cachedRegex[regexType];
		}
		else
		{
			_cachedRegexLock.Wait();
			try
			{
				// Another thread may have built this type while this one waited. Without this
				// recheck, Add would throw on the duplicate key.
				if (_cachedRegex.ContainsKey(regexType))
				{
					return _cachedRegex[regexType];
				}

				if (!RegularExpressions.ContainsKey(regexType)) throw new ArgumentException("RegularExpressions not found");
				// The table's options are combined with Compiled. For example, RefundedDoc ends up
				// as Multiline | Singleline | Compiled.
				var regex = new Regex(RegularExpressions[regexType].Item1, RegularExpressions[regexType].Item2 | RegexOptions.Compiled);
				_cachedRegex.Add(regexType, regex);
				return regex;
			}
			finally
			{
				// Releasing in finally means a throw from the Regex constructor or the
				// missing-entry check cannot leave the semaphore held and block every later
				// caller.
				_cachedRegexLock.Release();
			}

		}
	}

	#endregion
}
