/*
 * Base for the API controllers: it keeps the injected data-context helper and opens fast-read
 * contexts tagged with the caller's name.
 */
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Helpers;

namespace EVDEFEN.SkyDesk.API.Controllers
{
    public class BaseApiController : ControllerBase
    {
        private readonly IDataContextHelper _dataContextHelper;

        public BaseApiController(IDataContextHelper dataContextHelper)
        {
            _dataContextHelper = dataContextHelper;
        }

        protected DataContext GetFastReadDataContext(string businessContext)
        {
            return _dataContextHelper.GetFastReadDataContext(businessContext, CurrentUserName);
        }

        /// <summary>
        /// Returns an empty string when there is no authenticated identity or the identity has no
        /// name, so the context label never receives null.
        /// </summary>
        protected string CurrentUserName => User?.Identity?.IsAuthenticated == true
            ? User.Identity?.Name ?? string.Empty
            : string.Empty;
    }
}
