/*
 * Wraps a ParseTokenBase behind IParseTokenBase, forwarding its position data while keeping a Used
 * flag of its own. It is marked obsolete as an error, so any use of it fails to compile.
 */
using System;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser
{
    [Obsolete("switch to ParseTokenBase", true)]
    public class ParsedToken : IParseTokenBase
    {
        public ParsedToken(ParseTokenBase token)
        {
            Token = token;
        }

        public T? Tkn<T>() where T : ParseTokenBase => Token as T;
        public ParseTokenBase Token { get; }
        public bool Used { get; private set; }

        #region TokenBase mapping
        public int SentenceId => Token.SentenceId;
        public TextPart[] TextParts => Token.TextParts;
        public int Position => Token.Position;
        public int Length => Token.Length;
        public int EndPosition => Token.EndPosition;
        

        /// <summary>
        /// The overlap test includes the ends: spans 5..10 and 10..15 intersect because both
        /// contain position 10.
        /// </summary>
        public bool IsIntersected(ParsedToken other) => 
            Position <= other.Position && EndPosition >= other.Position || other.Position <= Position && other.EndPosition >= Position;
        public bool IsIntersected(TextPart other) => 
            Position <= other.Position && EndPosition >= other.Position || other.Position <= Position && other.EndPosition >= Position;


        /// <summary>
        /// Compares spans only, meaning equal start and length, whatever the text.
        /// </summary>
        public bool EqualText(TextPart other) => Position == other.Position && Length == other.Length;
        public bool EqualText(ParsedToken other) => Position == other.Position && Length == other.Length;

        /// <summary>
        /// Sets only the wrapper's own flag and leaves the wrapped token unchanged.
        /// </summary>
        public void MarkUsed() => this.Used = true;
        #endregion TokenBase mapping

    }
}
