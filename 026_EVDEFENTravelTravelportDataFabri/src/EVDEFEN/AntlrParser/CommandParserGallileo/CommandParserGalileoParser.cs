/*
 * Parses a pricing command by recursive descent over an Antlr token stream whose token types are
 * compared with character codes, so each token is one character. command() reads the prefix, then
 * groups until the input ends. Within a group, element() picks a rule method by lookahead and
 * attr() takes whatever none of them accepts. Each rule method wraps its work in Enter and Exit,
 * which grow the tree through the shared current context _ctx and notify the listeners. Match,
 * Digits, Word and Code turn consumed characters into terminal nodes. Error never throws: errors
 * are counted, stored on the context and reported, and parsing continues.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

namespace EVDEFEN.AntlrParser.CommandParserGallileo;

/// <summary>
/// Parser of Galileo pricing commands (FQ, FQBB, FQBBK and their modifiers) into a parse tree whose
/// rules the <see cref="ICommandParserGalileoListener"/> gets as they are entered and left. The
/// command is a prefix followed by modifier groups, each optionally led by '/', '|' or '#':
/// <list type="bullet">
/// <item>passengers: P1.2*ADT, P1-3*CNN, P1**C05 (forced type), or *CH / **CH for all passengers;</item>
/// <item>segments: S1.2, S1-3, with a fare basis (@CODE), a brand (*:BF3), a pricing office (-*PCC) or account codes (-:CODE*PCC) of their own;</item>
/// <item>validating carrier CXX, brand *:BF3, fare basis @CODE, private :P / -PRI, airline private :A, published :N,
/// pricing office -*PCC, account codes -:CODE (forced) or -CODE, accompanied ACC2ADT, tax exemption TE-XX-YY.</item>
/// </list>
/// Any other modifier is kept as a plain attribute. A malformed element gets a recognition
/// exception on its context (the listener skips those) and a line on the error output.
/// </summary>
public partial class CommandParserGalileoParser
{

    /// <summary>
    /// Read only through LA, LT and Consume. Token types are compared with character literals, so
    /// the stream must yield one token per character. The stream's position is the only record of
    /// how far the parse has got.
    /// </summary>
    private readonly ITokenStream _input;
    private readonly TextWriter _output;
    /// <summary>
    /// May be null: Error writes to it only through a null-conditional call. With a null writer the
    /// messages are dropped, but errors are still counted and stored on their contexts.
    /// </summary>
    private readonly TextWriter _errorOutput;
    /// <summary>
    /// Kept in registration order. Enter notifies them first to last and Exit last to first, so the
    /// first registered listener wraps the others around every rule.
    /// </summary>
    private readonly List<IParseTreeListener> _parseListeners = new();
    /// <summary>
    /// The context being filled. It is null before command() runs and again after it returns. Enter
    /// makes a new context current and Exit goes back to its Parent, so every Enter needs exactly
    /// one Exit on every path through a rule method.
    /// </summary>
    private ParserRuleContext _ctx;

    public CommandParserGalileoParser(ITokenStream input, TextWriter output, TextWriter errorOutput)
    {
        _input = input;
        _output = output;
        _errorOutput = errorOutput;
    }

    /// <summary>
    /// Grows by one on each Error call, so one malformed element can add more than one. For
    /// example, "*:X" adds one for the missing BF and one for the missing brand number. Nothing
    /// resets it, so a second command() call on the same instance adds to the first count.
    /// </summary>
    public int NumberOfSyntaxErrors { get; private set; }

    public void AddParseListener(IParseTreeListener listener)
    {
        // A null listener is ignored. A listener added twice is kept twice and gets every event
        // twice. Events are sent only while command() runs, so a listener must be added before
        // that call.
        if (listener != null)
            _parseListeners.Add(listener);
    }

    #region Rules

    public CommandContext command()
    {
        // With _ctx still null, Enter adds this context to no parent, which makes it the root of
        // the tree.
        var ctx = Enter(new CommandContext(_ctx, RULE_command));
        cmdprefix();
        // Each cmdgroup call consumes at least one character whenever input remains, either its
        // separator or the start of a modifier, so this loop always ends.
        while (!AtEnd)
            cmdgroup();
        // Exit sets _ctx back to null, so the returned context is the only handle on the tree. Its
        // children are the prefix context followed by one group context per group.
        Exit();
        return ctx;
    }

    private void cmdprefix()
    {
        var ctx = Enter(new CmdprefixContext(_ctx, RULE_cmdprefix));
        // The longest prefix is tried first. Input starting with FQBBK also satisfies At("FQBB")
        // and At("FQ"), so testing FQ first would leave BBK to be read as a group.
        if (At("FQBBK"))
            Match(5);
        else if (At("FQBB"))
            Match(4);
        else if (At("FQ"))
            Match(2);
        else
            Error(ctx, "a pricing command starts with FQ, FQBB or FQBBK");
        // When no prefix matched, nothing was consumed and the error sits on this empty context.
        // command() still reads the whole input as groups.
        Exit();
    }

    private void cmdgroup()
    {
        Enter(new CmdgroupContext(_ctx, RULE_cmdgroup));
        // A group begins at its separator when there is one. Only the group read straight after
        // the prefix, as in "FQP1", can begin without one, because every group ends at a separator
        // or at the end.
        if (IsSeparator(La(1)))
            Match(1);
        // The group stops before the next separator, which then starts the next group. Two
        // separators in a row give a group holding only its separator.
        while (!AtEnd && !IsSeparator(La(1)))
        {
            // element() returns false without consuming anything, so attr() sees the same
            // character that element() rejected. Each pass of this loop consumes at least one
            // character.
            if (!element())
                attr();
        }
        Exit();
    }

    /// <summary>One modifier of a group; false when none starts here.</summary>
    private bool element()
    {
        // The checks run in order and the first match wins. "*:" goes to brand() before the '*'
        // passenger form is tried, even when BF does not follow; brand() then records an error. A
        // '*' or "**" before a letter or digit is a passenger type without numbers, read by
        // paxgroup() through category(). A "**" followed by anything else is not taken here.
        var c = La(1);
        // 'P' and 'S' count only with a digit right after them. The carrier test needs exactly two
        // word characters after C, then the end, a separator, '*' or '-': "CXX/" qualifies and
        // "CXXX" does not. Private, airline and published fares need IsFlagEnd after the flag, so
        // ":PX" is not private fares. Text starting "-PRI" that fails its own test is refused by
        // segmentAttribute as well, so "-PRIX" ends up in attr().
        if (c == 'P' && IsDigit(La(2)))
            paxgroup();
        else if (c == '*' && La(2) == ':')
            brand();
        else if (c == '*' && (IsWord(La(2)) || La(2) == '*' && IsWord(La(3))))
            paxgroup();
        else if (c == 'S' && IsDigit(La(2)))
            segmentgroup();
        else if (c == 'C' && IsWord(La(2)) && IsWord(La(3)) && (IsEnd(La(4)) || La(4) == '*' || La(4) == '-'))
            platingCarrier();
        else if (At(":P") && IsFlagEnd(La(3)) || At("-PRI") && IsFlagEnd(La(5)))
            privateFares();
        else if (At(":A") && IsFlagEnd(La(3)))
            privateAirlineFares();
        else if (At(":N") && IsFlagEnd(La(3)))
            publicFares();
        else if (!segmentAttribute())
        {
            // Segment-level modifiers are also valid for the whole group and are tried first. ACC
            // must be followed by the end, a separator or a word character, so "ACC." falls to
            // attr(). TE- needs a word character after it, so taxExempt() always reads at least
            // one tax code.
            if (At("ACC") && (IsEnd(La(4)) || IsWord(La(4))))
                accompanied();
            else if (At("TE-") && IsWord(La(4)))
                taxExempt();
            else
                return false;
        }
        // Every branch above consumes at least one character, which cmdgroup relies on to move
        // forward.
        return true;
    }

    /// <summary>The modifiers that may also stand after a segment list; false when none starts here.</summary>
    private bool segmentAttribute()
    {
        // Called by element() for group-level modifiers and by segments() after a segment list. In
        // segments() the new context lands under the segments context, not the group. A brand here
        // needs "*:BF" and a digit, which is stricter than element(). After a segment list, "*:X"
        // is therefore left for the group and reaches brand() through element().
        if (La(1) == '@' && IsWord(La(2)))
            farebasis();
        else if (At("*:BF") && IsDigit(La(5)))
            brand();
        else if (At("-*") && IsWord(La(3)))
            pcc();
        else if (At("-:") && IsCode(La(3)))
            accountCodes();
        else if (La(1) == '-' && IsCode(La(2)) && !At("-PRI"))
            anyAcountCodes();
        else
            return false;
        // "-*" and "-:" are tested before the bare '-' form. The bare form needs a letter, digit
        // or '.' right after the '-', which neither '*' nor ':' is. It also refuses text starting
        // with "-PRI", so that "-PRI" after a segment list ends the segment modifiers and
        // element() can then read it as private fares.
        return true;
    }

    private void paxgroup()
    {
        // Two forms share this context. In the first, 'P' is a terminal child followed by a
        // PaxesContext. In the second, a type such as *CH stands alone, and the context holds only
        // the category.
        Enter(new PaxgroupContext(_ctx, RULE_paxgroup));
        if (La(1) == 'P')
        {
            Match(1);
            paxes();
        }
        else
            category();
        Exit();
    }

    private void paxes()
    {
        // PaxesContext and PaxentriesContext are opened together and both closed at the end. Every
        // passenger entry is therefore a child of PaxentriesContext, and that is the only child of
        // PaxesContext.
        Enter(new PaxesContext(_ctx, RULE_paxes));
        Enter(new PaxentriesContext(_ctx, RULE_paxentries));
        do
        {
            // The '.' between entries is consumed at the top of the following pass, so it becomes
            // a terminal of PaxentriesContext rather than of an entry.
            if (La(1) == '.')
                Match(1);
            // A range is chosen by looking past the whole first number. For "12-3", DigitCount(1)
            // is 2, La(3) is '-' and La(4) is a digit. A '-' without a digit after it leaves a
            // single entry and the '-' stays for the group.
            if (IsDigit(La(1)) && La(1 + DigitCount(1)) == '-' && IsDigit(La(2 + DigitCount(1))))
                paxRangeEntry();
            else
                paxentry();
        } while (La(1) == '.' && IsDigit(La(2)));
        // The loop goes on only for '.' followed by a digit, so a trailing '.' is left for the
        // group. Example "P1.2-3*CNN": entry 1, then range 2-3, with the category CNN under the
        // range entry only and not under entry 1.
        Exit();
        Exit();
    }

    private void paxRangeEntry()
    {
        // PaxrangeContext holds both numbers and the '-' between them as terminals. A category,
        // when present, becomes its sibling under PaxRangeEntryContext.
        Enter(new PaxRangeEntryContext(_ctx, RULE_paxRangeEntry));
        var ctx = Enter(new PaxrangeContext(_ctx, RULE_paxrange));
        // Neither Digits call can fail here. paxes() chose a range only after seeing a digit
        // before the '-' and another digit after it.
        Digits(ctx);
        Match(1);
        Digits(ctx);
        Exit();
        if (La(1) == '*' && (IsWord(La(2)) || La(2) == '*'))
            category();
        Exit();
    }

    private void paxentry()
    {
        // A single number gets the same category test as a range, so "P3*ADT" and "P1-3*ADT" carry
        // their type the same way, as the last child of the entry.
        Enter(new PaxentryContext(_ctx, RULE_paxentry));
        var ctx = Enter(new PaxnumberContext(_ctx, RULE_paxnumber));
        Digits(ctx);
        Exit();
        if (La(1) == '*' && (IsWord(La(2)) || La(2) == '*'))
            category();
        Exit();
    }

    /// <summary>*TYPE, or **TYPE when the type is forced.</summary>
    private void category()
    {
        // Example "**C05": ForcepaxcategoryContext takes the first '*', and paxcategory() takes
        // the second '*' and C05. A forced type is therefore a paxcategory nested in a
        // forcepaxcategory, while an unforced type is a bare paxcategory.
        if (At("**"))
        {
            Enter(new ForcepaxcategoryContext(_ctx, RULE_forcepaxcategory));
            Match(1);
            paxcategory();
            Exit();
        }
        else
            paxcategory();
    }

    private void paxcategory()
    {
        // The '*' is a terminal of PaxcategoryContext. Only the type characters go under
        // PaxTypeContext, so the text of that child is the type without any '*'. Word stops at the
        // first character that is not an ASCII letter or digit.
        Enter(new PaxcategoryContext(_ctx, RULE_paxcategory));
        Match(1);
        var ctx = Enter(new PaxTypeContext(_ctx, RULE_paxType));
        Word(ctx);
        Exit();
        Exit();
    }

    private void segmentgroup()
    {
        // The 'S' is a terminal of this context. The numbers and any modifiers tied to them follow
        // under one SegmentsContext.
        Enter(new SegmentgroupContext(_ctx, RULE_segmentgroup));
        Match(1);
        segments();
        Exit();
    }

    /// <summary>The segment numbers and the modifiers that belong to just these segments.</summary>
    private void segments()
    {
        Enter(new SegmentsContext(_ctx, RULE_segments));
        Enter(new SegnumbersContext(_ctx, RULE_segnumbers));
        do
        {
            // As with passengers, the '.' is consumed at the start of the following pass and
            // becomes a terminal of SegnumbersContext.
            if (La(1) == '.')
                Match(1);
            // No digit test on La(1) is needed: element() calls segmentgroup() only with a digit
            // after S, and later passes start only after a '.' and a digit. Example "S1.3-4":
            // segnumber 1, then DigitCount(1) is 1, La(2) is '-' and La(3) is 4, giving segrange
            // 3-4.
            if (La(1 + DigitCount(1)) == '-' && IsDigit(La(2 + DigitCount(1))))
            {
                var range = Enter(new SegrangeContext(_ctx, RULE_segrange));
                Digits(range);
                Match(1);
                Digits(range);
                Exit();
            }
            else
            {
                var number = Enter(new SegnumberContext(_ctx, RULE_segnumber));
                Digits(number);
                Exit();
            }
        } while (La(1) == '.' && IsDigit(La(2)));
        // SegnumbersContext is closed before any modifier is read. Modifiers such as a fare basis,
        // brand or office code therefore become children of SegmentsContext beside it, and a
        // listener can tell them from group-level ones by their parent.
        Exit();
        // The body is empty because segmentAttribute() does the consuming. The loop stops at the
        // first text that is not a segment-level modifier, and the group's loop then takes over
        // from there.
        while (!AtEnd && !IsSeparator(La(1)) && segmentAttribute())
        {
        }
        Exit();
    }

    private void platingCarrier()
    {
        // The C and both code characters are three terminals of this single context. No child
        // holds the code by itself, so the code is the context's text after its first character.
        Enter(new PlatingCarrierContext(_ctx, RULE_platingCarrier));
        Match(3);
        Exit();
    }

    private void brand()
    {
        // Match(2) takes "*:" without looking, because both callers checked it. Without BF the
        // error goes on this context, and parsing still tries to read a number. "*:X" therefore
        // gives a brand context holding only "*:" and an empty BrandnoContext with its own error.
        var ctx = Enter(new BrandContext(_ctx, RULE_brand));
        Match(2);
        if (At("BF"))
            Match(2);
        else
            Error(ctx, "a brand is given as *:BF followed by its number");
        // Only the digits go under BrandnoContext, for example 3 for "*:BF3".
        var number = Enter(new BrandnoContext(_ctx, RULE_brandno));
        Digits(number);
        Exit();
        Exit();
    }

    private void privateFares()
    {
        Enter(new PrivateFaresContext(_ctx, RULE_privateFares));
        // The first character tells the two forms apart: two characters for ":P" and four for
        // "-PRI".
        Match(La(1) == ':' ? 2 : 4);
        Exit();
    }

    private void privateAirlineFares()
    {
        Enter(new PrivateAirlineFaresContext(_ctx, RULE_privateAirlineFares));
        Match(2);
        Exit();
    }

    private void publicFares()
    {
        Enter(new PublicFaresContext(_ctx, RULE_publicFares));
        Match(2);
        Exit();
    }

    private void farebasis()
    {
        // The '@' and the code are both terminals of FarebasisContext, so the context's text
        // includes the leading '@'. The code ends at the first character that is not an ASCII
        // letter or digit.
        var ctx = Enter(new FarebasisContext(_ctx, RULE_farebasis));
        Match(1);
        Word(ctx);
        Exit();
    }

    private void pcc()
    {
        // The "-*" and the office code are all terminals of PccContext, so its text starts with
        // "-*". The code ends at the first character that is not a letter or digit.
        var ctx = Enter(new PccContext(_ctx, RULE_pcc));
        Match(2);
        Word(ctx);
        Exit();
    }

    private void accountCodes()
    {
        // The "-:" is a terminal of AccountCodesContext, and the code sits one level down in an
        // AccountCodeRecordContext.
        Enter(new AccountCodesContext(_ctx, RULE_accountCodes));
        Match(2);
        accountCodeRecord();
        Exit();
    }

    private void anyAcountCodes()
    {
        // Builds the same record as accountCodes() after a single '-'. The two forms differ only
        // in the context a listener sees around the record.
        Enter(new AnyAcountCodesContext(_ctx, RULE_anyAcountCodes));
        Match(1);
        accountCodeRecord();
        Exit();
    }

    /// <summary>CODE, or CODE*PCC for a code that belongs to another office.</summary>
    private void accountCodeRecord()
    {
        Enter(new AccountCodeRecordContext(_ctx, RULE_accountCodeRecord));
        var code = Enter(new AccountCodeContext(_ctx, RULE_accountCode));
        // Code takes letters, digits and '.', so "AB.12" is one account code.
        Code(code);
        Exit();
        // A '*' followed by a letter, digit or '.' starts the office part: "-:AB1*XY2" gives code
        // AB1 and office XY2. A '*' followed by anything else is left for the group, where
        // element() decides what it starts.
        if (La(1) == '*' && IsCode(La(2)))
        {
            Match(1);
            var office = Enter(new AccountCodePccContext(_ctx, RULE_accountCodePcc));
            Code(office);
            Exit();
        }
        Exit();
    }

    private void accompanied()
    {
        // "ACC" goes into this context. The count and the type are each optional and each get
        // their own child context only when present, so "ACC" alone has neither child.
        Enter(new AccompaniedContext(_ctx, RULE_accompanied));
        Match(3);
        if (IsDigit(La(1)))
        {
            var count = Enter(new AccompaniedCountContext(_ctx, RULE_accompaniedCount));
            Digits(count);
            Exit();
        }
        // The type is read after any count: "ACC2ADT" gives count 2 and type ADT. With no leading
        // digits the whole run is the type, and because Word also takes digits, "ADT2" stays one
        // type.
        if (IsWord(La(1)))
        {
            var by = Enter(new AccompaniedByContext(_ctx, RULE_accompaniedBy));
            Word(by);
            Exit();
        }
        Exit();
    }

    private void taxExempt()
    {
        Enter(new TaxExemptContext(_ctx, RULE_taxExempt));
        Match(2);
        // Match(2) takes "TE". Each '-' plus a word is one tax code, so "TE-XX-YY" gives two
        // TaxCodeContexts, with the '-' characters as terminals of TaxExemptContext. A '-' without
        // a word after it ends the loop and is left for the group.
        while (La(1) == '-' && IsWord(La(2)))
        {
            Match(1);
            var code = Enter(new TaxCodeContext(_ctx, RULE_taxCode));
            Word(code);
            Exit();
        }
        Exit();
    }

    /// <summary>A modifier that has no rule of its own: its text up to the next group.</summary>
    private void attr()
    {
        Enter(new AttrContext(_ctx, RULE_attr));
        // The first character is consumed before any test. This lets the group move on over text
        // that element() rejected, even when that text starts with '-', '@' or '*', as with a '-'
        // followed by '?'.
        do
            Match(1);
        while (!AtEnd && !IsSeparator(La(1)) && !StartsElement());
        // The attribute has ended at a separator, the end, or a '-', '@', "*:" or "**". A single
        // '*' before a type does not end it, so "XYZ*ADT" stays one attribute, while "ABC@XY"
        // gives the attribute ABC and then a fare basis.
        Exit();
    }

    /// <summary>Whether a known modifier starts here (so an attribute ends before it).</summary>
    private bool StartsElement()
        => La(1) == '-' || La(1) == '@' || La(1) == '*' && (La(2) == ':' || La(2) == '*');

    #endregion

    #region Input

    /// <summary>
    /// Tests the raw stream value, so it does not depend on how La maps the end of input.
    /// </summary>
    private bool AtEnd => _input.LA(1) == TokenConstants.EOF;

    private int La(int k)
    {
        var c = _input.LA(k);
        // End of input becomes -1, which falls outside every character range tested here and is
        // what IsEnd looks for.
        return c == TokenConstants.EOF ? -1 : c;
    }

    /// <summary>
    /// Compares the next characters one by one with text. Input shorter than text gives false,
    /// because -1 matches no character.
    /// </summary>
    private bool At(string text)
    {
        for (int i = 0; i < text.Length; i++)
            if (La(i + 1) != text[i])
                return false;
        return true;
    }

    /// <summary>
    /// Counts the run of digits starting at lookahead position from, without consuming anything.
    /// Starting from 1, it gives 2 for "12-3" and 0 when the first character is not a digit.
    /// </summary>
    private int DigitCount(int from)
    {
        int n = 0;
        while (IsDigit(La(from + n)))
            n++;
        return n;
    }

    private static bool IsDigit(int c) => c >= '0' && c <= '9';

    /// <summary>
    /// ASCII letters and digits only; letters outside A to Z are not word characters.
    /// </summary>
    private static bool IsWord(int c) => IsDigit(c) || c >= 'A' && c <= 'Z' || c >= 'a' && c <= 'z';

    private static bool IsCode(int c) => IsWord(c) || c == '.';

    private static bool IsSeparator(int c) => c == '/' || c == '|' || c == '#';

    private static bool IsEnd(int c) => c == -1 || IsSeparator(c);

    /// <summary>
    /// Lets flags follow each other without a separator, as in ":P:A", while still refusing a flag
    /// that runs into a letter or digit.
    /// </summary>
    private static bool IsFlagEnd(int c) => IsEnd(c) || c == ':' || c == '-';

    /// <summary>
    /// When the number is missing, the error goes on the given context and nothing is consumed. The
    /// context stays empty and the caller carries on as if the number had been read. Word and Code
    /// below follow the same pattern.
    /// </summary>
    private void Digits(ParserRuleContext ctx)
    {
        if (!IsDigit(La(1)))
        {
            Error(ctx, "a number is expected");
            return;
        }
        while (IsDigit(La(1)))
            Match(1);
    }

    private void Word(ParserRuleContext ctx)
    {
        if (!IsWord(La(1)))
        {
            Error(ctx, "a code is expected");
            return;
        }
        while (IsWord(La(1)))
            Match(1);
    }

    /// <summary>
    /// Differs from Word only in also taking '.'.
    /// </summary>
    private void Code(ParserRuleContext ctx)
    {
        if (!IsCode(La(1)))
        {
            Error(ctx, "a code is expected");
            return;
        }
        while (IsCode(La(1)))
            Match(1);
    }

    /// <summary>Adds the next <paramref name="count"/> characters to the current rule.</summary>
    private void Match(int count)
    {
        // Stops early at the end of input, so a count larger than what is left adds only the
        // remaining characters.
        for (int i = 0; i < count && !AtEnd; i++)
        {
            // Each character becomes a terminal child of the current context and is shown to every
            // listener through VisitTerminal before it is consumed. LT(1) is therefore the token
            // the node names.
            var node = new TerminalNodeImpl(_input.LT(1));
            _ctx.AddChild(node);
            foreach (var listener in _parseListeners)
                listener.VisitTerminal(node);
            _input.Consume();
        }
    }

    private T Enter<T>(T ctx) where T : ParserRuleContext
    {
        // The constructor already received _ctx as the parent, which Exit uses to step back. This
        // line also links the new context into the parent's children. The root has no current
        // context to join.
        _ctx?.AddChild(ctx);
        // Start is the next unconsumed token, the first one this rule can take.
        ctx.Start = _input.LT(1);
        _ctx = ctx;
        // Each listener in turn gets the generic EnterEveryRule and then the context's typed
        // EnterRule dispatch, in registration order.
        foreach (var listener in _parseListeners)
        {
            listener.EnterEveryRule(ctx);
            ctx.EnterRule(listener);
        }
        return ctx;
    }

    private void Exit()
    {
        var ctx = _ctx;
        // Stop is the last token consumed so far. For a context that consumed nothing, this lies
        // before its Start.
        ctx.Stop = _input.LT(-1);
        // Listeners are notified in reverse order, typed ExitRule before ExitEveryRule, so the
        // exit events nest inside the enter events.
        for (int i = _parseListeners.Count - 1; i >= 0; i--)
        {
            ctx.ExitRule(_parseListeners[i]);
            _parseListeners[i].ExitEveryRule(ctx);
        }
        // Steps back to the parent. The cast gives null at the root, which leaves _ctx null once
        // command() finishes.
        _ctx = ctx.Parent as ParserRuleContext;
    }

    private void Error(ParserRuleContext ctx, string message)
    {
        // Neither throws nor consumes, so the calling rule carries on and keeps its Enter and Exit
        // paired. A later error on the same context replaces the stored exception, while the count
        // still grows.
        NumberOfSyntaxErrors++;
        var token = _input.LT(1);
        // The exception carries the input and the context but no recognizer.
        ctx.exception = new RecognitionException(message, null, _input, ctx);
        // The line number is always written as 1. The column and text are those of the next token,
        // with column 0 when there is no token.
        _errorOutput?.WriteLine($"line 1:{token?.Column ?? 0} {message} at '{token?.Text}'");
    }

    #endregion

    #region Rules and their contexts

    /// <summary>
    /// Each context returns its constant as RuleIndex, and the same constant is passed to its
    /// constructor. Renumbering changes what any listener reading RuleIndex sees.
    /// </summary>
    public const int RULE_command = 0;
    public const int RULE_cmdprefix = 1;
    public const int RULE_cmdgroup = 2;
    public const int RULE_paxgroup = 3;
    public const int RULE_paxes = 4;
    public const int RULE_paxRangeEntry = 5;
    public const int RULE_paxrange = 6;
    public const int RULE_paxentries = 7;
    public const int RULE_paxentry = 8;
    public const int RULE_paxnumber = 9;
    public const int RULE_forcepaxcategory = 10;
    public const int RULE_paxcategory = 11;
    public const int RULE_paxType = 12;
    public const int RULE_segmentgroup = 13;
    public const int RULE_nostopover = 14;
    public const int RULE_stopover = 15;
    public const int RULE_segments = 16;
    public const int RULE_segrange = 17;
    public const int RULE_segnumbers = 18;
    public const int RULE_segnumber = 19;
    public const int RULE_attr = 20;
    public const int RULE_platingCarrier = 21;
    public const int RULE_overrideCarrier = 22;
    public const int RULE_brand = 23;
    public const int RULE_publicFares = 24;
    public const int RULE_privateAirlineFares = 25;
    public const int RULE_privateFares = 26;
    public const int RULE_netFares = 27;
    public const int RULE_privateAgencyFares = 28;
    public const int RULE_refundPenalty = 29;
    public const int RULE_exchangePenalty = 30;
    public const int RULE_refundExchangePenalty = 31;
    public const int RULE_penaltyPercent = 32;
    public const int RULE_cabin = 33;
    public const int RULE_cabinname = 34;
    public const int RULE_farebasis = 35;
    public const int RULE_ruleId = 36;
    public const int RULE_brandno = 37;
    public const int RULE_pcc = 38;
    public const int RULE_accountCodes = 39;
    public const int RULE_anyAcountCodes = 40;
    public const int RULE_accountCodeRecord = 41;
    public const int RULE_accountCode = 42;
    public const int RULE_accountCodePcc = 43;
    public const int RULE_accompanied = 44;
    public const int RULE_accompaniedCount = 45;
    public const int RULE_accompaniedBy = 46;
    public const int RULE_bfmu = 47;
    public const int RULE_eTicket = 48;
    public const int RULE_discountPercent = 49;
    public const int RULE_discountAmount = 50;
    public const int RULE_increasePercent = 51;
    public const int RULE_increaseAmount = 52;
    public const int RULE_taxExempt = 53;
    public const int RULE_taxCode = 54;
    public const int RULE_historyDate = 55;
    public const int RULE_ticketingDate = 56;
    public const int RULE_sellAndTicket = 57;
    public const int RULE_sellPoint = 58;
    public const int RULE_ticketPoint = 59;
    public const int RULE_city = 60;
    public const int RULE_bookingClass = 61;
    public const int RULE_date = 62;
    public const int RULE_day = 63;
    public const int RULE_month = 64;
    public const int RULE_year = 65;
    public const int RULE_prohibitUnbundledFareTypes = 66;
    public const int RULE_prohibitNoBaggageFareTypes = 67;
    public const int RULE_prohibitRestrictedFares = 68;
    public const int RULE_char = 69;

    public partial class CommandContext : ParserRuleContext
    {
        /// <summary>
        /// The parent passed in is the context that was current in Enter, and Exit climbs back
        /// through it.
        /// </summary>
        public CommandContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        /// <summary>
        /// The root; command() returns this context.
        /// </summary>
        public override int RuleIndex => RULE_command;
        /// <summary>
        /// Typed calls reach only listeners that implement ICommandParserGalileoListener. Any other
        /// IParseTreeListener still gets EnterEveryRule and ExitEveryRule from Enter and Exit.
        /// Every context below follows this pattern with its own pair of methods.
        /// </summary>
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterCommand(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitCommand(this); }
    }

    public partial class CmdprefixContext : ParserRuleContext
    {
        /// <summary>
        /// Holds the prefix characters as terminals, or nothing but the stored exception when no
        /// prefix matched.
        /// </summary>
        public CmdprefixContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_cmdprefix;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterCmdprefix(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitCmdprefix(this); }
    }

    public partial class CmdgroupContext : ParserRuleContext
    {
        /// <summary>
        /// Holds the group's separator when there is one, then the contexts of its modifiers in
        /// input order.
        /// </summary>
        public CmdgroupContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_cmdgroup;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterCmdgroup(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitCmdgroup(this); }
    }

    public partial class PaxgroupContext : ParserRuleContext
    {
        /// <summary>
        /// Created both for the numbered 'P' form and for a type without numbers.
        /// </summary>
        public PaxgroupContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_paxgroup;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPaxgroup(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPaxgroup(this); }
    }

    public partial class PaxesContext : ParserRuleContext
    {
        /// <summary>
        /// Always holds exactly one PaxentriesContext, opened and closed with it.
        /// </summary>
        public PaxesContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_paxes;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPaxes(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPaxes(this); }
    }

    public partial class PaxRangeEntryContext : ParserRuleContext
    {
        /// <summary>
        /// Holds a PaxrangeContext and, when a type follows, a category context.
        /// </summary>
        public PaxRangeEntryContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_paxRangeEntry;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPaxRangeEntry(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPaxRangeEntry(this); }
    }

    public partial class PaxrangeContext : ParserRuleContext
    {
        public PaxrangeContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_paxrange;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPaxrange(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPaxrange(this); }
    }

    public partial class PaxentriesContext : ParserRuleContext
    {
        /// <summary>
        /// Holds the entries and the '.' terminals between them.
        /// </summary>
        public PaxentriesContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_paxentries;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPaxentries(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPaxentries(this); }
    }

    public partial class PaxentryContext : ParserRuleContext
    {
        /// <summary>
        /// Holds a PaxnumberContext and, when a type follows, a category context.
        /// </summary>
        public PaxentryContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_paxentry;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPaxentry(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPaxentry(this); }
    }

    public partial class PaxnumberContext : ParserRuleContext
    {
        /// <summary>
        /// Holds only the digits of one passenger number.
        /// </summary>
        public PaxnumberContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_paxnumber;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPaxnumber(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPaxnumber(this); }
    }

    public partial class ForcepaxcategoryContext : ParserRuleContext
    {
        /// <summary>
        /// Holds the first '*' of "**" as a terminal, then the PaxcategoryContext for the rest.
        /// </summary>
        public ForcepaxcategoryContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_forcepaxcategory;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterForcepaxcategory(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitForcepaxcategory(this); }
    }

    public partial class PaxcategoryContext : ParserRuleContext
    {
        public PaxcategoryContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_paxcategory;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPaxcategory(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPaxcategory(this); }
    }

    public partial class PaxTypeContext : ParserRuleContext
    {
        /// <summary>
        /// Holds the type characters without any '*'; empty with an exception when no type
        /// followed.
        /// </summary>
        public PaxTypeContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_paxType;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPaxType(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPaxType(this); }
    }

    public partial class SegmentgroupContext : ParserRuleContext
    {
        /// <summary>
        /// Holds the 'S' terminal and one SegmentsContext.
        /// </summary>
        public SegmentgroupContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_segmentgroup;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterSegmentgroup(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitSegmentgroup(this); }
    }

    public partial class NostopoverContext : ParserRuleContext
    {
        public NostopoverContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_nostopover;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterNostopover(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitNostopover(this); }
    }

    public partial class StopoverContext : ParserRuleContext
    {
        public StopoverContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_stopover;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterStopover(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitStopover(this); }
    }

    public partial class SegmentsContext : ParserRuleContext
    {
        /// <summary>
        /// First child is the SegnumbersContext, followed by any segment-level modifier contexts.
        /// </summary>
        public SegmentsContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_segments;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterSegments(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitSegments(this); }
    }

    public partial class SegrangeContext : ParserRuleContext
    {
        /// <summary>
        /// Both numbers and the '-' between them, as terminals.
        /// </summary>
        public SegrangeContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_segrange;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterSegrange(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitSegrange(this); }
    }

    public partial class SegnumbersContext : ParserRuleContext
    {
        /// <summary>
        /// Holds segment numbers, ranges and the '.' terminals between them.
        /// </summary>
        public SegnumbersContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_segnumbers;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterSegnumbers(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitSegnumbers(this); }
    }

    public partial class SegnumberContext : ParserRuleContext
    {
        /// <summary>
        /// Holds only the digits of one segment number.
        /// </summary>
        public SegnumberContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_segnumber;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterSegnumber(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitSegnumber(this); }
    }

    public partial class AttrContext : ParserRuleContext
    {
        /// <summary>
        /// Raw characters of a modifier with no rule of its own; always at least one character.
        /// </summary>
        public AttrContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_attr;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterAttr(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitAttr(this); }
    }

    public partial class PlatingCarrierContext : ParserRuleContext
    {
        /// <summary>
        /// Three terminals: the C and the two code characters.
        /// </summary>
        public PlatingCarrierContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_platingCarrier;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPlatingCarrier(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPlatingCarrier(this); }
    }

    public partial class OverrideCarrierContext : ParserRuleContext
    {
        public OverrideCarrierContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_overrideCarrier;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterOverrideCarrier(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitOverrideCarrier(this); }
    }

    public partial class BrandContext : ParserRuleContext
    {
        /// <summary>
        /// Holds "*:", the "BF" terminals when present, and a BrandnoContext.
        /// </summary>
        public BrandContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_brand;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterBrand(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitBrand(this); }
    }

    public partial class PublicFaresContext : ParserRuleContext
    {
        /// <summary>
        /// Text is ":N".
        /// </summary>
        public PublicFaresContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_publicFares;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPublicFares(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPublicFares(this); }
    }

    public partial class PrivateAirlineFaresContext : ParserRuleContext
    {
        /// <summary>
        /// Text is ":A".
        /// </summary>
        public PrivateAirlineFaresContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_privateAirlineFares;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPrivateAirlineFares(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPrivateAirlineFares(this); }
    }

    public partial class PrivateFaresContext : ParserRuleContext
    {
        /// <summary>
        /// Text is either ":P" or "-PRI".
        /// </summary>
        public PrivateFaresContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_privateFares;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPrivateFares(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPrivateFares(this); }
    }

    public partial class NetFaresContext : ParserRuleContext
    {
        public NetFaresContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_netFares;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterNetFares(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitNetFares(this); }
    }

    public partial class PrivateAgencyFaresContext : ParserRuleContext
    {
        public PrivateAgencyFaresContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_privateAgencyFares;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPrivateAgencyFares(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPrivateAgencyFares(this); }
    }

    public partial class RefundPenaltyContext : ParserRuleContext
    {
        public RefundPenaltyContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_refundPenalty;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterRefundPenalty(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitRefundPenalty(this); }
    }

    public partial class ExchangePenaltyContext : ParserRuleContext
    {
        public ExchangePenaltyContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_exchangePenalty;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterExchangePenalty(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitExchangePenalty(this); }
    }

    public partial class RefundExchangePenaltyContext : ParserRuleContext
    {
        public RefundExchangePenaltyContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_refundExchangePenalty;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterRefundExchangePenalty(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitRefundExchangePenalty(this); }
    }

    public partial class PenaltyPercentContext : ParserRuleContext
    {
        public PenaltyPercentContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_penaltyPercent;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPenaltyPercent(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPenaltyPercent(this); }
    }

    public partial class CabinContext : ParserRuleContext
    {
        public CabinContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_cabin;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterCabin(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitCabin(this); }
    }

    public partial class CabinnameContext : ParserRuleContext
    {
        public CabinnameContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_cabinname;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterCabinname(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitCabinname(this); }
    }

    public partial class FarebasisContext : ParserRuleContext
    {
        /// <summary>
        /// Text includes the leading '@'.
        /// </summary>
        public FarebasisContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_farebasis;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterFarebasis(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitFarebasis(this); }
    }

    public partial class RuleIdContext : ParserRuleContext
    {
        public RuleIdContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_ruleId;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterRuleId(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitRuleId(this); }
    }

    public partial class BrandnoContext : ParserRuleContext
    {
        /// <summary>
        /// Holds only the brand number's digits; empty with an exception when no digit followed.
        /// </summary>
        public BrandnoContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_brandno;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterBrandno(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitBrandno(this); }
    }

    public partial class PccContext : ParserRuleContext
    {
        /// <summary>
        /// Text includes the leading "-*".
        /// </summary>
        public PccContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_pcc;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterPcc(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitPcc(this); }
    }

    public partial class AccountCodesContext : ParserRuleContext
    {
        /// <summary>
        /// Holds "-:" and one AccountCodeRecordContext.
        /// </summary>
        public AccountCodesContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_accountCodes;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterAccountCodes(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitAccountCodes(this); }
    }

    public partial class AnyAcountCodesContext : ParserRuleContext
    {
        /// <summary>
        /// Holds '-' and one AccountCodeRecordContext.
        /// </summary>
        public AnyAcountCodesContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_anyAcountCodes;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterAnyAcountCodes(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitAnyAcountCodes(this); }
    }

    public partial class AccountCodeRecordContext : ParserRuleContext
    {
        /// <summary>
        /// Holds an AccountCodeContext, then the '*' and an AccountCodePccContext when an office is
        /// given.
        /// </summary>
        public AccountCodeRecordContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_accountCodeRecord;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterAccountCodeRecord(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitAccountCodeRecord(this); }
    }

    public partial class AccountCodeContext : ParserRuleContext
    {
        /// <summary>
        /// Letters, digits and '.' of the code alone.
        /// </summary>
        public AccountCodeContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_accountCode;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterAccountCode(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitAccountCode(this); }
    }

    public partial class AccountCodePccContext : ParserRuleContext
    {
        /// <summary>
        /// The office part after '*', without the '*'.
        /// </summary>
        public AccountCodePccContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_accountCodePcc;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterAccountCodePcc(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitAccountCodePcc(this); }
    }

    public partial class AccompaniedContext : ParserRuleContext
    {
        /// <summary>
        /// Holds "ACC" and optional count and type children.
        /// </summary>
        public AccompaniedContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_accompanied;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterAccompanied(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitAccompanied(this); }
    }

    public partial class AccompaniedCountContext : ParserRuleContext
    {
        /// <summary>
        /// Digits only.
        /// </summary>
        public AccompaniedCountContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_accompaniedCount;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterAccompaniedCount(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitAccompaniedCount(this); }
    }

    public partial class AccompaniedByContext : ParserRuleContext
    {
        /// <summary>
        /// Letters and digits of the type only.
        /// </summary>
        public AccompaniedByContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_accompaniedBy;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterAccompaniedBy(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitAccompaniedBy(this); }
    }

    public partial class BfmuContext : ParserRuleContext
    {
        public BfmuContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_bfmu;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterBfmu(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitBfmu(this); }
    }

    public partial class ETicketContext : ParserRuleContext
    {
        public ETicketContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_eTicket;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterETicket(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitETicket(this); }
    }

    public partial class DiscountPercentContext : ParserRuleContext
    {
        public DiscountPercentContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_discountPercent;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterDiscountPercent(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitDiscountPercent(this); }
    }

    public partial class DiscountAmountContext : ParserRuleContext
    {
        public DiscountAmountContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_discountAmount;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterDiscountAmount(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitDiscountAmount(this); }
    }

    public partial class IncreasePercentContext : ParserRuleContext
    {
        public IncreasePercentContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_increasePercent;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterIncreasePercent(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitIncreasePercent(this); }
    }

    public partial class IncreaseAmountContext : ParserRuleContext
    {
        public IncreaseAmountContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_increaseAmount;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterIncreaseAmount(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitIncreaseAmount(this); }
    }

    public partial class TaxExemptContext : ParserRuleContext
    {
        /// <summary>
        /// Holds "TE", the '-' terminals and one TaxCodeContext per code.
        /// </summary>
        public TaxExemptContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_taxExempt;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterTaxExempt(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitTaxExempt(this); }
    }

    public partial class TaxCodeContext : ParserRuleContext
    {
        /// <summary>
        /// Letters and digits of one tax code, without the '-'.
        /// </summary>
        public TaxCodeContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_taxCode;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterTaxCode(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitTaxCode(this); }
    }

    public partial class HistoryDateContext : ParserRuleContext
    {
        public HistoryDateContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_historyDate;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterHistoryDate(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitHistoryDate(this); }
    }

    public partial class TicketingDateContext : ParserRuleContext
    {
        public TicketingDateContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_ticketingDate;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterTicketingDate(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitTicketingDate(this); }
    }

    public partial class SellAndTicketContext : ParserRuleContext
    {
        public SellAndTicketContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_sellAndTicket;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterSellAndTicket(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitSellAndTicket(this); }
    }

    public partial class SellPointContext : ParserRuleContext
    {
        public SellPointContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_sellPoint;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterSellPoint(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitSellPoint(this); }
    }

    public partial class TicketPointContext : ParserRuleContext
    {
        public TicketPointContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_ticketPoint;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterTicketPoint(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitTicketPoint(this); }
    }

    public partial class CityContext : ParserRuleContext
    {
        public CityContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_city;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterCity(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitCity(this); }
    }

    public partial class BookingClassContext : ParserRuleContext
    {
        public BookingClassContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_bookingClass;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterBookingClass(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitBookingClass(this); }
    }

    public partial class DateContext : ParserRuleContext
    {
        public DateContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_date;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterDate(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitDate(this); }
    }

    public partial class DayContext : ParserRuleContext
    {
        public DayContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_day;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterDay(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitDay(this); }
    }

    public partial class MonthContext : ParserRuleContext
    {
        public MonthContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_month;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterMonth(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitMonth(this); }
    }

    public partial class YearContext : ParserRuleContext
    {
        public YearContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_year;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterYear(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitYear(this); }
    }

    public partial class ProhibitUnbundledFareTypesContext : ParserRuleContext
    {
        public ProhibitUnbundledFareTypesContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_prohibitUnbundledFareTypes;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterProhibitUnbundledFareTypes(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitProhibitUnbundledFareTypes(this); }
    }

    public partial class ProhibitNoBaggageFareTypesContext : ParserRuleContext
    {
        public ProhibitNoBaggageFareTypesContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_prohibitNoBaggageFareTypes;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterProhibitNoBaggageFareTypes(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitProhibitNoBaggageFareTypes(this); }
    }

    public partial class ProhibitRestrictedFaresContext : ParserRuleContext
    {
        public ProhibitRestrictedFaresContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_prohibitRestrictedFares;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterProhibitRestrictedFares(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitProhibitRestrictedFares(this); }
    }

    public partial class CharContext : ParserRuleContext
    {
        /// <summary>
        /// As with every context here, a listener that does not implement
        /// ICommandParserGalileoListener gets no typed call from this context, only the every-rule
        /// callbacks.
        /// </summary>
        public CharContext(ParserRuleContext parent, int invokingState) : base(parent, invokingState) { }
        public override int RuleIndex => RULE_char;
        public override void EnterRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.EnterChar(this); }
        public override void ExitRule(IParseTreeListener listener) { if (listener is ICommandParserGalileoListener typed) typed.ExitChar(this); }
    }

    #endregion
}
