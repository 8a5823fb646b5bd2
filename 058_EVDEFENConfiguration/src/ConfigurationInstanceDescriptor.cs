using System;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EVDEFEN;
using EVDEFEN.Configuration;
using EVDEFEN.DB;

// ReSharper disable CheckNamespace
namespace EVDEFEN.Configuration
{
	public class ConfigurationInstanceDescriptor
	{
		/// <summary>
		/// Static, so all instances share one value for the lifetime of the process.
		/// </summary>
		private static string _fqdn;
		private string _name;
		private string _connectionString;
		private Task _checkTask;
		private CancellationTokenSource _checkCancel;
		private string _connectionError;
		private string _provider;
		private readonly SemaphoreSlim _checkTaskAlive = new SemaphoreSlim( 1, 1 );

		public event EventHandler CheckCompleted;


		public ConfigurationInstanceDescriptor()
		{
		}

		[JsonConstructor]
		public ConfigurationInstanceDescriptor( string fileName )
		{
			FileName = fileName;
		}

		// Used in create/edit
		public ConfigurationInstanceDescriptor( string name, string clientName, string hostName, string connectionString, string provider, string superUserConnectionString, string readOnlyConnectionString, string fileName, string rabbitHost, int rabbitPort, string rabbitVHost, string rabbitUser, string rabbitPassword, string neutralHostName, string coreUrl )
		{
			Name = name;
			ClientName = clientName ?? name;
			HostName = hostName ?? GetHostName();
			Provider = provider;
			// Only the Npgsql provider, matched case-insensitively, gets its three connection
			// strings normalized.
			ConnectionString = string.Equals( "Npgsql", provider, StringComparison.OrdinalIgnoreCase ) ? connectionString.FixPostgreeConnectionString() : connectionString;
			SuperuserConnectionString = string.Equals( "Npgsql", provider, StringComparison.OrdinalIgnoreCase ) ? superUserConnectionString.FixPostgreeConnectionString() : superUserConnectionString;
			ReadOnlyConnectionString = string.Equals( "Npgsql", provider, StringComparison.OrdinalIgnoreCase ) ? readOnlyConnectionString.FixPostgreeConnectionString() : readOnlyConnectionString;
			FileName = fileName;
			RabbitHost = rabbitHost;
			RabbitPort = rabbitPort;
			RabbitVHost = rabbitVHost;
			RabbitUser = rabbitUser;
			RabbitPassword = rabbitPassword;
			NeutralHostName = neutralHostName;
			CoreUrl = coreUrl;
		}

		public static string GetHostName()
		{
			// Minor caching since this is used a lot...
			if ( _fqdn != null ) return _fqdn;
			string fqdn = null;

			// There are a lot of ways to get the FQDN. They all have advantages and disadvantages
			// Turns out that on linux, none of them provide a totally consistent answer.
			// Here are some of the options:
			//    Dns.GetHostName      - gives us the "short name" which is what the OS was told was the hostname
			//    hostname --fqdn      - gives us the value that was correctly configured in the network config. That answer is not always the same depending on whether dynamic DNS is being used
			//    cat /etc/hostname    - gives us what is in the /etc/hostname file. another algorithm updates this file.
			//    IPGlobalProperties.GetIPGlobalProperties().DomainName - gives us the domain name configured for the host

			var fqdnOs = IPGlobalProperties.GetIPGlobalProperties().DomainName;

			// The domain name is unusable if it is blank, contains parentheses such as "(none)",
			// or has no dot.
			if ( string.IsNullOrWhiteSpace( fqdnOs ) || fqdnOs == "(none)" || fqdnOs.Contains( "(" ) || !fqdnOs.Contains( "." ) )
			{
				if ( Environment.OSVersion.Platform == PlatformID.Unix )
				{
					// Linux
					try
					{
						var lines = File.ReadAllLines( "/etc/hostname" );

						foreach ( var line in lines )
						{
							// The first line is taken, then replaced by any longer line containing
							// a dot. For example, "web" followed by "web.corp.local" gives
							// "web.corp.local".
							if ( fqdn == null || (line.Length > fqdn.Length && line.Contains( "." )) ) fqdn = line;
						}
					}
					catch ( Exception )
					{
					}

					if ( fqdn == null )
					{
						string result = null;

						try
						{
							var psi = new ProcessStartInfo( "hostname", "--fqdn" ) {CreateNoWindow = true, UseShellExecute = false, WindowStyle = ProcessWindowStyle.Hidden, RedirectStandardOutput = true};

							using ( var process = new Process() )
							{
								process.StartInfo = psi;

								if ( process.Start() )
								{
									result = process.StandardOutput.ReadToEnd();
									// Output is read to the end before waiting, so a full output
									// pipe cannot block the exit.
									process.WaitForExit();
								}
							}
						}
						catch ( Exception )
						{
						}

						if ( !string.IsNullOrWhiteSpace( result ) )
						{
							var lines = result.Split( '\n' );

							foreach ( var line in lines )
							{
								if ( fqdn == null || (line?.Length > fqdn.Length && line.Contains( "." )) ) fqdn = line;
							}
						}
					}
				}

				if ( fqdn == null ) fqdn = Dns.GetHostName();

				// Cached as empty rather than null, so later calls return at once.
				_fqdn = fqdn ?? string.Empty;
				return _fqdn;
			}
			else
			{
				// We have an FQDN-- possible from config/registry. 
				var hostName = Dns.GetHostName();
				// The domain is appended only if it is not already a suffix. For example, "web"
				// with "corp.local" gives "web.corp.local", while "web.corp.local" stays
				// unchanged.
				fqdnOs = "." + fqdnOs;

				if ( !hostName.EndsWith( fqdnOs ) )
				{
					hostName += fqdnOs;
				}

				_fqdn = hostName;

				return _fqdn;
			}
		}

