/*
 * Persistence contract for the guard. It covers problems, detector check times and data,
 * notification channels, personal notifications, sent notifications and host services. Write
 * methods return a bool instead of throwing through the signature. Lookups by id return one object
 * and searches return arrays. Changes are announced through events that carry an id, a channel
 * type or the new problem data.
 */
using System;
using EVDEFEN.Guard.Base.SystemD;

namespace EVDEFEN.Guard.Base
{
    public interface IStorage
    {
        #region Problems

        /// <summary>
        /// Matches on detector, module, context and problem data. The FindOpenProblemIds overload
        /// below matches the same fields without the data.
        /// </summary>
        IProblem FindOpenProblem(IProblemDetector detector, string executionModule, string executionContext,
            string problemData);

        /// <summary>
        /// Save is overloaded for problems, notifications and personal notifications, and each
        /// overload returns a bool.
        /// </summary>
        bool Save(IProblem problem);

        bool SetLastCheckUtc(string detectorId, DateTime lastCheckUtc);

        /// <summary>
        /// The result is nullable, so callers must handle a detector with no stored check time.
        /// </summary>
        DateTime? GetLastCheckUtc(string detectorId);

        long[] FindOpenProblemIds(IProblemDetector detector, string executionModule, string executionContext);

        IProblem[] FindOpenProblems(IProblemDetector detector);

        IProblem GetProblem(long problemId);

        string GetProblemAttachmentBodyBase64(long problemId);

        /// <summary>
        /// fromDate is nullable, so callers may pass null instead of a start date.
        /// </summary>
        IProblem[] FindProblems(ProblemImportanceEnum importance, DateTime? fromDate);

        IProblem[] FindOpenProblems(ProblemImportanceEnum importance);

        long[] FindOpenProblemIds(ProblemImportanceEnum importance);

        #endregion

        ProblemDetectorData GetDetectorData(string detectorId);

        bool SetDetectorData(string detectorId, ProblemDetectorData data);

        long[] GetAllOpenProblemIds();

        /// <summary>
        /// This event passes only the detector id; subscribers read the new data through
        /// GetDetectorData.
        /// </summary>
        event DetectorDataChangedDelegate DetectorDataChanged;

        event NewProblemDetectedDelegate NewProblemDetected;

        event ProblemStateChangedDelegate ProblemStateChanged;


        #region Notification Channels

        NotificationChannelData GetNotificationChannelData(string channelType);

        /// <summary>
        /// Last use is read by channel type, but the update below is keyed by a parameter named
        /// channelId.
        /// </summary>
        DateTime GetNotificationChannelLastUse(string channelType);

        bool UpdateNotificationChannelLastUse(string channelId, DateTime time);

        bool SetNotificationChannelData(NotificationChannelData data);

        event NotificationChannelDataChangedDelegate NotificationChannelDataChanged;

        #endregion

        #region Personal Notifications

        /// <summary>
        /// Returns only the enabled entries for one channel type. The GetAll overloads return every
        /// entry, or every entry for a channel type.
        /// </summary>
        PersonalNotification[] GetEnabledPersonalNotifications(string channelType);

        PersonalNotification[] GetAllPersonalNotifications();

        PersonalNotification[] GetAllPersonalNotifications(string channelType);
        
        long[] GetAllPersonalNotificationIds(string channelType);

        #endregion

        #region Notification

        bool Save(Notification notification);

        Notification[] GetNotificationsToSend(string channelType);

        Notification[] FindNotifications(long problemId, long personalNotificationId);

        /// <summary>
        /// Looks up the earlier notification relative to the one passed in.
        /// </summary>
        Notification FindPreviousNotification(Notification notification);

        /// <summary>
        /// Keyed by problem id and personal notification id, like FindNotifications above.
        /// </summary>
        Notification FindLastNotification(long problemId, long personalNotificationId);

        #endregion

        PersonalNotification GetPersonalNotification(long personalNotificationId);
        bool Save(PersonalNotification notification);
        bool DeletePersonalNotification(long personalNotificationId);
        PersonalNotification[] GetUserPersonalNotifications(string userName);

        event NewPersonalNotificationDelegate NewPersonalNotification;
        event PersonalNotificationChangedDelegate PersonalNotificationChanged;

        HostService[] GetHostServices();

        bool AddHostService(HostService hostService);
        bool UpdateHostService(HostService hostService);
        /// <summary>
        /// Deletes a batch in one call, while add and update each take a single host service.
        /// </summary>
        bool DeleteHostServices(System.Collections.Generic.IEnumerable<HostService> hostServices);
    }
}
