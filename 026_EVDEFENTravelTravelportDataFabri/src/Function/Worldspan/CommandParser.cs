/*
 * Parses a Worldspan pricing entry string into the settings of a CommandParserBase: account codes
 * and whether they are forced, fare-type flags, an inflicted carrier, brand and fare-basis codes
 * for the whole itinerary or per segment, and an FXD flag. Parse is the only way to build an
 * instance. It runs each extractor over the raw command once and copies the results onto the new
 * object. Every pattern is a static Regex built on first use under one shared lock, cached for all
 * threads, with a 15-second match timeout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Serilog;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
  public class CommandParser : CommandParserBase
  {
    /// <summary>
    /// Private so that instances come only from Parse, which fills the properties after
    /// construction.
    /// </summary>
    private CommandParser(string command) : base(command)
    {
    }

    /// <summary>
    /// Guards the first creation of every cached pattern below; one lock object serves all six.
    /// </summary>
    private static readonly object RegexLock = new object();

    /// <summary>
    /// Volatile so a thread reading it outside the lock sees either null or a fully built Regex.
    /// </summary>
    private static volatile Regex _pqCarrierRegex;

    private static Regex PqCarrierRegex
    {
      get
      {
        if (_pqCarrierRegex is not null)
          return _pqCarrierRegex;

        // The unlocked check above skips the lock once the pattern exists; repeating the check
        // inside the lock stops two racing threads from both building it.
        lock (RegexLock)
        {
          // Matches C plus two word characters after a | or # delimiter; for example "|CAA|"
          // yields Code "AA".
          if (_pqCarrierRegex is null)
            _pqCarrierRegex = new Regex("[|#]C(?<Code>\\w\\w)(?:[|#]|$)", RegexOptions.Compiled, TimeSpan.FromSeconds(15));
        }

        return _pqCarrierRegex;
      }
    }

    private static volatile Regex _pqTrBrandRegex;

    public static Regex PqTrBrandRegex
    {
      get
      {
        if (_pqTrBrandRegex is not null)
          return _pqTrBrandRegex;

        lock (RegexLock)
        {
          // An optional S segment list (1/2) or range (1-3), an optional colon, then BF and
          // digits. For example "*S1/2BF12" gives segments "1/2" and Code "12", while "|BF3" gives
          // only Code "3".
          if (_pqTrBrandRegex is null)
            _pqTrBrandRegex = new Regex("[|#\\*](?:S(?<segments>[\\d/]+|\\d+-\\d+))?:?BF(?<Code>\\d+)(?=[|#]|$)", RegexOptions.Compiled, TimeSpan.FromSeconds(15));
        }

        return _pqTrBrandRegex;
      }
    }

    private static volatile Regex _segmentsRegex;

    public static Regex SegmentsRegex
    {
      get
      {
        if (_segmentsRegex is not null)
          return _segmentsRegex;

        lock (RegexLock)
        {
          // Matches any S segment expression that ends at |, / or the end of the string. In
          // "S1/2BF5" it can only match "S1", because "1/2" is followed by B.
          if (_segmentsRegex is null)
            _segmentsRegex = new Regex("(?:S(?<segments>[\\d/]+|\\d+-\\d+))(?=[|/]|$)", RegexOptions.Compiled, TimeSpan.FromSeconds(15));
        }

        return _segmentsRegex;
      }
    }

    private static volatile Regex _fxdRegex;

    public static Regex FxdRegex
    {
      get
      {
        if (_fxdRegex is not null)
          return _fxdRegex;

        lock (RegexLock)
        {
          // FXD counts only when a delimiter or one of the listed entry prefixes comes before it,
          // and :, |, #, / or the end comes after it.
          if (_fxdRegex is null)
            _fxdRegex = new Regex("(?:[|#/]|FQBB|FQ|FQ\\*|FQBBK|4P\\*|4P)FXD(?=[:|#/]|$)", RegexOptions.Compiled, TimeSpan.FromSeconds(15));
        }

        return _fxdRegex;
      }
    }

    private static volatile Regex _accountRegex;
    public static Regex AccountRegex
    {
      get
      {
        if (_accountRegex is not null)
          return _accountRegex;

        lock (RegexLock)
        {
          // Code repeats after each hyphen, so every code is a separate capture. For example
          // "|/@@ABC-DEF.AC" yields ABC and DEF with forced set. The lookahead stops a lazy code
          // from ending in the middle of a word.
          if (_accountRegex is null)
            _accountRegex = new Regex(@"[|#]/@@(?<Code>[\w\.]+?)(?:-(?<Code>[\w\.]+?))*(?<forced>\.AC)?(?![\w\.])", RegexOptions.Compiled, TimeSpan.FromSeconds(15));
        }

        return _accountRegex;
      }
    }

    private static volatile Regex _pqTrFarebasisRegex;

    private static Regex PqTrFarebasisRegex
    {
      get
      {
        if (_pqTrFarebasisRegex is not null)
          return _pqTrFarebasisRegex;

        lock (RegexLock)
        {
          // Three lead-ins may come before -Code: a slash list, a from-to range, or a bare hyphen
          // for the whole itinerary. "S1-3-YOW" fails the first form because 3 is not a letter, so
          // it is read as the range 1 to 3. "4P--YOW" takes the bare form.
          if (_pqTrFarebasisRegex is null)
            _pqTrFarebasisRegex = new Regex(@"(?:-?S(?<segments>[\d/]+)|-?S(?<fromseg>\d+)-(?<toseg>\d+)|-)-(?<Code>[A-Z]\w*)(?=[|#]|$)", RegexOptions.Compiled, TimeSpan.FromSeconds(15));
        }

        return _pqTrFarebasisRegex;
      }
    }

    public static CommandParser Parse(string command)
    {
      var parser = new CommandParser(command);

      // Null or blank input yields a parser with nothing set, so the extractors below never see
      // null.
      if (string.IsNullOrWhiteSpace(command))
        return parser;

      parser.AccountCodes = GetAccountCodes(command, out bool isForced);
      parser.ForceAccountCodesUse = isForced;
      parser.FareType = GetFareType(command);

      // inflict carrier
      Match match = PqCarrierRegex.Match(command);
      // Only the first carrier match in the command is used.
      if (match.Success)
      {
        parser.InflictedCarrier = match.Groups["Code"].Value;
      }

      // try to get brand code
      parser.BrandCode = GetBrands(command, out var brandsOnSegments);
      parser.BrandsOnSegments = brandsOnSegments;

      // try to get fare basis code
      parser.EnforcedFarebasis = GetEnforcedFaribasises(command, out var fareBases);

      // if fare basis code is present then switch on also fare basis on request option
      if (!string.IsNullOrWhiteSpace(parser.EnforcedFarebasis) || (fareBases is { Length: > 0 }))
        parser.FareType |= FareTypeEnum.FareBasiscOnRequest;

      // FXD mean that EVDEFEN has to prohibit unbundled fare types (Neg, Pub, Pri)
      parser.FarebasisesOnSegments = fareBases;
      parser.ProhibitUnbundledFareTypes = FxdRegex.IsMatch(command);

      return parser;

    }

    private static string GetEnforcedFaribasises(string command, out CodeOnSegments[] farebases)
    {

      var farebasesOnSegs = new List<CodeOnSegments>();

      // Stays null unless at least one segment-specific fare basis is found.
      farebases = null;

      var matches = PqTrFarebasisRegex.Matches(command);
      foreach (Match match in matches)
      {
        if (match.Success)
        {
          string onSegFareCode = match.Groups["Code"].Value;
          var segmentNumbers = new List<int>();

          if (match.Groups["segments"].Success)
          {
            segmentNumbers.AddRange(match.Groups["segments"].Value.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse));
          }
          else if (match.Groups["fromseg"].Success)
          {
            int from = int.Parse(match.Groups["fromseg"].Value);
            int to = int.Parse(match.Groups["toseg"].Value);
            // The range is inclusive. If from exceeds to, no numbers are added, but the entry is
            // still recorded with an empty list.
            for (int sn = from; sn <= to; sn++)
            {
              segmentNumbers.Add(sn);
            }
          }
          else
          {
            // no fare basis on segments
            farebases = null;
            // The first fare basis with no segment qualifier wins at once, and any per-segment
            // ones already collected are dropped.
            return onSegFareCode;
          }

          farebasesOnSegs.Add(new CodeOnSegments(onSegFareCode, segmentNumbers.OrderBy(x => x).ToArray()));
        }
        else
        {
          if (command.IndexOf("4P--", StringComparison.Ordinal) >= 0)
            Log.ForContext("SourceContext", nameof(GetEnforcedFaribasises)).Warning("Cannot parse TR input command for Farebasis codes: {Command}", command);
        }
      }

      if (farebasesOnSegs.Count > 0)
      {
        farebases = farebasesOnSegs.ToArray();
      }

      // Null tells Parse that any fare bases are per segment and are held in farebases.
      return null;
    }

    private static string[] GetAccountCodes(string command, out bool isForced)
    {
      string[] codes = null;
      isForced = false;

      if (command is null)
        return null;

      var match = AccountRegex.Match(command);

      // Only the first account entry in the command is read.
      if (match.Success)
      {
        codes = match.Groups["Code"].Captures.OfType<Capture>().Select(c => c.Value).ToArray();
        isForced = match.Groups["forced"].Success;
      }
      else
      {
        if (command.IndexOf(@"/@@", StringComparison.Ordinal) >= 0)
          Log.ForContext("SourceContext", nameof(GetAccountCodes)).Warning("TOCHECK: Cannot parse input command for Account codes: {Command}", command);
      }

      // Duplicates such as in "|/@@A-A" collapse to one code. Null means no account entry matched.
      return codes != null ? codes.Distinct().ToArray() : null;
    }

    private static string GetBrands(string command, out CodeOnSegments[] brands)
    {
      var brandsOnSegs = new List<CodeOnSegments>();
      brands = null;

      var matches = PqTrBrandRegex.Matches(command);
      foreach (Match match in matches)
      {
        string onSegBrandCode = match.Groups["Code"].Value;
        // A brand with no segment qualifier applies to the whole itinerary.
        if (match.Groups["segments"].Success)
        {
          string segmentsValue = match.Groups["segments"].Value;
          if (string.IsNullOrWhiteSpace(segmentsValue))
          {
            continue;
          }
          var tokens = segmentsValue.Split('-');
          // The pattern yields either a single-hyphen range or a slash list, so two tokens mean a
          // range and one token means a list.
          if (tokens.Length > 2)
          {
            continue;
          }

          var segmentNumbers = new List<int>();
          if (tokens.Length == 2)
          {
            for (int sn = int.Parse(tokens[0]); sn <= int.Parse(tokens[1]); sn++)
            {
              segmentNumbers.Add(sn);
            }
          }
          else
          {
            tokens = segmentsValue.Split('/');
            foreach (string token in tokens)
            {
              segmentNumbers.Add(int.Parse(token));
            }
          }
          brandsOnSegs.Add(new CodeOnSegments(onSegBrandCode, segmentNumbers.OrderBy(x => x).ToArray()));
        }
        else
        {
          // no brand on segments
          brands = null;
          // The first segment-less brand is returned at once, and per-segment brands gathered so
          // far are discarded.
          return onSegBrandCode;
        }
      }

      if (brandsOnSegs.Count > 0)
      {
        // Once some segments carry a brand, other S expressions in the command are scanned so that
        // unbranded segments are listed too, under a null code. For example "*S1/2BF5|S3" gives
        // brand 5 on segments 1 and 2 and null on 3, because S1 is already covered.
        var segMatches = SegmentsRegex.Matches(command);
        foreach (Match segmentMatch in segMatches)
        {
          if (segmentMatch.Groups["segments"].Success)
          {
            string segmentsValue = segmentMatch.Groups["segments"].Value;
            if (string.IsNullOrWhiteSpace(segmentsValue))
            {
              continue;
            }
            var tokens = segmentsValue.Split('-');
            if (tokens.Length > 2)
            {
              continue;
            }

            var segmentNumbers = new List<int>();
            if (tokens.Length == 2)
            {
              for (int sn = int.Parse(tokens[0]); sn <= int.Parse(tokens[1]); sn++)
              {
                // Skips numbers already claimed by any earlier entry, including null-code ones, so
                // no segment is listed twice.
                if (brandsOnSegs.All(x => x.SegmentNumbers.All(y => y != sn)))
                  segmentNumbers.Add(sn);
              }
            }
            else
            {
              tokens = segmentsValue.Split('/');
              foreach (string token in tokens)
              {
                // TryParse skips non-numeric tokens here instead of throwing.
                if (int.TryParse(token, out int sn) && brandsOnSegs.All(x => x.SegmentNumbers.All(y => y != sn)))
                  segmentNumbers.Add(sn);
              }
            }
            if (segmentNumbers.Count > 0)
              brandsOnSegs.Add(new CodeOnSegments(null, segmentNumbers.OrderBy(x => x).ToArray()));
          }
        }
        brands = brandsOnSegs.ToArray();
      }

      return null;
    }

    public static FareTypeEnum GetFareType(string command)
    {
      if (string.IsNullOrWhiteSpace(command))
        return FareTypeEnum.None;

      FareTypeEnum ft = FareTypeEnum.None;

      // IndexOf > 0 needs the marker to start after the first character. FSR.SR is tested first
      // because it also contains FSR.
      if (command.IndexOf("FSR.SR", StringComparison.Ordinal) > 0)
        ft = FareTypeEnum.Private | FareTypeEnum.SpecialRequest;
      else if (command.IndexOf("FSR", StringComparison.Ordinal) > 0)
        ft = FareTypeEnum.All;
      else
        ft = FareTypeEnum.Published;

      // These entry prefixes add FareBasiscOnRequest on top of whichever fare type was chosen
      // above.
      if (command.StartsWith("4P-AT") || command.StartsWith("4P*--") || command.StartsWith("4P-WT") || command.StartsWith("4/R"))  // forced fare types
        ft = ft | FareTypeEnum.FareBasiscOnRequest;

      return ft;
    }
  }
}
