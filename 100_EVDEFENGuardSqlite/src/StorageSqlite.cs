/*
 * Implements IStorage over one SQLite file through a single long-lived connection. Each call takes
 * one lock and hands the work to a static table class in the Data namespace. After a successful
 * save, it raises a matching event so that other parts can react. The constructor opens the file,
 * creates it if needed, sets WAL journaling with full sync, and checks the schema before any other
 * call runs.
 */
using System.Collections.Generic;
using System;
using Microsoft.Data.Sqlite;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Base.SystemD;

namespace EVDEFEN.Guard.Sqlite
{
    public class StorageSqlite : IStorage
    {
		/// <summary>
		/// Opened in the constructor and never closed by this class. Every command on it runs under
		/// _connLock.
		/// </summary>
		private readonly SqliteConnection _conn;
        /// <summary>
        /// Serializes all use of _conn, because a single SqliteConnection is shared across every
        /// caller.
        /// </summary>
        private readonly object _connLock = new object();

        public StorageSqlite(string dbFile)
        {
            var builder = new SqliteConnectionStringBuilder
			{
				DataSource = dbFile,
				Pooling = true,
				Cache = SqliteCacheMode.Private,
				Mode = SqliteOpenMode.ReadWriteCreate,
			};

            _conn = new SqliteConnection(builder.ConnectionString);
			_conn.Open();
			using (var command = _conn.CreateCommand())
			{
				// WAL journal mode is kept in the database file. synchronous = FULL applies to
				// this connection, so writes wait for full disk sync.
				command.CommandText = @"PRAGMA journal_mode = WAL;
PRAGMA synchronous = FULL;";
				command.ExecuteNonQuery();
			}
			
            CreateOrCheckDb();
        }

		private void CreateOrCheckDb()
		{
			lock (_connLock)
				Data.DbStructure.CreateOrCheck(_conn);
		}
		
		
		public ProblemDetectorData GetDetectorData(string detectorId)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.ProblemDetectorData.GetData(_conn, detectorId);
		}

		public bool SetDetectorData(string detectorId, ProblemDetectorData data)
		{
			// The lock covers only the database write. The event below runs after it is released,
			// so other threads can use storage while handlers run.
			lock (_connLock)
				if(!Guard.Sqlite.Data.ProblemDetectorData.SetData(_conn, detectorId, data)) return false;
			// Handlers get only the detector id and have to read the new data back themselves.
			DetectorDataChanged?.Invoke(this, detectorId);
			return true;
		}

		public event DetectorDataChangedDelegate DetectorDataChanged;
		public event ProblemStateChangedDelegate ProblemStateChanged;
		public event NewProblemDetectedDelegate NewProblemDetected;
		public event NotificationChannelDataChangedDelegate NotificationChannelDataChanged;
		public event NewPersonalNotificationDelegate NewPersonalNotification;
		public event PersonalNotificationChangedDelegate PersonalNotificationChanged;

		public long[] GetAllOpenProblemIds()
		{
			lock (_connLock)
				return Guard.Sqlite.Data.Problem.GetAllOpenIds(_conn);
		}

		public NotificationChannelData GetNotificationChannelData(string channelType) {
			lock (_connLock)
				return Guard.Sqlite.Data.NotificationChannelData.Get(_conn, channelType);
		}

		public bool SetNotificationChannelData(NotificationChannelData data) {
			lock (_connLock)
				if(!Guard.Sqlite.Data.NotificationChannelData.Set(_conn, data)) return false;
			NotificationChannelDataChanged?.Invoke(this, data.ChannelType);
			return true;
		}

