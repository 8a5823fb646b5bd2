/*
 * Holds logging settings: a log4net XML template that defaults to a rolling-file setup, and a flag
 * for web service call logging. It also provides process-wide identity strings that are computed
 * on first read and cached in static fields. AppName comes from the entry assembly and feeds
 * CurrentProcessFullName, which DbConnectionExtension uses as the PostgreSQL ApplicationName.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Reflection;

namespace EVDEFEN.Configuration
{
	public class LoggingConfiguration : SoloConfigurationBase
	{
		/// <summary>
		/// Passed to the base constructor as the section's internal name.
		/// </summary>
		public const string LoggingConfigurationInternalName = "Logging";

		/// <summary>
		/// Display Order sets the position of each setting wherever DataAnnotations metadata drives
		/// display, and MultilineText marks the XML for a multi-line text box. The template
		/// contains {0} in the log file path, the sender and the subject.
		/// </summary>
		[Display(Order = 1, Description = "{0} будет заменён на имя приложения")]
		[DataType(DataType.MultilineText)]
		public string? Log4NetConfigXml { get; set; }

		[Display(Order = 2)]
		public bool UseWebServiceCallLogger { get; set; }

		/// <summary>
		/// Caches filled on first read; nothing here resets them, so once set their values stay
		/// fixed for the life of the process.
		/// </summary>
		private static string? _appName;
		private static string? _currentProcessFullName;

		public static Assembly? GetEntryAssembly()
		{
			return AssemblyHelper.GetEntryAssembly();
		}

		public static string AppName
		{
			get
			{
				// If there is no entry assembly, or its name is null, _appName stays null, so the
				// lookup repeats on each read and the property returns "".
				if (_appName == null)
					_appName = GetEntryAssembly()?.GetName().Name;
				return _appName ?? string.Empty;
			}
		}
		public static string CurrentProcessFullName 
		{ 
			get 
			{ 
				if (_currentProcessFullName == null) {
					// Format is machine:app:pid, e.g. "HOST1:MyApp:4242"; if AppName is empty at
					// first read, the middle part stays empty for good.
					_currentProcessFullName = $"{Environment.MachineName}:{AppName}:{Process.GetCurrentProcess().Id}";
				}
				return _currentProcessFullName;
			} 
		}

		/// <summary>
		/// Sets the default template; anything assigned later replaces it.
		/// </summary>
		public LoggingConfiguration() : base(LoggingConfigurationInternalName, "Logging")
        {
			// Default log4net setup: root passes ALL levels to the rolling file appender, whose
			// filter keeps only ERROR and above. The file is Logs/{0}.log, rolled both by day
			// (yyyyMMdd) and at 150MB, with up to 250 backups, and locked only while each entry is
			// written. Each layout adds three custom converters, ContextId, GdsSession and
			// GdsSessionAAA, to every line. The SMTP appenders buffer 10 events, drop old ones,
			// and send mail only when an event reaches WARN or FATAL respectively.
			Log4NetConfigXml = @"<log4net>
		<appender name=""PostgresqlAppender"" type=""BrivoLio.PostgresqlAppender, BrivoLio"">
			<filter type=""log4net.Filter.LevelRangeFilter"">
				<levelMin value=""DEBUG"" />
				<levelMax value=""FATAL"" />
			</filter>
		</appender>
		<appender name=""RollingLogFileAppender"" type=""log4net.Appender.RollingFileAppender"">
			<file value=""Logs/{0}.log"" />
			<preserveLogFileNameExtension value=""true"" />
			<appendToFile value=""false"" />
			<lockingModel type=""log4net.Appender.FileAppender+MinimalLock"" />
			<rollingStyle value=""Composite"" />
			<datePattern value=""yyyyMMdd"" />
			<maxSizeRollBackups value=""250"" />
			<maximumFileSize value=""150MB"" />
			<filter type=""log4net.Filter.LevelRangeFilter"">
				<levelMin value=""ERROR"" />
				<levelMax value=""OFF"" />
			</filter>
			<layout type=""log4net.Layout.PatternLayout"">
				<converter>
					<name value=""ContextId"" />
					<type value=""BrivoLio.TGDataContextIdPatternConverter, BrivoLio"" />
				</converter>
				<converter>
					<name value=""GdsSession"" />
					<type value=""BrivoLio.TGGdsSessionPatternConverter, BrivoLio"" />
				</converter>
				<converter>
					<name value=""GdsSessionAAA"" />
					<type value=""BrivoLio.TGGdsSessionAAAPatternConverter, BrivoLio"" />
				</converter>
				<header value=""[BEGIN LOG]&#xD;&#xA;"" />
				<footer value=""[END LOG]&#xD;&#xA;"" />
				<conversionPattern value=""%date [%thread][%ContextId]|%GdsSession %GdsSessionAAA| %-5level %logger - %message%newline"" />
			</layout>
		</appender>
		<appender name=""SMTPAppender"" type=""log4net.Appender.SMTPAppender"">
			<param name=""To"" value=""logger@logs.example"" />
			<param name=""From"" value=""{0}@sender.example"" />
			<param name=""Subject"" value=""{0}: Exception occured"" />
			<param name=""SMTPHost"" value=""localhost"" />
			<param name=""LocationInfo"" value=""true"" />
			<param name=""BufferSize"" value=""10"" />
			<lossy value=""true"" />
			<evaluator type=""log4net.Core.LevelEvaluator,log4net"">
				<threshold value=""WARN"" />
			</evaluator>
			<filter type=""log4net.Filter.LevelRangeFilter"">
				<param name=""LevelMin"" value=""DEBUG"" />
				<param name=""LevelMax"" value=""FATAL"" />
			</filter>
			<layout type=""log4net.Layout.PatternLayout"">
				<converter>
					<name value=""ContextId"" />
					<type value=""BrivoLio.TGDataContextIdPatternConverter, BrivoLio"" />
				</converter>
				<converter>
					<name value=""GdsSession"" />
					<type value=""BrivoLio.TGGdsSessionPatternConverter, BrivoLio"" />
				</converter>
				<converter>
					<name value=""GdsSessionAAA"" />
					<type value=""BrivoLio.TGGdsSessionAAAPatternConverter, BrivoLio"" />
				</converter>
				<conversionPattern value=""%date [%thread][%ContextId]|%GdsSession %GdsSessionAAA| %-5level %logger - %message%newline"" />
			</layout>
		</appender>
		<appender name=""SMTPFatalAppender"" type=""log4net.Appender.SMTPAppender"">
			<param name=""To"" value=""logger@logs.example"" />
			<param name=""From"" value=""{0}@sender.example"" />
			<param name=""Subject"" value=""{0}: FATAL exception occured"" />
			<param name=""SMTPHost"" value=""localhost"" />
			<param name=""LocationInfo"" value=""true"" />
			<param name=""BufferSize"" value=""10"" />
			<lossy value=""true"" />
			<evaluator type=""log4net.Core.LevelEvaluator,log4net"">
				<threshold value=""FATAL"" />
			</evaluator>
			<filter type=""log4net.Filter.LevelRangeFilter"">
				<param name=""LevelMin"" value=""DEBUG"" />
				<param name=""LevelMax"" value=""FATAL"" />
			</filter>
			<layout type=""log4net.Layout.PatternLayout"">
				<converter>
					<name value=""ContextId"" />
					<type value=""BrivoLio.TGDataContextIdPatternConverter, BrivoLio"" />
				</converter>
				<converter>
					<name value=""GdsSession"" />
					<type value=""BrivoLio.TGGdsSessionPatternConverter, BrivoLio"" />
				</converter>
				<converter>
					<name value=""GdsSessionAAA"" />
					<type value=""BrivoLio.TGGdsSessionAAAPatternConverter, BrivoLio"" />
				</converter>
				<conversionPattern value=""%date [%thread][%ContextId]|%GdsSession %GdsSessionAAA| %-5level %logger - %message%newline"" />
			</layout>
		</appender>
		<root>
			<level value=""ALL"" />
			<appender-ref ref=""RollingLogFileAppender"" />
			<!--<appender-ref ref=""PostgresqlAppender"" />
			<appender-ref ref=""SMTPAppender"" />
			<appender-ref ref=""SMTPFatalAppender"" />-->
		</root>
	</log4net>";
		}

	}
}
