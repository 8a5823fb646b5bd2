/*
 * UsersController derives from BaseController and defines no actions of its own.
 */
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using EVDEFEN.Security;
using BelbeRix;
using EVDEFEN.Web.Admin.Attributes;


namespace EVDEFEN.Web.Admin.Controllers
{
    public class UsersController : BaseController
    {

    }
}
