using System.Data.Common;

namespace EVDEFEN.DictSync.DataAccess
{
    /// <summary>
    /// This interface is user to create DBConnection object.
    /// </summary>
    public interface IDbConnectionFabric
    {
        /// <summary>
        /// Returns a new connection each call; the caller opens and disposes it.
        /// </summary>
        DbConnection CreateConnection();
    }
}
