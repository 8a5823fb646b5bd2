using System.Data.Common;
using EVDEFEN.Configuration;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Data;

/// <summary>
/// The e-mail addresses of the back office's users (ApplicationUser), the contacts a problem can
/// be sent to.
/// </summary>
public class ContactStorage : IContactStorage
{
    public async Task<ContactEmail[]> GetContactsAsync(CancellationToken ct = default)
    {
        await using DbConnection conn = TgConfigStorage.Open();
        await using DbCommand cmd = conn.Command("select distinct Email from ApplicationUser where not IsDeleted and coalesce(Email, '') <> '' order by Email");
        await using DbDataReader reader = await cmd.ExecuteReaderAsync(ct);
        List<ContactEmail> result = [];
        while (await reader.ReadAsync(ct))
            result.Add(new ContactEmail(reader.GetString(0), "ApplicationUser"));
        return result.ToArray();
    }
}