		[Required]
		[SuppressMessage( "ReSharper", "ConstantConditionalAccessQualifier" )]
		public string Name
		{
			get => _name ?? "";
			set
			{
				// Compound OR keeps HasChanges true once any edit is seen; only an external
				// assignment clears it.
				HasChanges |= _name != value;
				_name = value;
			}
		}

		public string HostName { get; set; }
		public string ClientName { get; set; }

		[Required]
		public string ConnectionString
		{
			get => _connectionString;
			set
			{
				if ( _connectionString == value ) return;
				HasChanges = true;
				_connectionString = value;
				// Clearing the message makes the next ConnectionError read start a fresh check.
				// Any running check is cancelled.
				_connectionError = null;
				_checkCancel?.Cancel();
			}
		}

		public string ReadOnlyConnectionString { get; set; }
		public string SuperuserConnectionString { get; set; }
		public string NeutralHostName { get; set; }

		public string RabbitHost { get; set; }
		public int RabbitPort { get; set; }
		public string RabbitVHost { get; set; }
		public string RabbitUser { get; set; }
		public string RabbitPassword { get; set; }

		public string ConnectionError
		{
			get
			{
				if ( string.IsNullOrWhiteSpace( ConnectionString ) ) return "No connection string";
				if ( _connectionError != null ) return _connectionError;
				// A zero timeout never blocks. While a check holds the semaphore, this returns the
				// current message without starting another check.
				if ( !_checkTaskAlive.Wait( 0 ) ) return _connectionError;

				try
				{
					if ( _checkTask == null || _checkTask.IsCompleted )
					{
						// Set before the task starts, so later reads return it early and do not
						// start a second check while this one runs.
						_connectionError = "Checking...";
						_checkCancel = new CancellationTokenSource();
						// The token is passed both as the state and for cancellation. Unwrap makes
						// _checkTask complete only when the async check itself finishes.
						_checkTask = Task.Factory.StartNew<Task>( CheckConnection, _checkCancel.Token, _checkCancel.Token ).Unwrap();
					}
				}
				finally
				{
					_checkTaskAlive.Release();
				}

				return _connectionError;
			}
		}

		private async Task CheckConnection( object o )
		{
			var ct = (CancellationToken)( o ?? CancellationToken.None );
			// This is the task already taking care of the status, there cannot be several of these at the same time.
			await _checkTaskAlive.WaitAsync( ct ).ConfigureAwait( false );

			try
			{
				await using ( var conn = Manager.CreateConnection( this ) )
				{
					if ( conn == null )
					{
						_connectionError = "Cannot create connection";
					}
					else
					{
						await conn.OpenAsync( ct ).ConfigureAwait( false );
						_connectionError = "OK";
					}
				}

				// Raised here on success and in the catch below on failure; failures leave the
				// message in _connectionError.
				CheckCompleted?.Invoke( this, EventArgs.Empty );
			}
			catch ( Exception ex )
			{
				if ( !ct.IsCancellationRequested ) _connectionError = ex.Message;
				CheckCompleted?.Invoke( this, EventArgs.Empty );
			}
			finally
			{
				_checkTaskAlive.Release();
			}
		}

		[Required]
		public string Provider
		{
			get => _provider;
			set
			{
				HasChanges |= _provider != value;
				_provider = value;
			}
		}

		public string FileName { get; set; }
		public bool HasChanges { get; set; }
		public string CoreUrl { get; set; }
	}
}
