/*
 * Wraps a database transaction so that Commit and Rollback run through a Polly policy. The wrapper
 * reports its owning DbReliableConnection as its connection.
 */
using Polly;
using System.Data.Common;

namespace BelbeRix.Reliable
{
    public class DbReliableTransaction : DbTransaction
    {
        private readonly DbTransaction _transaction;
        private readonly DbReliableConnection _conn;
        private readonly Policy _policy;

        public DbReliableTransaction(Policy policy, DbReliableConnection conn, DbTransaction transaction)
        {
            _policy = policy;
            _conn = conn;
            _transaction = transaction;
        }

        /// <summary>
        /// Gives access to the provider's transaction object for calls that need the unwrapped
        /// type.
        /// </summary>
        public DbTransaction RealTransaction => _transaction;

        /// <summary>
        /// The whole Commit call is run by the policy, so it may be executed again if the policy
        /// retries.
        /// </summary>
        public override void Commit() => _policy.Execute(() => _transaction.Commit());

        public override void Rollback() => _policy.Execute(() => _transaction.Rollback());

        /// <summary>
        /// Returns the wrapping connection rather than the inner transaction's connection.
        /// </summary>
        protected override DbConnection DbConnection => _conn;

        public override System.Data.IsolationLevel IsolationLevel => _transaction.IsolationLevel;

        /// <summary>
        /// Disposes the wrapped transaction only on explicit disposal and not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) _transaction.Dispose();
            base.Dispose(disposing);
        }
    }
}
