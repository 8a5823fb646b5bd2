/*
 * Turns a LogRecord into a settable data object through the static Create factory, which copies
 * each shown field one to one and maps LoggerName to Logger. Because the constructor is private,
 * code outside the class gets instances only from Create. TimeDifference is not stored: it is
 * worked out again from Date and the back-office time zone setting each time it is read.
 */
using System;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;

namespace EVDEFEN.Web.Services.Administration.Data
{
    public class LogRecordDto
    {
        private LogRecordDto()
        {
        }

        public string Context
        {
            get;
            set;
        }

        public string ContextId
        {
            get;
            set;
        }

        public DateTime Date
        {
            get;
            set;
        }

        public string Exception
        {
            get;
            set;
        }

        public string FullId
        {
            get;
            set;
        }

        public string GdsSession
        {
            get;
            set;
        }

        public string Id
        {
            get;
            set;
        }

        public string Identity
        {
            get;
            set;
        }

        public DateTime LastSave
        {
            get;
            set;
        }

        public LogLevelEnum Level
        {
            get;
            set;
        }

        public long LogRecordId
        {
            get;
            set;
        }

        public string Logger
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }

        public string Process
        {
            get;
            set;
        }

        public string Thread
        {
            get;
            set;
        }

        public string UserName
        {
            get;
            set;
        }

        /// <summary>
        /// Recomputed on every access, so changing Date or the back-office time zone setting
        /// changes the result without rebuilding the object.
        /// </summary>
        public int TimeDifference => DateTimeHelper.TimeDifference(Date, GlobalSettings.BackofficeTimezone);



        /// <summary>
        /// logRecord must not be null, because its members are read directly while the initializer
        /// is built and a null argument throws there.
        /// </summary>
        public static LogRecordDto Create(LogRecord logRecord)
        {
            // Property names match LogRecord except Logger, which takes LoggerName. Values are
            // assigned as they are, so string fields share the same immutable instances as the
            // source record.
            var resultDto = new LogRecordDto()
            {
                Context = logRecord.Context,
                ContextId = logRecord.ContextId,
                Date = logRecord.Date,
                Exception = logRecord.Exception,
                FullId = logRecord.FullId,
                GdsSession = logRecord.GdsSession,
                Id = logRecord.Id,
                Identity = logRecord.Identity,
                LastSave = logRecord.LastSave,
                Level = logRecord.Level,
                LogRecordId = logRecord.LogRecordId,
                Logger = logRecord.LoggerName,
                Message = logRecord.Message,
                Process = logRecord.Process,
                Thread = logRecord.Thread,
                UserName = logRecord.UserName
            };

            return resultDto;
        }
    }
}
