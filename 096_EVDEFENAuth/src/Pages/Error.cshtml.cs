using System.Diagnostics;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.Logging;

namespace EVDEFEN.Auth.Pages
{
#nullable disable warnings
	/// <summary>
	/// No caching, so each error response shows its own request id.
	/// </summary>
	[ResponseCache(Duration = 0, Location = ResponseCacheLocation.None, NoStore = true)]
	[IgnoreAntiforgeryToken]
	public class ErrorModel : PageModel
	{
		/// <summary>
		/// Gets or sets the request identifier.
		/// </summary>
		/// <value>
		/// The request identifier.
		/// </value>
		public string RequestId                     { get; set; }

		/// <summary>
		/// Gets a value indicating whether [show request identifier].
		/// </summary>
		/// <remarks>
		/// True if [show request identifier]; otherwise, false.
		/// </remarks>
		public bool ShowRequestId                   => !string.IsNullOrEmpty(RequestId);

		/// <summary>
		/// Initializes a new instance of the <see cref="ErrorModel"/> class.
		/// </summary>
		/// <param name="logger">The logger.</param>
		public ErrorModel(ILogger<ErrorModel> logger)
		{
			_logger = logger;
		} // ErrorModel (constructor)

		/// <summary>
		/// Called when [get].
		/// </summary>
		public void OnGet()
		{
			// The current Activity id is preferred so that the id shown matches distributed
			// traces; the trace identifier is used otherwise.
			RequestId = Activity.Current?.Id ?? HttpContext.TraceIdentifier;
		} // OnGet

		private readonly ILogger<ErrorModel> _logger;
	} // class ErrorModel
} // namespace EVDEFEN.Auth.Pages
