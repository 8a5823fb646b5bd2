/*
 * Adds the constructor that passes the data context helper to the base and keeps it for this
 * controller.
 */
using EVDEFEN.SkyDesk.Services.Helpers;

namespace EVDEFEN.SkyDesk.API.Controllers
{
    public sealed partial class AppController
    {
        public AppController(DataContextHelper dataContextHelper) : base(dataContextHelper)
        {
            _dataContextHelper = dataContextHelper;
        }
    }
}
