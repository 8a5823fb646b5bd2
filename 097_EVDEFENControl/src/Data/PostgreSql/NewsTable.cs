/*
 * Moves news items between CentralNews objects and the News table in PostgreSQL, using a
 * connection the caller opens and owns. The two readers select the same fourteen columns in the
 * same order and build objects by column position, while the writers bind every field as a named
 * parameter. AddAsync inserts a row, and UpdateAsync overwrites everything except Id and Created
 * after stamping the update time and user. Deletion is soft: DeleteAsync only sets Deleted and
 * DeletedBy and then saves through UpdateAsync. Errors are logged and turned into an empty result,
 * null or false rather than thrown.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Npgsql;
using BelbeRix;
using EVDEFEN.News.Base;

namespace EVDEFEN.Control.Data.PostgreSql;

public class NewsTable: DbTableBase
{
	public NewsTable(ILogger logger) : base(logger)
	{
	}

	public override string Name => "News";

	/// <summary>
	/// NewsType holds the enum member's name as text, and the readers parse it back by that name.
	/// Deleted stays NULL until DeleteAsync sets it.
	/// </summary>
	public override string CreateSql =>
		"""
		create table News
		(
		    Id           TEXT not null
		        constraint News_pk
		            primary key,
		    Created      timestamp with time zone not null,
		    Updated      timestamp with time zone not null,
		    Title        TEXT,
		    Preview      TEXT,
		    Body         TEXT,
		    NewsType     TEXT not null,
		    PublishBegin timestamp with time zone,
		    PublishEnd   timestamp with time zone,
			Deleted      timestamp with time zone,
		    CreatedBy    TEXT,
			UpdatedBy    TEXT,
		    DeletedBy    TEXT,
			Resolved     timestamp with time zone
		);
		""";

	public async Task<IEnumerable<CentralNews>> GetAllNewsAsync(NpgsqlConnection conn)
	{
		try
		{
			// The ordinals read below depend on this column order, which GetNewsAsync repeats; a
			// column added to one list has to be added to both and to the constructor calls.
			await using NpgsqlCommand cmd = new("select Id, Created, Updated, Title, Preview, Body, NewsType, PublishBegin, PublishEnd, Deleted,\nCreatedBy, UpdatedBy, DeletedBy, Resolved\nfrom News", conn);
			await using var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false);
			List<CentralNews> list = new();
			while (await reader.ReadAsync().ConfigureAwait(false))
			{
				// A NULL CreatedBy becomes an empty string, while the other nullable text columns
				// stay null. If a stored NewsType is not a member name, Enum.Parse throws, and the
				// whole list is lost to the catch below.
				list.Add(new(
					reader.GetString(0), 
					reader.GetDateTime(1), 
					reader.GetDateTime(2), 
					reader.IsDBNull(3) ? null : reader.GetString(3),
					reader.IsDBNull(4) ? null : reader.GetString(4),
					reader.IsDBNull(5) ? null : reader.GetString(5),
					System.Enum.Parse<NewsTypeEnum>(reader.GetString(6)),
					reader.IsDBNull(7) ? null : reader.GetDateTime(7),
					reader.IsDBNull(8) ? null : reader.GetDateTime(8),
					reader.IsDBNull(9) ? null : reader.GetDateTime(9),
					reader.IsDBNull(10) ? string.Empty: reader.GetString(10),
					reader.IsDBNull(11) ? null : reader.GetString(11),
					reader.IsDBNull(12) ? null: reader.GetString(12),
					reader.IsDBNull(13) ? null : reader.GetDateTime(13)
				));
			}
			return list.ToArray();
		}
		catch (System.Exception ex)
		{
			Logger.LogCritical(ex, "Table {Name}: GetAllNewsAsync", Name);
		}

		// Reached only after a logged exception, so a caller sees the same empty result for a
		// failed read as for an empty table.
		return [];
	}

	/// <summary>
	/// Returns null both when no row has this Id and when the query fails. Because Id is the
	/// primary key, at most one row is read.
	/// </summary>
	public async Task<CentralNews?> GetNewsAsync(NpgsqlConnection conn, string newsId, CancellationToken ct)
	{
		try
		{
			await using DbCommand cmd = new NpgsqlCommand(
					"select Id, Created, Updated, Title, Preview, Body, NewsType, PublishBegin, PublishEnd, Deleted,\nCreatedBy, UpdatedBy, DeletedBy, Resolved\nfrom News where Id=@Id", conn).Parameter(
					"@Id", newsId);
			await using DbDataReader reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
			return await reader.ReadAsync(ct).ConfigureAwait(false)
				? new(reader.GetString(0),
					reader.GetDateTime(1),
					reader.GetDateTime(2),
					reader.IsDBNull(3) ? null : reader.GetString(3),
					reader.IsDBNull(4) ? null : reader.GetString(4),
					reader.IsDBNull(5) ? null : reader.GetString(5),
					System.Enum.Parse<NewsTypeEnum>(reader.GetString(6)),
					reader.IsDBNull(7) ? null : reader.GetDateTime(7),
					reader.IsDBNull(8) ? null : reader.GetDateTime(8),
					reader.IsDBNull(9) ? null : reader.GetDateTime(9),
					reader.IsDBNull(10) ? string.Empty : reader.GetString(10),
					reader.IsDBNull(11) ? null : reader.GetString(11),
					reader.IsDBNull(12) ? null : reader.GetString(12),
					reader.IsDBNull(13) ? null : reader.GetDateTime(13)
				)
				: null;
		}
		catch (System.Exception ex)
		{
			Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(GetNewsAsync));
		}

		return null;
	}

	/// <summary>
	/// Writes the object's timestamps exactly as they are set, without stamping them here. A
	/// duplicate Id breaks News_pk and is logged as an error, and the method returns false.
	/// </summary>
	public async Task<bool> AddAsync(NpgsqlConnection conn, CentralNews news)
	{
		try
		{
			await using DbCommand cmd = new NpgsqlCommand("insert into News \n    (Id, Created, Updated, Title, Preview, Body, NewsType, PublishBegin, PublishEnd, Deleted, CreatedBy, UpdatedBy, DeletedBy, Resolved) \nVALUES (@Id, @Created, @Updated, @Title, @Preview, @Body, @NewsType, @PublishBegin, @PublishEnd, @Deleted, @CreatedBy, @UpdatedBy, @DeletedBy, @Resolved )", conn)
				.Parameter("@Id", news.Id)
				.Parameter("@Created", news.CreatedUtc)
				.Parameter("@Updated", news.UpdatedUtc)
				.Parameter("@Title", news.Title)
				.Parameter("@Preview", news.Preview)
				.Parameter("@Body", news.Body)
				.Parameter("@NewsType", news.NewsType.ToString())
				.Parameter("@PublishBegin", news.PublishBeginUtc)
				.Parameter("@PublishEnd", news.PublishEndUtc)
				.Parameter("@Deleted", news.DeletedUtc)
				.Parameter("@CreatedBy", news.CreatedBy)
				.Parameter("@UpdatedBy", news.UpdatedBy)
				.Parameter("@DeletedBy", news.DeletedBy)
				.Parameter("@Resolved", news.ResolvedUtc);
			// True only when exactly one row was inserted.
			return await cmd.ExecuteNonQueryAsync().ConfigureAwait(false) == 1;
		}
		catch (NpgsqlException ex)
		{
			Logger.LogError(ex, "Table {Name}: Add", Name);
		}
		catch (System.Exception ex)
		{
			Logger.LogCritical(ex, "Table {Name}: Add", Name);
		}

		return false;
	}
	
	/// <summary>
	/// Changes the caller's object before writing, so on success the object already carries the new
	/// Updated stamp and updater.
	/// </summary>
	public async Task<bool> UpdateAsync(NpgsqlConnection conn, CentralNews news, string userName)
	{
		var oldUpdated = news.UpdatedUtc;
		news.UpdatedUtc = System.DateTime.UtcNow;
		var oldUpdater = news.UpdatedBy;
		news.UpdatedBy = userName;
		try
		{
			// Id and Created are not in the set list, so an update never changes them, but
			// CreatedBy is rewritten from the object.
			await using DbCommand cmd = new NpgsqlCommand("update News \nset Updated=@Updated, Title=@Title, Preview=@Preview, Body=@Body, NewsType=@NewsType, \nPublishBegin=@PublishBegin, PublishEnd=@PublishEnd, Deleted=@Deleted, CreatedBy=@CreatedBy, UpdatedBy=@UpdatedBy, \nDeletedBy=@DeletedBy, Resolved=@Resolved\nwhere Id=@Id", conn)
				.Parameter("@Id", news.Id)
				.Parameter("@Updated", news.UpdatedUtc)
				.Parameter("@Title", news.Title)
				.Parameter("@Preview", news.Preview)
				.Parameter("@Body", news.Body)
				.Parameter("@NewsType", news.NewsType.ToString())
				.Parameter("@PublishBegin", news.PublishBeginUtc)
				.Parameter("@PublishEnd", news.PublishEndUtc)
				.Parameter("@Deleted", news.DeletedUtc)
				.Parameter("@CreatedBy", news.CreatedBy)
				.Parameter("@UpdatedBy", news.UpdatedBy)
				.Parameter("@DeletedBy", news.DeletedBy)
				.Parameter("@Resolved", news.ResolvedUtc);

			// Returns false when no row has this Id, which means zero rows were affected.
			return await cmd.ExecuteNonQueryAsync().ConfigureAwait(false) == 1;
		}
		catch (System.Exception ex)
		{
			Logger.LogCritical(ex, "Table {Name}: Update", Name);
		}

		// Reached only after an exception, and puts back the previous stamp and updater.
		news.UpdatedUtc = oldUpdated;
		news.UpdatedBy = oldUpdater;
		
		return false;
	}
	
	/// <summary>
	/// Each item is saved by its own update with no shared transaction, and the loop stops at the
	/// first failure. With three items where the second fails, the first stays deleted, the third
	/// is untouched, and the result is false.
	/// </summary>
	public async Task<bool> DeleteAsync(NpgsqlConnection conn, IEnumerable<CentralNews> newses, string userName)
	{
		try
		{
			foreach (var news in newses)
			{
				if (!await DeleteAsync(conn, news, userName).ConfigureAwait(false)) return false;
			}

			return true;
		}
		catch (System.Exception ex)
		{
			Logger.LogCritical(ex, "Table {Name}: {Method}", Name, nameof(DeleteAsync));
		}

		return false;
	}
	
	public async Task<bool> DeleteAsync(NpgsqlConnection conn, CentralNews news, string userName)
	{
		try
		{
			// Compares with a nullable DateTime, so a null DeletedUtc compares false and the item
			// gets deleted. One that is already in the past returns true without writing, and a
			// future one is replaced by the current time.
			if (news.DeletedUtc < System.DateTime.UtcNow) return true;

			news.DeletedUtc = System.DateTime.UtcNow;
			news.DeletedBy = userName;

			// If this fails, UpdateAsync restores only Updated and UpdatedBy, so DeletedUtc and
			// DeletedBy stay set on the object.
			return await UpdateAsync(conn, news, userName).ConfigureAwait(false);
		}
		catch (System.Exception ex)
		{
			Logger.LogCritical(ex, "Table {Name}: Delete", Name);
		}

		return false;
	}
}
