using System;
using System.Data.Common;
using System.Data.SqlClient;
using BelbeRix;
using BrivoLio;
using BelbeRix.Reliable;

namespace EVDEFEN.Travel.Transfer
{
    /// <summary>
    /// Opens connections to the Transfer back-office database (SQL Server) by the name of a
    /// configured connection string.
    /// </summary>
    public static class TransferConnectionHelper
    {
        public static DbConnection GetOpenedTransferConnection(DataContext context, string connectionStringName)
        {
            var connection = new SqlConnection(GetConnectionString(connectionStringName));
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Same connection wrapped so that transient failures are retried with the given policy.
        /// </summary>
        public static DbConnection GetOpenedReliableTransferConnection(DataContext context, string connectionStringName, int maxRetry,
            bool useFastFirstRetry, int minDelay, int maxDelay, int deltaBackoff)
        {
            DbConnection connection = new DbReliableConnection(new SqlConnection(GetConnectionString(connectionStringName)),
                maxRetry, useFastFirstRetry, minDelay, maxDelay, deltaBackoff);
            connection.Open();
            return connection;
        }

        private static string GetConnectionString(string connectionStringName)
        {
            var cs = EVDEFEN.Configuration.Manager.Default.GetConnectionString(connectionStringName);
            if (cs == null || string.IsNullOrWhiteSpace(cs.ConnectionString))
                throw new ApplicationException("Cannot get ConnectionStringConfiguration " + connectionStringName);
            return cs.ConnectionString;
        }
    }
}
