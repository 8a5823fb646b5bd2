namespace BelbeRix
{
    public class AsyncMethodResult
    {
        private AsyncMethodResult(bool isOk, string message)
        {
            IsOk = isOk;
            Message = message;
        }

        public bool IsOk { get; }
        public string Message { get; }

        public static AsyncMethodResult Problem(string message) => new AsyncMethodResult(false, message);
        public static AsyncMethodResult Success(string message) => new AsyncMethodResult(true, message);

        /// <summary>
        /// Shared instance with a null Message; Success and Problem create a new result on every
        /// call.
        /// </summary>
        public static readonly AsyncMethodResult Ok = new AsyncMethodResult(true, null);

        /// <summary>
        /// Passes a problem on to the log (warning); a success is left alone. Returns the result.
        /// </summary>
        public AsyncMethodResult Push()
        {
            if (!IsOk) Serilog.Log.ForContext<AsyncMethodResult>().Warning("{Problem}", Message);
            return this;
        }
    }
}
