/*
 * Returns the scheme folders a user may see: public folders and folders whose Owner is that user,
 * taken from the global collection. In sandbox mode the list is narrowed further to folders with
 * no creator or created by the user. Before reading, the private folders of the current user's
 * settings are moved into the global collection.
 */
using System.Collections.Generic;
using System.Linq;

using BrivoLio.Settings.Data;

using BelbeRix;

namespace EVDEFEN.Web.Services.Helpers;
public static class SchemeFolderHelper
{
    public static IList<SchemeFolder> GetList(string userName)
    {
        MigrateTo2ndVersion(userName);

        // Owner is compared case-sensitively here, while CreatedBy below ignores case.
        var folders = BrivoLio.Settings.GlobalSettings.SchemePublicFolders.Folders.Where(n => n.IsPublic || n.Owner == userName).ToList();
        if (BrivoLio.Settings.GlobalSettings.UISandboxMode)
        {
            folders = folders.Where(n => n.CreatedBy.IsEmpty() || n.CreatedBy.EqualsIgnoreCase(userName)).ToList();
        }
        return folders;
    }

    /// <summary>
    /// The folders of the signed-in user, as GetList gives them.
    /// </summary>
    public static IList<SchemeFolder> GetList_Old() => GetList(User.UserContext.Current.UserName);

    /// <summary>
    /// Private folders in the current context's settings are given userName as owner. They are
    /// added to the global collection, which is then assigned back. After that the personal
    /// collection is replaced with an empty one, so a later call reading these same settings finds
    /// nothing to move and returns early.
    /// </summary>
    private static void MigrateTo2ndVersion(string userName)
    {
        var chb = User.UserContext.Current.GetSettings().SchemeFolders.Folders.Where(n => !n.IsPublic).ToList();
        if (chb.Count == 0)
        {
            return;
        }
        var pubcol = BrivoLio.Settings.GlobalSettings.SchemePublicFolders;
        foreach (var folder in chb)
        {
            folder.Owner = userName;
            pubcol.Add(folder);
        }
        BrivoLio.Settings.GlobalSettings.SchemePublicFolders = pubcol;

        User.UserContext.Current.GetSettings().SchemeFolders = new SchemeFolderCollection();
    }
}
