// Stand-in for NCrontab.Advanced: thrown when a cron string cannot be parsed.
namespace NCrontab.Advanced.Exceptions;

public class CrontabException : Exception
{
    public CrontabException(string message) : base(message) { }
    public CrontabException(string message, Exception innerException) : base(message, innerException) { }
}