		public DateTime GetNotificationChannelLastUse(string channelType)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.NotificationChannelData.GetLastUse(_conn, channelType);
		}

		/// <summary>
		/// No change event is raised for last-use timestamps, unlike SetNotificationChannelData.
		/// </summary>
		public bool UpdateNotificationChannelLastUse(string channelType, DateTime time) {
			lock (_connLock)
				if(!Guard.Sqlite.Data.NotificationChannelData.UpdateLastUse(_conn, channelType, time)) return false;
			return true;
		}

		public PersonalNotification[] GetEnabledPersonalNotifications(string channelType)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.PersonalNotification.GetEnabled(_conn, channelType);
		}

		public PersonalNotification[] GetAllPersonalNotifications()
		{
			// Passes null as the channel type to the same query used by the filtered overload
			// below.
			lock (_connLock)
				return Guard.Sqlite.Data.PersonalNotification.GetAll(_conn, null);
		}

		public PersonalNotification[] GetAllPersonalNotifications(string channelType)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.PersonalNotification.GetAll(_conn, channelType);
		}

		public PersonalNotification[] GetUserPersonalNotifications(string userName) {
			lock (_connLock)
				return Guard.Sqlite.Data.PersonalNotification.GetUser(_conn, userName);
		}

		public long[] GetAllPersonalNotificationIds(string channelType)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.PersonalNotification.GetAllIds(_conn, channelType);
		}

		public bool Save(Notification notification)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.Notification.Save(_conn, notification);
		}

		public Notification[] GetNotificationsToSend(string channelType)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.Notification.FindNotificationsToSend(_conn, channelType);
		}

		public Notification[] FindNotifications(long problemId, long personalNotificationId)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.Notification.FindNotifications(_conn, problemId, personalNotificationId);
		}

		public Notification FindLastNotification(long problemId, long personalNotificationId)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.Notification.FindLastNotification(_conn, problemId,
					personalNotificationId);
		}

		public Notification FindPreviousNotification(Notification notification)
		{
			// Looks up the entry with the same problem and personal-notification pair whose
			// NotifyNumber is one lower, for example NotifyNumber 3 reads entry 2.
			lock (_connLock)
				return Guard.Sqlite.Data.Notification.GetNotification(_conn, notification.ProblemId,
					notification.PersonalNotificationId, notification.NotifyNumber - 1);
		}

		public PersonalNotification GetPersonalNotification(long personalNotificationId)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.PersonalNotification.Get(_conn, personalNotificationId);
		}

		public bool DeletePersonalNotification(long personalNotificationId)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.PersonalNotification.Delete(_conn, personalNotificationId);
		}

		public bool Save(PersonalNotification notification) {
			// Whether the entry is new is taken from Id == 0 before saving. The event chosen below
			// depends on that value, not on the Id after the save.
			var isNew = notification.Id == 0;
			lock (_connLock)
				if(!Guard.Sqlite.Data.PersonalNotification.Save(_conn, notification)) return false;
			// A new entry sends the whole object; an update sends only its Id.
			if(isNew)
				NewPersonalNotification?.Invoke(this, notification);
			else PersonalNotificationChanged?.Invoke(this, notification.Id);
			return true;
		}


		public IProblem FindOpenProblem(IProblemDetector detector, string executionModule, string executionContext,
			string problemData)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.Problem.FindOpen(_conn, detector.Config.Id, executionModule, executionContext,
					problemData);
		}

		public long[] FindOpenProblemIds(IProblemDetector detector, string executionModule, string executionContext)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.Problem.FindOpen(_conn, detector.Config.Id, executionModule, executionContext);
		}

		public IProblem[] FindOpenProblems(IProblemDetector detector)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.Problem.FindOpen(_conn, detector.Config.Id);
		}

		public IProblem[] FindProblems(ProblemImportanceEnum importance, DateTime? fromDate)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.Problem.Find(_conn, importance, fromDate);
		}
		
		public IProblem[] FindOpenProblems(ProblemImportanceEnum importance)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.Problem.FindOpen(_conn, importance);
		}

		public long[] FindOpenProblemIds(ProblemImportanceEnum importance)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.Problem.FindOpenIds(_conn, importance);
		}

		public IProblem GetProblem(long problemId)
		{
			// Ids of zero or below return null without a query.
			if (problemId <= 0) return null;
			lock (_connLock)
				return Guard.Sqlite.Data.Problem.Get(_conn, problemId);
		}

		public string GetProblemAttachmentBodyBase64(long problemId)
		{
			// Only negative ids are rejected here, so id 0 still goes to the query.
			if(problemId < 0) return null;
			lock (_connLock)
				return Guard.Sqlite.Data.Problem.GetAttachmentBodyBase64(_conn, problemId);
		}

		public bool Save(IProblem problem)
		{
			// As with personal notifications, Id == 0 before the save marks a new problem, which
			// raises NewProblemDetected with a ProblemData built from it. Otherwise
			// ProblemStateChanged is raised with just the Id.
			var isNew = problem.Id == 0;
			lock (_connLock)
				if(!Guard.Sqlite.Data.Problem.Save(_conn, problem)) return false;
			if(isNew)
				NewProblemDetected?.Invoke(this, new ProblemData(problem));
			else ProblemStateChanged?.Invoke(this, problem.Id);
			return true;
		}

		public bool SetLastCheckUtc(string detectorId, DateTime lastCheckUtc)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.ProblemDetectorData.SetLastUseUtc(_conn, detectorId, lastCheckUtc);
		}

		public DateTime? GetLastCheckUtc(string detectorId)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.ProblemDetectorData.GetLastCheckUtc(_conn, detectorId);
		}

		public HostService[] GetHostServices()
		{
			lock (_connLock)
				return Guard.Sqlite.Data.HostServices.GetAll(_conn);
		}

		public bool AddHostService(HostService hostService)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.HostServices.Add(_conn, hostService);
		}

		public bool UpdateHostService(HostService hostService)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.HostServices.Update(_conn, hostService);
		}

		/// <summary>
		/// Host service changes raise no events, and the Data methods turn database errors into
		/// false.
		/// </summary>
		public bool DeleteHostServices(IEnumerable<HostService> hostServices)
		{
			lock (_connLock)
				return Guard.Sqlite.Data.HostServices.Delete(_conn, hostServices);
		}
    }
}
