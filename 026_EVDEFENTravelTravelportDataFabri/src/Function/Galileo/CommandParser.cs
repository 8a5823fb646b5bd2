/*
 * Parses a Galileo pricing command string into a CommandParser result. Parse runs an ANTLR lexer
 * and parser over the text with a CommandListener attached, then copies the listener's fare type,
 * account codes, passenger types, brands, fare bases and flags onto the result. When caller
 * segment numbers are given, it renumbers the segment-bound codes first. Separately, shared lazily
 * built regexes and static helpers read carriers, brands, fare bases, segments, account codes,
 * passenger types, penalties, accompanying passengers and PCC straight from the text. Parse itself
 * never throws: a failure is logged and the partly filled result is returned.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Serilog;
using Serilog.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using EVDEFEN.AntlrParser;
using EVDEFEN.AntlrParser.CommandParserGallileo;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using CodeOnSegments = EVDEFEN.Travel.DataFabric.Gds.CommandParserBase.CodeOnSegments;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

public class CommandParser : CommandParserBase
{
  /// <summary>
  /// One lock guards the lazy creation of every cached regex below. The fields are volatile so that
  /// the unlocked null check in each getter sees a fully built instance.
  /// </summary>
  private static readonly Object RegexLock = new Object();
  private static volatile Regex _farePrivateTypeRegex;
  private static volatile Regex _farePrivateAirlineTypeRegex;
  private static volatile Regex _farePublishedTypeRegex;
  private static volatile Regex _pqCarrierRegex;
  private static volatile Regex _pqFfBrandRegex;
  private static volatile Regex _pqFfFarebasisRegex;
  private static volatile Regex _segmentsRegex;
  private static volatile Regex _pqFfAccountRegex;
  private static volatile Regex _fxdRegex;

  private static Regex PqCarrierRegex
  {
    get
    {
      // This is double-checked lazy init. The fast path returns the cached regex without locking,
      // and the second check inside the lock stops two threads from each building one.
      if (_pqCarrierRegex != null)
        return _pqCarrierRegex;

      lock (RegexLock)
      {
        // The 15-second timeout bounds matching on odd input. For "FQCAB*" the Code group is "AB".
        if (_pqCarrierRegex == null)
          _pqCarrierRegex = new Regex(@"(?:FQ|FQBB|[|#/]|P\d)C(?<Code>\w\w)(?:[|#/*]|$)", // FQC<word char><word cahr>[/#*]|EOS following FQ or FQBBP followed by \d
            RegexOptions.Compiled, TimeSpan.FromSeconds(15));
      }
      return _pqCarrierRegex;
    }
  }

  public static Regex PqFfBrandRegex
  {
    get
    {
      if (_pqFfBrandRegex != null)
        return _pqFfBrandRegex;

      lock (RegexLock)
      {
        // A leading S switches to the segment branch. Each repetition there captures one segments
        // list and one Code, so the captures line up by index for GetBrands; "S1.2*:BF3" gives
        // segments "1.2" and Code "3". Without S, only an optional -*PCC and a *:BF code are
        // taken.
        if (_pqFfBrandRegex == null)
          _pqFfBrandRegex = new Regex(
            @"(?<smark>S)?(?(smark)(?:\.?(?<segments>(?:(?:\d+|\d+-\d+)\.?)+)(?<Pcc>-\*[A-Z0-9]{2,4}|)(?:-:(?<AccountCode>[\w\.]+)(?:\*(?<AccountPcc>[\w\.]+))?)?\*:BF(?<Code>\d+)(?=[:|#/\.*]|$))+|(?<Pcc>-\*[A-Z0-9]{2,4})?\*:BF(?<Code>\d+))(?=[:|#/\.*]|$)",
            RegexOptions.Compiled, TimeSpan.FromSeconds(15));
      }
      return _pqFfBrandRegex;
    }
  }

  public static Regex PqFfFarebasisRegex
  {
    get
    {
      if (_pqFfFarebasisRegex != null)
        return _pqFfFarebasisRegex;

      lock (RegexLock)
      {
        // An optional S with a dotted list or a single range may precede the @ code, which must be
        // followed by |, / or the end. "S1.2@ABC" gives segments "1.2" and Code "ABC".
        if (_pqFfFarebasisRegex == null)
          _pqFfFarebasisRegex = new Regex(@"(?:S(?<segments>[\d\.]+|\d+-\d+))?@(?<Code>\w+)(?=[|/]|$)", RegexOptions.Compiled,
            TimeSpan.FromSeconds(15));
      }
      return _pqFfFarebasisRegex;
    }
  }

  public static Regex SegmentsRegex
  {
    get
    {
      if (_segmentsRegex != null)
        return _segmentsRegex;

      lock (RegexLock)
      {
        // The first list needs an S; later lists, found greedily across any text, may start with S
        // or a dot. Each list adds a capture, but GetBrands reads Group.Value, which holds only
        // the last capture.
        if (_segmentsRegex == null)
          _segmentsRegex = new Regex(
            @"S(?<segments>[\d\.]+|\d+-\d+)(?=[|/]|\*:|-\*|-:|$)(?:.*(?:S|\.)(?<segments>[\d\.]+|\d+-\d+)(?=[|/]|\*:|-\*|-:|$))*", RegexOptions.Compiled,
            TimeSpan.FromSeconds(15));
      }
      return _segmentsRegex;
    }
  }

  public static Regex PqFfAccountRegex
  {
    get
    {
      if (_pqFfAccountRegex != null)
        return _pqFfAccountRegex;

      lock (RegexLock)
      {
        if (_pqFfAccountRegex != null)
          return _pqFfAccountRegex;
      // Codes follow one of several prefixes ending in - or -:, but never directly after |. Each
      // code may carry a *Pcc. A colon anywhere in the matched text is what GetAccountCodes
      // reports as forced.
      _pqFfAccountRegex = new Regex(@"(?<!\|)(?:FQ-:?|FQBB-:?|C\w\w-:?|-PRI-:?|\*\w+-:?|[|#/]-:?|S\d+-:)(?:(?<Code>[\w\.]+)(?:\*(?<Pcc>[\w\.]+))?)+", RegexOptions.Compiled,
        TimeSpan.FromSeconds(15));
            }
      return _pqFfAccountRegex;
    }
  }

  public static Regex FxdRegex
  {
    get
    {
      if (_fxdRegex != null)
        return _fxdRegex;

      lock (RegexLock)
      {
        if (_fxdRegex == null)
          _fxdRegex = new Regex(@"(?:[|#/]|FQBB|FQ|FQ\*|FQBBK)FXD(?=[:|#/]|$)", RegexOptions.Compiled,
            TimeSpan.FromSeconds(15));
      }
      return _fxdRegex;
    }
  }

  public int[] SelectedSegments { get; protected set; }

  /// <summary>
  /// The constructor is private, so every instance comes from Parse.
  /// </summary>
  private CommandParser(string command)
    : base(command)
  {
  }

  public static CommandParser Parse(string command, int[] segmentNumbers = null)
  {
    CommandParser res = new CommandParser(command);
    // For blank or null input, the result built from the raw command is returned without running
    // the grammar.
    if (String.IsNullOrWhiteSpace(command))
      return res;
    try
    {
      // These writers are handed to the lexer and the parser as their normal output (Debug level)
      // and error output (Information level). The using blocks dispose them once parsing ends.
      using (SerilogAntlrErrorTextWriter consoleOutputWriter = new SerilogAntlrErrorTextWriter(LogEventLevel.Debug, command))
      {
        using (SerilogAntlrErrorTextWriter errorOutputWriter = new SerilogAntlrErrorTextWriter(LogEventLevel.Information, command))
        {
          CommandListener listener = new CommandListener(command);
          var inputStream = new AntlrInputStream(command);
          var lexer = new CommandParserGalileoLexer(inputStream, consoleOutputWriter, errorOutputWriter);
          var tokenStream = new CommonTokenStream(lexer);
          var parser = new CommandParserGalileoParser(tokenStream, consoleOutputWriter, errorOutputWriter);
          // The listener must be attached before parser.command() runs, because it gathers its
          // values during the parse.
          parser.AddParseListener(listener);
          var tree = parser.command();

          // When the command names a PCC in the /-*XXXX form, FareType is not taken from the
          // listener and keeps its existing value.
          string usePcc = GetUsedPcc(command);
          if (usePcc == null)
            res.FareType = res.FareType = listener.FareType;
          // The equality tests are exact, so a combined value that includes All still gets
          // Discount. For example, PrivateOnly becomes PrivateOnly | Discount.
          if (res.FareType != FareTypeEnum.AllNone && res.FareType != FareTypeEnum.All && res.FareType != FareTypeEnum.ExpressFareCodes)
            res.FareType |= FareTypeEnum.Discount;

          res.AccountCodes = listener.AccountCodes;
          res.ForceAccountCodesUse = listener.ForceAccountCodesUse;
          res.InflictedCarrier = listener.InflictedCarrier;
          if (listener.Paxes?.Length > 0)
          {
            // Types are filled in place on the listener's objects, so res.Paxes below carries the
            // defaults.
            foreach (GdsPricingPaxType pax in listener.Paxes)
            {
              if (pax.PaxType == null)
                pax.PaxType = "ADT"; // asterisks followed just by pax count
            }
          }
          res.Paxes = listener.Paxes;
          res.ForcePaxType = listener.ForcePaxType;
          res.BrandCode = listener.BrandCode;
          // fix segments
          if (segmentNumbers != null && listener.BrandsOnSegments?.Length > 0)
            FixSegments(listener.BrandsOnSegments, segmentNumbers);

          // FixSegments rewrites the listener's arrays in place, so the renumbered segments are
          // what gets stored here.
          res.BrandsOnSegments = listener.BrandsOnSegments;
          res.EnforcedFarebasis = listener.EnforcedFarebasis;
          if (segmentNumbers != null && listener.FarebasisesOnSegments?.Length > 0)
            FixSegments(listener.FarebasisesOnSegments, segmentNumbers);

          res.FarebasisesOnSegments = listener.FarebasisesOnSegments;

          // This step runs after the Discount step, so an enforced fare basis, global or per
          // segment, can stack ExpressFareCodes on top of Discount.
          if (!String.IsNullOrWhiteSpace(res.EnforcedFarebasis) || res.FarebasisesOnSegments?.Length > 0)
            res.FareType |= FareTypeEnum.ExpressFareCodes;

          res.ProhibitUnbundledFareTypes = listener.ProhibitUnbundledFareTypes;
          res.ProhibitNoBaggageFareTypes = listener.ProhibitNoBaggageFareTypes;

          res.ProhibitFarePenalty = listener.ProhibitFarePenalty;
          res.AccompaniedBy = listener.AccompaniedBy;

          res.SelectedSegments = listener.SelectedSegments;

          res.TaxExempts = listener.TaxExempts;
        }
      }
    }
    catch (Exception ex)
    {
      // The exception is swallowed. The caller gets res with whatever fields were set before the
      // failure.
      Log.ForContext(typeof(CommandParser)).Error(ex, "On parsing {Input}", command);
    }

    return res;
  }

  /// <summary>
  /// Reads the digits after PE that follow FQ, FQBB or /, as an invariant integer. "FQ/PE25" gives
  /// 25; no match gives null.
  /// </summary>
  private static decimal? GetMaxPenaltyPercents(string command)
  {
    Match match = Regex.Match(command, @"(?:FQ|FQBB|/)PE(?<percent>\d+)");
    if (match.Success && decimal.TryParse(match.Groups["percent"].Value, System.Globalization.NumberStyles.Integer,
          System.Globalization.CultureInfo.InvariantCulture, out var result))
    {
      return result;
    }
    return null;
  }

  /// <summary>
  /// "/ACC2ABC" gives type ABC with count 2, and "/ACCABC" gives count null. A bare /ACC at the end
  /// or before / gives an empty type. Anything else gives null.
  /// </summary>
  private static PaxTypeCount GetAccompaniedBy(string command)
  {
    Match match = Regex.Match(command, @"/ACC(?<count>\d+)?(?<type>[A-Z]{3})");
    if (match.Success)
    {
      if (match.Groups["count"].Success && Int32.TryParse(match.Groups["count"].Value, out int count))
        return new PaxTypeCount(match.Groups["type"].Value, count);
      else
        return new PaxTypeCount(match.Groups["type"].Value, null);
    }
    else
    {
      match = Regex.Match(command, @"/ACC(?:$|/)");
      if (match.Success)
        return new PaxTypeCount(String.Empty, null);
    }

    return null;
  }

  private static GdsPricingPaxType[] GetPricingPaxTypes(string command, out bool? forcedPaxType)
  {
    forcedPaxType = null;
    // Each P-list entry is a single digit or a digit range, then *, an optional extra * and a
    // type. Entries are joined by dots, and the last one ends the list. For "FQP1*ABC.2*ABC/", pax
    // is ["1","2"] and type is ["ABC","ABC"].
    Match match = Regex.Match(command,
      @"(?:[|#/]|FQBB|FQ|FQ\*|FQBBK)P(?:(?<pax>\d(?:-\d)?)\*?(?<insist>\*|)(?<type>\w+|)\.)*(?:(?<pax>\d(?:-\d)?)\*(?<insist>\*|)(?<type>\w+|)(?:$|/|\*:|[^\w]))",
      RegexOptions.Compiled); // /PJCBAF9-CH02.9-CH03.8-IN42.7-CH04.6-IN43*IN
    if (!match.Success)
    {
      // With no P list, a * and a type after a prefix gives one entry with no passenger numbers.
      // "FQ**ABC" also sets forcedPaxType true.
      match = Regex.Match(command,
        @"(?:[|#/]|FQBB|FQ|FQ\*|FQBBK|C\w\w)\*(?<insist>\*?)(?<type>\w+)(?:$|/|\*:|[^\w])", RegexOptions.Compiled); // PJCBAF9-*CH/*
      if (!match.Success)
        return null;

      if (match.Groups["insist"].Value == "*")
        forcedPaxType = true;

      return new[] {new GdsPricingPaxType(match.Groups["type"].Value, (IEnumerable<string>)null)};
    }

    // Every repetition adds one capture to each group, so pax, type and insist are parallel arrays
    // in command order.
    string[] pax = match.Groups["pax"].Success
      ? match.Groups["pax"].Captures.OfType<Capture>().Select(x => x.Value)
        .ToArray()
      : Array.Empty<string>();

    string[] type = match.Groups["type"].Success
      ? match.Groups["type"].Captures.OfType<Capture>()
        .Select(x => x.Value)
        .ToArray()
      : Array.Empty<string>();

    bool[] insist = match.Groups["insist"].Success
      ? match.Groups["insist"].Captures.OfType<Capture>()
        .Select(x => x.Value == "*")
        .ToArray()
      : Array.Empty<bool>();

    if (pax.Length == 0)
      return null;

    // A single distinct type, which may be the empty one, collapses everything into one entry.
    // forcedPaxType then follows only the first entry's extra *.
    if (type.Distinct().Count() == 1)
    {
      string pt = type[0];
      if (insist.Length != 0)
        forcedPaxType = insist[0];

      if (pax.Any(x => x.Contains('-')))
      {
        List<string> resPax = new List<string>();
        for (int i = 0; i < pax.Length; i++)
        {
          if (pax[i].Contains('-'))
          {
            string[] range = pax[i].Split('-');
            // A range that doesn't split into two integers is dropped, and a range with from
            // greater than to adds nothing. "1-3" adds 1, 2 and 3.
            if (range.Length == 2 && Int32.TryParse(range[0], out int from) && Int32.TryParse(range[1], out int to))
            {
              for (int j = from; j <= to; j++)
              {
                resPax.Add(j.ToString());
              }
            }
          }
          else
          {
            resPax.Add(pax[i]);
          }
        }
        return new[] {new GdsPricingPaxType(pt, resPax)};
      }
      return new[] {new GdsPricingPaxType(pt, pax)};
    }

    // With mixed types, each range becomes one entry listing all its numbers, and each plain
    // number becomes its own entry. "FQP1*ABC.2*DEF" gives two entries.
    if (type.Length == pax.Length)
    {
      List<GdsPricingPaxType> res = new List<GdsPricingPaxType>();
      for (int i = 0; i < pax.Length; i++)
      {
        string pt = type[i];
        if (pax[i].Contains('-'))
        {
          string[] range = pax[i].Split('-');
          if (range.Length == 2 && Int32.TryParse(range[0], out int from) && Int32.TryParse(range[1], out int to))
          {
            List<string> paxes = new List<string>();
            for (int j = from; j <= to; j++)
            {
              paxes.Add(j.ToString());
            }
            res.Add(new GdsPricingPaxType(pt, paxes));
          }
        }
        else
          res.Add(new GdsPricingPaxType(pt, pax[i]));
      }
      // Here forcedPaxType is true if any entry had the extra *.
      if (insist.Length != 0)
        forcedPaxType = insist.Any(x => x);
      return res.ToArray();
    }

    return null;
  }

  /// <summary>
  /// Maps segment numbers written in the command onto the caller's numbers by rank. All numbers
  /// used by the codes are sorted, and the i-th smallest becomes segmentNumbers[i]. For example,
  /// codes on 1 and 2 with segmentNumbers [3,5] become 3 and 5. If the totals differ, nothing
  /// changes. A number used twice counts twice and maps through its first position.
  /// </summary>
  private static void FixSegments(CodeOnSegments[] codeOnSegments, int[] segmentNumbers)
  {
    int[] goodSegmentNumbers = codeOnSegments.SelectMany(x => x.SegmentNumbers).OrderBy(x => x).ToArray();
    if (goodSegmentNumbers.Length != segmentNumbers.Length)
      return;

    foreach (CodeOnSegments codeOnSegment in codeOnSegments)
    {
      for (int i = 0; i < codeOnSegment.SegmentNumbers.Length; i++)
      {
        int snfd = codeOnSegment.SegmentNumbers[i];
        int snfi = Array.IndexOf(goodSegmentNumbers, snfd);
        codeOnSegment.SegmentNumbers[i] = segmentNumbers[snfi];
      }
    }
  }

  private static string GetUsedPcc(string command)
  {
    // "/-*AB12/" gives "AB12"; without that form, the result is null.
    Match match = Regex.Match(command, @"/-\*(?<pcc>[0-9A-Z]{3,4})[/\*]");
    if (match.Success)
    {
      return match.Groups["pcc"].Value;
    }

    return null;
  }

  /// <summary>
  /// A fare basis with no segment prefix wins at once: it is returned and farebases is null, even
  /// if segment-bound ones were collected earlier. Otherwise the segment-bound ones, with sorted
  /// segment numbers, go into farebases and the return value is null.
  /// </summary>
  private static string GetEnforcedFaribasises(string command, out CodeOnSegments[] farebases)
  {
    List<CodeOnSegments> codeOnSegment = new List<CodeOnSegments>();
    farebases = null;
    MatchCollection matches = PqFfFarebasisRegex.Matches(command);

    foreach (Match match in matches)
    {
      if (match.Success)
      {
        string farebasis = match.Groups["Code"].Value;

        if (match.Groups["segments"].Success)
        {
          string segmentsStr = match.Groups["segments"].Value;
          if (String.IsNullOrWhiteSpace(segmentsStr))
          {
            continue;
          }

          List<int> segments = GetSegments(segmentsStr);
          codeOnSegment.Add(new CodeOnSegments(farebasis, segments.OrderBy(x => x).ToArray()));
        }
        else
        {
          farebases = null;
          return farebasis;
        }
      }
      else
      {
        const string farebasisFragment = "@";
        if (command.IndexOf(farebasisFragment, StringComparison.Ordinal) >= 0)
          Log.ForContext("SourceContext", "GalileoCommandParser")
            .Warning("Cannot parse FF input command for Farebasis codes: {Command}", command);
      }
    }

    if (codeOnSegment.Count > 0)
    {
      farebases = codeOnSegment.ToArray();
    }
    return null;
  }

  private static List<int> GetSegments(string segmentString)
  {
    List<int> list = new List<int>();
    // Splits on dots and expands inclusive a-b ranges, so "1.3-5" gives 1, 3, 4, 5. A piece with
    // two or more dashes makes the whole result null. An empty or non-numeric piece makes
    // int.Parse throw.
    string[] segmentGroups = segmentString.Split('.');
    foreach (string segmentNumber in segmentGroups)
    {
      string[] segmentsInRange = segmentNumber.Split('-');
      if (segmentsInRange.Length > 2)
        return null;

      if (segmentsInRange.Length == 2)
      {
        for (int i = int.Parse(segmentsInRange[0]); i <= int.Parse(segmentsInRange[1]); i++)
        {
          list.Add(i);
        }
      }
      else
      {
        list.Add(int.Parse(segmentNumber));
      }
    }

    return list;
  }

  /// <summary>
  /// A brand without segments returns its code at once and leaves brands null. Segment-bound brands
  /// pair segments capture i with Code capture i.
  /// </summary>
  private static string GetBrands(string command, out CodeOnSegments[] brands)
  {
    List<CodeOnSegments> codeOnSegment = new List<CodeOnSegments>();
    brands = null;
    MatchCollection matches = PqFfBrandRegex.Matches(command);

    foreach (Match match in matches)
    {
      if (match.Groups["segments"].Success)
      {
        for (int i = 0; i < match.Groups["segments"].Captures.Count; i++)
        {
          var brandCode = match.Groups["Code"].Captures[i].Value;
          string segmentsStr = match.Groups["segments"].Captures[i].Value;
          if (String.IsNullOrWhiteSpace(segmentsStr))
          {
            continue;
          }

          List<int> segments = GetSegments(segmentsStr);
          codeOnSegment.Add(new CodeOnSegments(brandCode, segments.OrderBy(x => x).ToArray()));
        }
      }
      else
      {
        string brandCode = match.Groups["Code"].Value;
        brands = null;
        return brandCode;
      }
    }

    if (codeOnSegment.Count > 0)
    {
      // Segment numbers that appear in the command but are not covered by any brand are gathered
      // per match. They are added as one CodeOnSegments with a null code, so those segments still
      // show up in brands.
      MatchCollection smatches = SegmentsRegex.Matches(command);
      foreach (Match match in smatches)
      {
        if (match.Groups["segments"].Success)
        {
          string segmentString = match.Groups["segments"].Value;
          if (String.IsNullOrWhiteSpace(segmentString))
          {
            continue;
          }

          string[] segmentsInRange = segmentString.Split('-');
          if (segmentsInRange.Length > 2)
            continue;

          List<int> segmentsToAddForAllBrands = new List<int>();
          if (segmentsInRange.Length == 2)
          {
            for (int i = int.Parse(segmentsInRange[0]); i <= int.Parse(segmentsInRange[1]); i++)
            {
              if (codeOnSegment.All(x => x.SegmentNumbers.All(y => y != i)))
                segmentsToAddForAllBrands.Add(i);
            }
          }
          else
          {
            // When the list is not a range, each /-separated piece that parses as an integer is
            // added if no brand covers it.
            segmentsInRange = segmentString.Split('/');
            foreach (var sn in segmentsInRange)
            {
              if (int.TryParse(sn, out int segNum))
                if (codeOnSegment.All(x => x.SegmentNumbers.All(y => y != segNum)))
                  segmentsToAddForAllBrands.Add(segNum);
            }
          }

          if (segmentsToAddForAllBrands.Count > 0)
            codeOnSegment.Add(new CodeOnSegments(null, segmentsToAddForAllBrands.OrderBy(x => x).ToArray()));
        }
      }

      brands = codeOnSegment.ToArray();
    }

    return null;
  }

  private static string[] GetAccountCodes(string command, out bool? isForced)
  {
    string[] resultCodes = null;
    isForced = null;

    if (command is null)
      return null;

    // Only the first match is used. "FQ-:ABC" gives ["ABC"] with isForced true, while "FQ-ABC"
    // gives isForced false.
    Match match = PqFfAccountRegex.Match(command);

    if (match.Success)
    {
      resultCodes = match.Groups["Code"].Captures.OfType<Capture>().Select(c => c.Value).ToArray();
      isForced = match.Value.Contains(":");
    }
    else
    {
      // A dash with no match is logged as a warning, and the method returns null.
      if (command.IndexOf("-", StringComparison.Ordinal) >= 0)
        Log.ForContext("SourceContext", "GalileoCommandParser")
          .Warning("TOCHECK: Cannot parse FF input command for Account codes: {Command}", command);
    }

    return resultCodes;
  }

  public static FareTypeEnum GetFareType(string command)
  {
    FareTypeEnum res = 0;
    // These three regexes are built here under the shared lock on first use. Unlike the patterns
    // above, they are not compiled and have no timeout.
    if (_farePrivateTypeRegex == null || _farePrivateAirlineTypeRegex == null || _farePublishedTypeRegex == null)
    {
      lock (RegexLock)
      {
        if (_farePrivateTypeRegex == null)
          _farePrivateTypeRegex = new Regex(@"(?::P|-PRI)(?:$|:|-|/|\b)");
        if (_farePrivateAirlineTypeRegex == null)
          _farePrivateAirlineTypeRegex = new Regex(@":A(?:$|:|-|/)");
        if (_farePublishedTypeRegex == null)
          _farePublishedTypeRegex = new Regex(@":N(?:$|:|-|/)");
      }
    }

    // Flags accumulate. "FQ:P:N" gives PrivateOnly | Published, and a command with none of the
    // markers gives All.
    if (_farePrivateTypeRegex.IsMatch(command))
      res |= FareTypeEnum.PrivateOnly;
    if (_farePrivateAirlineTypeRegex.IsMatch(command))
      res |= FareTypeEnum.AirlinePrivate;
    if (_farePublishedTypeRegex.IsMatch(command))
      res |= FareTypeEnum.Published;

    if (res == 0)
      res = FareTypeEnum.All;

    return res;
  }
}
