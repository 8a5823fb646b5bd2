using System.Data;
using EVDEFEN.Travel.Transfer.DataAccess;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Transfer
{
  /// <summary>
  ///   A class that stores data from the userinfo database table
  ///   In order to get this information, we use the <see cref="GetExtUser"/> method
  /// </summary>
  public class ExtUser
  {
    public ExtUser()
    {
    }

    public ExtUser(string uid)
    {
      UserID = uid;
    }

    [DatabaseField]
    public string UserID { get; set; }

    [DatabaseField("Firstname")]
    public string FirstName { get; set; }

    [DatabaseField]
    public string Phone { get; set; }

    [DatabaseField]
    public string Fax { get; set; }

    [DatabaseField("EMail")]
    public string Email { get; set; }

    /// <summary>
    ///   User name to display
    /// </summary>
    public string Name => string.IsNullOrWhiteSpace(FirstName) ? UserID : FirstName;

    public override string ToString() { return $"Transfer user: {FirstName} ({UserID})"; }

    /// <summary>
    ///   We can substitute unknown UID with this pseudo user
    /// </summary>
    public static readonly string UnknownUid = "<unknown>";
    /// <summary>
    /// A single shared instance: changing its properties affects every caller that receives it.
    /// </summary>
    public static readonly ExtUser Unknown = new ExtUser(UnknownUid) { FirstName = "Unknown user" };

    /// <summary>
    /// Returns null for a blank uid and the shared Unknown user for the placeholder uid. If no row
    /// matches, the result has only UserID set, so Name falls back to the uid.
    /// </summary>
    public static ExtUser GetExtUser(DataContext context, string uid)
    {
      if (string.IsNullOrWhiteSpace(uid)) return null;
      if (uid == UnknownUid) return Unknown;
      ExtUser ext = new ExtUser(uid);
      using (var conn = (BackofficeAppConnector.Default as TransferConnector).GetOpenedConnection(context))
      {
        // NOLOCK reads without taking shared locks and may return uncommitted rows.
        using (var dbCommand =
          conn.Command("SELECT * FROM [Userinfo] WITH(NOLOCK) WHERE UserID=@UserID").Parameter(
            "@UserID", uid))
        {
          using (var reader = dbCommand.ExecuteReader(CommandBehavior.SingleRow))
          {
            if (reader.Read())
            {
              reader.BindReaderWithObject(ext);
            }
          }
        }
      }

      return ext;
    }
  }
}
