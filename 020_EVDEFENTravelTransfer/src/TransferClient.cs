using System;
using System.Data.Common;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Transfer.DataAccess;

namespace EVDEFEN.Travel.Transfer
{
    /// <summary>
    /// A client (member) of a customer account in the Transfer back office, read from the Client
    /// table by its memberno: the contact details and the notes kept for it.
    /// </summary>
    public class TransferClient
    {
        public TransferClient()
        {
            this.Contact = new Contact();
        }

        [DatabaseField("Memberno")]
        public int MemberNo { get; set; }

        public Contact Contact { get; set; }

        [DatabaseField]
        public string Notes { get; set; }

        /// <summary>
        /// The client with the given memberno. Throws ArgumentException when there is no such row,
        /// as TransferAgency.Get does for a wrong account.
        /// </summary>
        public static TransferClient GetClient(DataContext context, int memberNo)
        {
            using (DbConnection conn = ((TransferConnector)BackofficeAppConnector.Default).GetOpenedConnection(context))
            {
                TransferClient result;
                string selectCommand = @"SELECT [Memberno]
,CAST([Adr1] as nvarchar(300)) [Adr1]
,CAST([Adr2] as nvarchar(300)) [Adr2]
,[Zip]
,[City]
,[Country]
,[Phone1]
,[Phone2]
,[Email]
,CAST([Notes] as nvarchar(max)) [Notes]
FROM [Client] WITH(NOLOCK) WHERE [Memberno] = @Memberno";

                using (var command = conn.Command(selectCommand)
                    .Parameter("@Memberno", memberNo))
                {
                    using (var reader = command.ExecuteReader(System.Data.CommandBehavior.SingleRow))
                    {
                        if (!reader.Read())
                            throw new ArgumentException(string.Format("Wrong client memberno {0}", memberNo));
                        result = new TransferClient();
                        DBHelper.BindReaderWithObject(reader, result);
                        DBHelper.BindReaderWithObject(reader, result.Contact);
                        reader.Close();
                    }
                }
                return result;
            }
        }
    }
}
