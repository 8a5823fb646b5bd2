/*
 * Inserts and deletes notes on a booking in the back office database. It works through the
 * connector registered as the default back office one, which must be a TransferConnector.
 */
using System;
using System.Data.Common;
using BelbeRix;
using BrivoLio;

namespace EVDEFEN.Travel.Transfer
{
    /// <summary>
    /// A note on a Transfer booking (the back office's "message" table): a title, an optional
    /// longer text, who wrote it and when.
    /// </summary>
    public class TransferBookMessage
    {
        public TransferBookMessage(string uid, int bookingId)
        {
            Uid = uid;
            BookingId = bookingId;
        }

        /// <summary>
        /// Zero until SaveBookMessage stores the message and reads the new id back.
        /// </summary>
        public int Id { get; private set; }
        public int BookingId { get; }
        public string Uid { get; }
        public string Title { get; set; }
        public string Text { get; set; }

        /// <summary>
        /// Inserts the message; titles are cut to the 50 characters the column holds.
        /// </summary>
        public static void SaveBookMessage(DataContext context, TransferBookMessage message)
        {
            // A null title is stored as empty; a 60-character title keeps only its first 50
            // characters.
            var title = message.Title ?? "";
            if (title.Length > 50) title = title.Substring(0, 50);
            // Each call opens its own connection and disposes it together with the command.
            using (var conn = (BackofficeAppConnectorDefault).GetOpenedConnection(context))
            using (DbCommand cmd = conn.Command(@"INSERT INTO message (booking, title, text, uid, created)
OUTPUT INSERTED.id
VALUES (@booking, @title, @text, @uid, @created)")
                       .Parameter("@booking", message.BookingId)
                       .Parameter("@title", title)
                       .Parameter("@text", message.Text ?? "")
                       .Parameter("@uid", message.Uid ?? "")
                       .Parameter("@created", DateTimeHelper.BackOfficeNow))
            {
                // OUTPUT INSERTED.id makes the insert return the new row's id as a scalar; when
                // nothing comes back, Id keeps its old value.
                var id = cmd.ExecuteScalar();
                if (id != null && id != DBNull.Value) message.Id = Convert.ToInt32(id);
            }
        }

        public static void DeleteBookMessage(DataContext context, int id)
        {
            using (var conn = (BackofficeAppConnectorDefault).GetOpenedConnection(context))
            using (DbCommand cmd = conn.Command("DELETE FROM message WHERE id=@id").Parameter("@id", id))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Evaluated on each use; throws ApplicationException when the default connector is missing
        /// or of another type.
        /// </summary>
        private static TransferConnector BackofficeAppConnectorDefault =>
            EVDEFEN.Travel.DataFabric.BackofficeAppConnector.Default as TransferConnector
            ?? throw new ApplicationException("TransferConnector is not configured.");
    }
}
