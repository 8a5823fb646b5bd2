/*
 * Serves archived web log bodies by key. GetFileContentAsync looks the key up in the history store
 * and returns the stored request or response as text. GetFullKeyAsync builds that key from host,
 * application, process id, access time and appendage, so a caller can get the key first and then
 * fetch the content.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using EVDEFEN.Processor.History;
using WebLog.Archived;

namespace EVDEFEN.API.Controllers;

[ApiController]
[ApiVersionNeutral]
[Route("[controller]/[action]")]
[Authorize(AuthenticationSchemes = "API Key")]
public class RemoteWebLogController : Controller
{
	private readonly DataContext _dataContext;

	public RemoteWebLogController(DataContext dataContext)
	{
		_dataContext = dataContext;
	}

	[Authorize]
	[HttpGet]
	public async Task<string> GetFileContentAsync(string fullKey, bool getRequest, CancellationToken ct)
	{
		var tinfo = HistorySession.GetWebLogStoredData(_dataContext, fullKey);
		if (tinfo == null) throw new ArgumentException($"No WebLog item was found with the supplied fullKey = \"{fullKey}\".");
		var logHost = tinfo.Host;

		// When the entry was logged on another host, its host is replaced with this machine's name
		// before the body is read.
		if (!string.Equals(logHost, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
		{
			tinfo.Host = Environment.MachineName;
		}
		var fileBody = getRequest ? await tinfo.GetRequestAsStringAsync(ct) : await tinfo.GetResponseAsStringAsync(ct);
		// A missing body is reported as an argument error, just like a missing key.
		if (fileBody == null) throw new ArgumentException("No WebLog file was found within all the expected folders.");

		return await Task.FromResult(fileBody);
	}

	[Authorize]
	[HttpGet]
	public async Task<string> GetFullKeyAsync(string host, string application, int processid, DateTime accesstime, int appendage, CancellationToken ct)
	{
		string key = DbStoredData.GetFullKey(host, application, processid, accesstime, appendage);
		return await Task.FromResult(key);
	}
}
