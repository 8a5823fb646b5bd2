using System.Collections.Generic;
using System.Linq;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Helpers
{
    /// <summary>
    /// The scheme folders as the older scheme pages keep them: public folders in the global
    /// settings, private ones in the settings of their user.
    /// </summary>
    public static class SchemeFolderHelper
    {
        /// <summary>
        /// The public folders, then the current user's private folders.
        /// </summary>
        public static IList<SchemeFolder> GetList_Old()
        {
            var folders = GlobalSettings.SchemePublicFolders.Folders.Where(n => n.IsPublic).ToList();
            folders.AddRange(UserContext.Current.GetSettings().SchemeFolders.Folders.Where(n => !n.IsPublic));
            return folders;
        }
    }
}
