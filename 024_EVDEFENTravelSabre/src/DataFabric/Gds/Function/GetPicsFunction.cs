/*
 * Supplies lists of queue categories (PICs) for a Sabre session, either from a fixed in-memory
 * table of system categories or by asking the host for the categories of a given pcc. In the fetch
 * path, Get or GetAsync first stores the command text in _command and looks in the DataContext for
 * a list cached under that same string. On a miss it calls the service, and CallServiceAsync sends
 * whatever _command holds, so _command must be assigned before Call or CallAsync runs. The
 * unformatted text reply is parsed line by line with a shared, lazily built regex, and the
 * resulting list is cached in the context; callers get a copy. The overrides GetErrorText and
 * AnalyzeError use the same regex and reply text to decide what counts as an error and when
 * evaluation stops.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
	/// <summary>
	/// Queue pics fetching function
	/// </summary>
	public class GetPicsFunction : SabreCommandFunction
	{
		/// <summary>
		/// internalized pics list
		/// </summary>
		private static readonly GdsQueueCategoryInfo[] SystemPics = new []
		{
			new GdsQueueCategoryInfo( 0, "CONFIRM TO PASSENGER"),
			new GdsQueueCategoryInfo( 1, "CONFIRM TO PASSENGER"),
			new GdsQueueCategoryInfo( 2, "UTR OR LMTC"),
			new GdsQueueCategoryInfo( 3, "UNTICKETED PREPAID TICKET"),
			new GdsQueueCategoryInfo( 4, "COMPUTE RATE"),
			new GdsQueueCategoryInfo( 5, "ADVISE FLIGHT INFORMATION"),
			new GdsQueueCategoryInfo( 6, "ADVISE SCHEDULE CHANGE"),
			new GdsQueueCategoryInfo( 7, "TICKETING ARRANGEMENT"),
			new GdsQueueCategoryInfo( 8, "TIME LIMIT EXPIRED"),
			new GdsQueueCategoryInfo( 9, "FIRM"),
			new GdsQueueCategoryInfo( 10, "ADVISE PREPAID TICKET ON FILE"),
			new GdsQueueCategoryInfo( 11, "SEE REMARKS"),
			new GdsQueueCategoryInfo( 12, "CONFIRM FROM WAITLIST"),
			new GdsQueueCategoryInfo( 13, "2ND REQUEST FOR REPLY"),
			new GdsQueueCategoryInfo( 14, "FOLLOW UP FOR BUSINESS"),
			new GdsQueueCategoryInfo( 15, "GROUP"),
			new GdsQueueCategoryInfo( 16, "SEE FACTS"),
			new GdsQueueCategoryInfo( 17, "END TRANSACTION ERROR"),
			new GdsQueueCategoryInfo( 18, "SPECIAL MEAL"),
			new GdsQueueCategoryInfo( 19, "SPECIAL LIST"),
			new GdsQueueCategoryInfo( 20, "SEAT CONTROL ACTION REQUIRED"),
			new GdsQueueCategoryInfo( 21, "SEE SPECIAL REMARKS IN PTA DATA"),
			new GdsQueueCategoryInfo( 22, "PASSENGER NO SHOW"),
			new GdsQueueCategoryInfo( 23, "SET UP TIMELIMIT"),
			new GdsQueueCategoryInfo( 24, "AIR SEGMENT CANCELLED"),
			new GdsQueueCategoryInfo( 25, "VERIFY DELTA SEGS WITH VI* ENTRY"),
			new GdsQueueCategoryInfo( 26, "NO SEGMENT"),
			new GdsQueueCategoryInfo( 27, "FLIGHT CANCELLED"),
			new GdsQueueCategoryInfo( 28, "NAMES/NUMBER IN PARTY NOT EQUAL"),
			new GdsQueueCategoryInfo( 29, "CLASS CODE INCORRECT"),
			new GdsQueueCategoryInfo( 30, "SCHEDULE CHANGE CHECKOUT"),
			new GdsQueueCategoryInfo( 31, "VERIFY PET PNR"),
			new GdsQueueCategoryInfo( 32, "CANCEL HX/NO/UC/UN/WK SEGMENTS"),
			new GdsQueueCategoryInfo( 33, "FARE CHANGE"),
			new GdsQueueCategoryInfo( 34, "CORRECT ITINERARY"),
			new GdsQueueCategoryInfo( 35, "NO PIC CODE"),
			new GdsQueueCategoryInfo( 36, "DEPOSIT REQUIRED"),
			new GdsQueueCategoryInfo( 37, "SPECIAL REQUEST ACTION REQUIRED"),
			new GdsQueueCategoryInfo( 38, "TRAVELOCITY PNR NEED TICKETING"),
			new GdsQueueCategoryInfo( 39, "REQUEST WAITLIST CLEARANCE"),
			new GdsQueueCategoryInfo( 40, "NEED RECEIVED"),
			new GdsQueueCategoryInfo( 41, "UNABLE TO TICKET"),
			new GdsQueueCategoryInfo( 42, "VERIFY ACCOUNT DATA LINE"),
			new GdsQueueCategoryInfo( 43, "PREVIOUSLY TICKETED"),
			new GdsQueueCategoryInfo( 44, "TICKETING RECAP"),
			new GdsQueueCategoryInfo( 45, "MESSAGE ACTION REQUIRED"),
			new GdsQueueCategoryInfo( 46, "VERIFY ITINERARY"),
			new GdsQueueCategoryInfo( 47, "PREVIOUSLY INVOICE/DEPOSIT"),
			new GdsQueueCategoryInfo( 48, "INVALID ACCOUNT CODE"),
			new GdsQueueCategoryInfo( 49, "NEED MAN/EMPLOYEE NUMBER"),
			new GdsQueueCategoryInfo( 50, "PENDING ACTION"),
			new GdsQueueCategoryInfo( 51, "CREDIT CHECK"),
			new GdsQueueCategoryInfo( 52, "RECREATE TICKET"),
			new GdsQueueCategoryInfo( 53, "OVERSALE DISCREPANCY"),
			new GdsQueueCategoryInfo( 54, "AGENT ACTION REQUIRED"),
			new GdsQueueCategoryInfo( 55, "PNR NOT QUEUE PLACED"),
			new GdsQueueCategoryInfo( 56, "INVALID SEGMENT"),
			new GdsQueueCategoryInfo( 57, "VERIFY CURRENCY CODE"),
			new GdsQueueCategoryInfo( 58, "CANCEL HOTEL"),
			new GdsQueueCategoryInfo( 59, "REQUEST FINAL PAYMENT"),
			new GdsQueueCategoryInfo( 60, "NEED HOTEL"),
			new GdsQueueCategoryInfo( 61, "UNABLE TO TICKET RECORD 1"),
			new GdsQueueCategoryInfo( 62, "UNABLE TO TICKET RECORD 2"),
			new GdsQueueCategoryInfo( 63, "UNABLE TO TICKET RECORD 3"),
			new GdsQueueCategoryInfo( 64, "UNABLE TO TICKET RECORD 4"),
			new GdsQueueCategoryInfo( 65, "NEED PRERESERVED SEAT ASSIGNMENT"),
			new GdsQueueCategoryInfo( 66, "PASSENGER REINDEXED"),
			new GdsQueueCategoryInfo( 67, "AUXILIARY SEGMENT CANCELLED"),
			new GdsQueueCategoryInfo( 68, "HARDCOPY"),
			new GdsQueueCategoryInfo( 69, "HK MESSAGE SENT"),
			new GdsQueueCategoryInfo( 70, "DO NOT REMOVE/ACTION FROM QUEUE"),
			new GdsQueueCategoryInfo( 71, "NEED VALIDATING CARRIER"),
			new GdsQueueCategoryInfo( 72, "CLOBBERED"),
			new GdsQueueCategoryInfo( 73, "UNABLE TO DISPLAY HISTORY"),
			new GdsQueueCategoryInfo( 74, "ADVISE DOCUMENTS"),
			new GdsQueueCategoryInfo( 75, "AUXILIARY SEGMENT REJECT"),
			new GdsQueueCategoryInfo( 76, "AIR SEA"),
			new GdsQueueCategoryInfo( 77, "GK SEGMENT CHANGE"),
			new GdsQueueCategoryInfo( 78, "ARRANGE PROTECTION"),
			new GdsQueueCategoryInfo( 79, "VERIFY ARC/IATA NUMBER"),
			new GdsQueueCategoryInfo( 80, "TICKETING RESTRICTED"),
			new GdsQueueCategoryInfo( 81, "NEED BOARDING PASS"),
			new GdsQueueCategoryInfo( 82, "NEED INVOICE ITINERARY"),
			new GdsQueueCategoryInfo( 83, "VERIFY DK NUMBER"),
			new GdsQueueCategoryInfo( 84, "RATE/CONFIRMATION NUMBER RTND"),
			new GdsQueueCategoryInfo( 85, "RECREATE PNR"),
			new GdsQueueCategoryInfo( 86, "REBOOK PRE-RESERVED SEAT"),
			new GdsQueueCategoryInfo( 87, "LARGE PARTY"),
			new GdsQueueCategoryInfo( 88, "CALL CREDIT CARD COMPANY"),
			new GdsQueueCategoryInfo( 89, "VERIFY FREQUENT FLYER NUMBER"),
			new GdsQueueCategoryInfo( 90, "POSITIVE SPACE DOWNGRADE"),
			new GdsQueueCategoryInfo( 91, "DUPLICATE"),
			new GdsQueueCategoryInfo( 92, "BLACKLISTED"),
			new GdsQueueCategoryInfo( 93, "DO NOT HONOR"),
			new GdsQueueCategoryInfo( 94, "CK ID/NBR"),
			new GdsQueueCategoryInfo( 95, "NO APPROVAL AUTHORIZATION"),
			new GdsQueueCategoryInfo( 96, "VERIFY FLOOR LIMIT"),
			new GdsQueueCategoryInfo( 97, "FORM 85/ARC PTA ERROR"),
			new GdsQueueCategoryInfo( 98, "NEED ENDORSEMENT"),
			new GdsQueueCategoryInfo( 99, "EXCURSION NOT ALLOWED"),
			new GdsQueueCategoryInfo( 100, "BRANCH PNR"),
			new GdsQueueCategoryInfo( 101, "MAIL TICKET"),
			new GdsQueueCategoryInfo( 102, "DELIVER TICKET"),
			new GdsQueueCategoryInfo( 103, "HOLD FOR PICKUP"),
			new GdsQueueCategoryInfo( 104, "TICKETED/CHANGED"),
			new GdsQueueCategoryInfo( 105, "CANCELLED DATE EXPIRED"),
			new GdsQueueCategoryInfo( 106, "PTA FORM NUMBER"),
			new GdsQueueCategoryInfo( 107, "NEED FORM OF PAYMENT"),
			new GdsQueueCategoryInfo( 108, "VERIFY FOR POSSIBLE DUPE BKG"),
			new GdsQueueCategoryInfo( 109, "VERIFY MEAL"),
			new GdsQueueCategoryInfo( 110, "VERIFY TICKET STOCK"),
			new GdsQueueCategoryInfo( 111, "VERIFY TICKET NUMBER-ENTER DQB*"),
			new GdsQueueCategoryInfo( 112, "SEE ONLINE BOOKING REMARKS"),
			new GdsQueueCategoryInfo( 113, "PRE-RESERVED SEAT CONFIRMED"),
			new GdsQueueCategoryInfo( 114, "PRE-RESERVED SEAT REQUESTED"),
			new GdsQueueCategoryInfo( 115, "BOARDING PASS CONFIRMED"),
			new GdsQueueCategoryInfo( 116, "UNABLE TO INVOICE"),
			new GdsQueueCategoryInfo( 117, "REPLY-NOT QUEUED"),
			new GdsQueueCategoryInfo( 118, "NO TELETYPE SENT"),
			new GdsQueueCategoryInfo( 119, "UNABLE TO TICKET-QLT"),
			new GdsQueueCategoryInfo( 120, "SEE PNR HISTORY"),
			new GdsQueueCategoryInfo( 121, "SEE INSURANCE REMARKS"),
			new GdsQueueCategoryInfo( 122, "BEYOND SABRE SALES DATE"),
			new GdsQueueCategoryInfo( 123, "PRE-RESERVED SEAT OUT OF ZONE"),
			new GdsQueueCategoryInfo( 124, "TRAVELOCITY PNR CHANGE"),
			new GdsQueueCategoryInfo( 125, "PRE-RESERVED SEAT CLASS CHANGE"),
			new GdsQueueCategoryInfo( 126, "PRE-RESERVED SEAT UNAVAILABLE"),
			new GdsQueueCategoryInfo( 127, "UNAUTHORIZED BOOKING"),
			new GdsQueueCategoryInfo( 128, "RUSH RATE"),
			new GdsQueueCategoryInfo( 129, "INTERNATIONAL RATE COMPUTATION"),
			new GdsQueueCategoryInfo( 130, "VERIFY CONFO/LOCATOR RECEIVED"),
			new GdsQueueCategoryInfo( 131, "NEED CAR"),
			new GdsQueueCategoryInfo( 132, "NEED LIMO"),
			new GdsQueueCategoryInfo( 133, "RUSH TICKET"),
			new GdsQueueCategoryInfo( 134, "UPDATE TICKET RECORD"),
			new GdsQueueCategoryInfo( 135, "NEED PHASE IV TICKET RECORD"),
			new GdsQueueCategoryInfo( 136, "NEED FOR TICKETING"),
			new GdsQueueCategoryInfo( 137, "SEND TO QUALITY CONTROL"),
			new GdsQueueCategoryInfo( 138, "TKT ARRANGEMENT-MEETING SERVICES"),
			new GdsQueueCategoryInfo( 139, "TKT ARRANGEMENT-TOURS"),
			new GdsQueueCategoryInfo( 140, "HIT IMS/CC LINK OK"),
			new GdsQueueCategoryInfo( 141, "HIT IMS/CC LINK HIT"),
			new GdsQueueCategoryInfo( 142, "IMS OK/CC LINK HIT"),
			new GdsQueueCategoryInfo( 143, "IMS OK/CC LINK UN"),
			new GdsQueueCategoryInfo( 144, "HIT IMS/CC LINK UN"),
			new GdsQueueCategoryInfo( 145, "IMS UN/CC LINK HIT"),
			new GdsQueueCategoryInfo( 146, "IMS UN/CC LINK UN"),
			new GdsQueueCategoryInfo( 147, "UNABLE TO SELL/UNABLE TO CLEAR"),
			new GdsQueueCategoryInfo( 148, "AA TICKETED"),
			new GdsQueueCategoryInfo( 149, "TOUR PAYMENT REQUIRED"),
			new GdsQueueCategoryInfo( 150, "TOUR PAYMENT RECEIVED"),
			new GdsQueueCategoryInfo( 151, "UNABLE TO CONFIRM"),
			new GdsQueueCategoryInfo( 152, "DEPOSIT NOT RECD-HHL XLD"),
			new GdsQueueCategoryInfo( 153, "PNR WITH TPR MODIFIED BY AA"),
			new GdsQueueCategoryInfo( 154, "ERROR FROM QLB"),
			new GdsQueueCategoryInfo( 155, "TRAVELOCITY REFERRAL"),
			new GdsQueueCategoryInfo( 156, "PNR NOT INVOICEABLE FROM QUEUE"),
			new GdsQueueCategoryInfo( 157, "NEED SEAT/REISSUE BOARDING PASS"),
			new GdsQueueCategoryInfo( 158, "NEED SEATS TOGETHER"),
			new GdsQueueCategoryInfo( 159, "CAR SEGMT NAME CHANGED BY VENDOR"),
			new GdsQueueCategoryInfo( 160, "HK SEAT/NEED BPI"),
			new GdsQueueCategoryInfo( 161, "UNABLE AUTO REAC/SIMULT CHGS PNR"),
			new GdsQueueCategoryInfo( 162, "RECHECK PRICING"),
			new GdsQueueCategoryInfo( 163, "RECHECK - DIVIDE PARTY REQ"),
			new GdsQueueCategoryInfo( 164, "*SEE Y/SAB/INF/P10-SPECIAL PNR*"),
			new GdsQueueCategoryInfo( 165, "PSGR SECURITY DATA REQUIRED"),
			new GdsQueueCategoryInfo( 166, "PUSHED PNR - PLEASE REVIEW"),
			new GdsQueueCategoryInfo( 167, "TRUTRIP ACTIVITY"),
			new GdsQueueCategoryInfo( 168, "UPDATED FOR PNR MIGRATION"),
			new GdsQueueCategoryInfo( 169, "VERIFY TKT TOTAL AMOUNT WITH WS"),
			new GdsQueueCategoryInfo( 170, "VERIFY NBR OF INFANTS IN PARTY"),
			new GdsQueueCategoryInfo( 171, "BSP TAPE UPDATE FAILURE"),
			new GdsQueueCategoryInfo( 172, "BSP ACCOUNTING LINE FAILURE"),
			new GdsQueueCategoryInfo( 173, "BSP TK ITEM UPDATE FAILURE"),
			new GdsQueueCategoryInfo( 174, "BSP I/I RECORD UPDATE FAILURE"),
			new GdsQueueCategoryInfo( 175, "BSP M2 RECORD UPDATE FAILURE"),
			new GdsQueueCategoryInfo( 176, "BSP M5 RECORD UPDATE FAILURE"),
			new GdsQueueCategoryInfo( 177, "BSP POINT OF SALE QUEUE FAILURE"),
			new GdsQueueCategoryInfo( 178, "BSP DWLIST UPDATE FAILURE"),
			new GdsQueueCategoryInfo( 179, "BSP TJR ERROR"),
			new GdsQueueCategoryInfo( 180, "BSP MANUAL DELETE ERROR"),
			new GdsQueueCategoryInfo( 181, "BSP NFM CLEAROUT"),
			new GdsQueueCategoryInfo( 182, "BSP ERRONOUS PRINTER RESPONSE"),
			new GdsQueueCategoryInfo( 183, "FREQUENT TRAVELER"),
			new GdsQueueCategoryInfo( 184, "LAST GROUP CK - 20DAYS"),
			new GdsQueueCategoryInfo( 185, "FINAL NAME REVIEW - 14DAYS"),
			new GdsQueueCategoryInfo( 186, "GROUP RECONFIRMATION - 6DAYS"),
			new GdsQueueCategoryInfo( 187, "RECHECK TICKET DATE CHANGE"),
			new GdsQueueCategoryInfo( 188, "RECHECK TICKET TOTAL CHANGE"),
			new GdsQueueCategoryInfo( 189, "TRAVELOCITY AGENCY PROGRAM"),
			new GdsQueueCategoryInfo( 190, "SPACE SEGMENT CONFIRMED"),
			new GdsQueueCategoryInfo( 191, "SPACE SEAT CONFIRMED"),
		};
		/// <summary>
		/// last called command
		/// </summary>
		private string _command;

		/// <summary>
		/// lock object for thread safety
		/// </summary>
		private static readonly object RegexLock = new object();

		/// <summary>
		/// Pics regular expression
		/// </summary>
		private static volatile Regex _picRegex;

		/// <summary>
		/// creator
		/// </summary>
		public GetPicsFunction( SabreSession session ) : base( "QI*", GdsFunctionTypeEnum.Unknown, session, GdsBookingPartEnum.All )
		{
			// The base constructor gets the QI* prefix, an unknown function type and all booking
			// parts; the real command is set per request in Get or GetAsync.
			;
		}
		/// <summary>
		/// analizes error text before it saved to session
		/// </summary>
		protected override string GetErrorText( DataContext context, SabreCommandLLSRS reply )
		{
			// A non-null reply with no line of the form digits, then a dash or space, then text is
			// returned whole as the error text. For example, "NO CODES ASSIGNED" holds no digits,
			// so it becomes the error text that AnalyzeError inspects.
			if ( reply?.Response != null && !PicRegex.IsMatch( reply.Response ) )
				return reply.Response;// сделали проверку на приём ошибки, если нет паттерна очереди

			// A null reply, a null response, or a response with at least one category-shaped line
			// is handled by the base logic.
			return base.GetErrorText( context, reply );
		}

		/// <summary>
		/// analizes error to understand do we need to continue function evaluating
		/// </summary>
		protected override AnalyzeErrorResult AnalyzeError( string errorText, SabreCommandLLSRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null )
		{
			// The base result is built first and only adjusted below, so whatever else the base
			// sets on it is kept.
			AnalyzeErrorResult result = base.AnalyzeError( errorText, reply, context, errorShortMessage, errorDescription );

			// This is an ordinal, case-sensitive substring test, and a null errorText skips it;
			// the text usually arrives here through GetErrorText when the reply had no category
			// lines.
			if ( errorText != null && errorText.IndexOf( "NO CODES ASSIGNED", StringComparison.Ordinal ) >= 0 )
			{
				// non-existed queue
				result.ErrorResult = AnalyzeErrorResultEnum.StopEvaluation;
				// The pcc has no categories, so evaluation stops and the event is logged at
				// information level instead of the base level.
				result.ErrorLogLevel = BrivoLio.LogLevelEnum.Information;
			}

			// For any other text the base decision is returned unchanged.
			return result;
		}

		/// <summary>
		/// performs SDK call
		/// </summary>
		protected override Task<SabreCommandLLSRS> CallServiceAsync( DataContext context )
		{
			// This sends the command currently held in _command and requests an unformatted text
			// response, which the multiline regex then splits into one category per line.
			return SabreCallAsync( context, _command, outputOption: SabreCommandLLSRQRequestOutput.TextResponseUnformatted );
		}

		/// <summary>
		/// compiles parsing regexp
		/// </summary>
		private static Regex PicRegex
		{
			// Double-checked locking builds the compiled regex once per process; the volatile
			// field makes an instance built on one thread visible to readers on others.
			get
			{
				// This is the fast path taken after the first build, with no lock.
				if ( _picRegex != null )
					return _picRegex;

				// Only one thread at a time may build the regex.
				lock ( RegexLock )
				{
					// A second check is needed because another thread may have built the regex
					// while this one waited for the lock.
					if ( _picRegex != null )
						return _picRegex;

					// The pattern needs one or more digits, then a single dash or space, then the
					// rest of the line as the name. Multiline makes $ match at each line end, and
					// because the start is not anchored, "12-SEE REMARKS" yields 12 and "SEE
					// REMARKS", while "AB 5 TEXT" yields 5 and "TEXT". Compiled trades a one-time
					// build cost for faster matching.
					_picRegex = new Regex(
						@"(?<number>\d+)[- ](?<name>.*)$",
						RegexOptions.Multiline | RegexOptions.Compiled );
				}

				// This is reached after the lock by the thread that built the regex, or by one
				// that found it already built.
				return _picRegex;
			}
		}

		/// <summary>
		/// Fetches PICs from user sine or system
		/// </summary>
		/// <param name="context">context var</param>
		/// <param name="pcc">pcc</param>
		/// <param name="getSystemPics">is need to fetch system PICs</param>
		/// <returns>array of PICS</returns>
		[Obsolete("Synchronous method will be removed")]
		public List<GdsQueueCategoryInfo> Get( DataContext context, string pcc, bool getSystemPics )
		{
			// Get system pics
			if ( getSystemPics )
				return new List<GdsQueueCategoryInfo>( SabreSystemPICs() );

			// Get user pics then
			_command = getSystemPics ? "QI*SYS" : "QI*" + pcc;

			// The cache key is the command string, so pcc "ABC" is looked up as "QI*ABC". The
			// cached list is copied before returning so callers cannot change what later lookups
			// see.
			if ( context[_command] is List<GdsQueueCategoryInfo> ret )
				return new List<GdsQueueCategoryInfo>( ret );

			// This is a blocking service call, which runs CallServiceAsync with the _command set
			// above.
			SabreCommandLLSRS answer = Call( context );

			// An empty or whitespace reply returns null rather than an empty list, and nothing is
			// cached, so the next request for the same pcc calls the service again.
			if ( answer?.Response == null || string.IsNullOrWhiteSpace(answer.Response))
				return null;

			// Every line matching the pattern in the reply yields one match, in order.
			MatchCollection matches = PicRegex.Matches( answer.Response );

			// This is a fresh list, separate from any cached one, filled from this reply only.
			ret = new List<GdsQueueCategoryInfo>();

			// Each match becomes one category, so lines that do not fit the pattern are dropped
			// silently.
			foreach ( Match match in matches )
			{
				if ( match.Success )
				{
					// int.Parse is applied to the digit run, and a run too long for int makes it
					// throw OverflowException. The name is the whole remainder of the line after
					// the separator.
					var info = new GdsQueueCategoryInfo(
						match.Groups["number"].Success ? int.Parse( match.Groups["number"].Value ) : (int?)null,
						match.Groups["name"].Value );

					// Categories keep the order in which they appear in the reply.
					ret.Add( info );
				}
			}

			// The list is cached even when it is empty, so a reply with text but no category lines
			// is not requested again within this context.
			context[_command] = ret;

			// A copy is returned, keeping the cached list private to the context.
			return new List<GdsQueueCategoryInfo>( ret );
		}

		/// <summary>
		/// Fetches PICs from user and caches them if it's needed, dude
		/// </summary>
		/// <param name="context">context var</param>
		/// <param name="pcc">pcc</param>
		/// <param name="getSystemPics">is need to fetch system PICs</param>
		/// <param name="ct">cancellation token</param>
		/// <returns>array of PICS</returns>
		public async Task<List<GdsQueueCategoryInfo>> GetAsync( DataContext context, string pcc, bool getSystemPics, CancellationToken ct )
		{
			// Get system pics
			if ( getSystemPics )
				return new List<GdsQueueCategoryInfo>( SabreSystemPICs() );

			// Get user pics then
			_command = getSystemPics ? "QI*SYS" : "QI*" + pcc;

			// This is the same cache lookup as in Get, keyed by the "QI*" plus pcc string, and the
			// result is copied.
			if ( context[_command] is List<GdsQueueCategoryInfo> result )
				return new List<GdsQueueCategoryInfo>( result );

			// The call runs CallServiceAsync with the current _command, passes the token through,
			// and resumes without capturing the caller's synchronization context.
			SabreCommandLLSRS answer = await CallAsync( context, ct ).ConfigureAwait(false);

			// As in Get, an empty or whitespace reply yields null and nothing is cached.
			if ( answer?.Response == null || string.IsNullOrWhiteSpace(answer.Response))
				return null;

			// Parsing uses the same shared compiled regex as Get and the error overrides.
			MatchCollection matches = PicRegex.Matches( answer.Response );

			// The list is rebuilt from this reply only and replaces the pattern variable from the
			// cache lookup.
			result = new List<GdsQueueCategoryInfo>();

			// Each match becomes one category; lines that do not fit the pattern are skipped.
			foreach ( Match match in matches )
			{
				if ( match.Success )
				{
					// The digit run is parsed with int.Parse, which throws on values beyond int
					// range, and the name is the rest of the line.
					var info = new GdsQueueCategoryInfo(
						match.Groups["number"].Success ? int.Parse( match.Groups["number"].Value ) : (int?)null,
						match.Groups["name"].Value );

					// Reply order is preserved.
					result.Add( info );
				}
			}

			// Caching under the command string lets later requests for the same pcc in this
			// context skip the host call, even when the list is empty.
			context[_command] = result;

			// Callers get a copy so their changes do not reach the cached list.
			return new List<GdsQueueCategoryInfo>( result );
		}

		/// <summary>
		/// get internalized queue pics list
		/// </summary>
		/// <returns></returns>
		public static GdsQueueCategoryInfo[] SabreSystemPICs()
		{
			// This returns the shared static array itself, not a copy, so changing its elements
			// affects every later caller; Get and GetAsync wrap it in a new list, but the list
			// items are still the same objects.
			return SystemPics;
		}
	}
}
