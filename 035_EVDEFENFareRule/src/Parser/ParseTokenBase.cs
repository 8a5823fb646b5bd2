/*
 * Represents a parse token covering one or more TextPart spans of a sentence's original text. Its
 * start, length, end and text are derived from those spans, and it offers span comparisons against
 * other tokens or TextParts: same span, overlap, containment, ordering and non-whitespace
 * distance. Two static registries find, by reflection, each subclass's public static
 * ParseTokenPhase1 or ParseTokenPhase2 method and cache them as delegate arrays. Each array is
 * built once under one shared lock and read without locking afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser
{
    public abstract class ParseTokenBase : IParseTokenBase
    {
        /// <summary>
        /// Both registry builders share this lock, so only one of them scans types at a time.
        /// </summary>
        private static readonly object CollectLock = new object();

        #region Constructor

        protected ParseTokenBase(int sentenceId, TextPart textPart)
        {
            SentenceId = sentenceId;
            TextParts = new[] { textPart };
        }

        protected ParseTokenBase(int sentenceId, TextPart[] textParts)
        {
            SentenceId = sentenceId;
            TextParts = textParts;
        }

        #endregion

        #region Public Delegate

        /// <summary>
        /// Subclasses take part in a phase by exposing a public static method with this exact name
        /// and signature; see GetAllPhase1Parsers.
        /// </summary>
        public delegate ParseTokenBase[] ParseTokenPhase1(Sentence sentence);

        public delegate ParseTokenBase[] ParseTokenPhase2(Sentence sentence);

        #endregion

        public override string ToString()
        {
            return Text;
        }

        #region Member

        /// <summary>
        /// 문장 번호
        /// </summary>
        public int SentenceId { get; }

        /// <summary>
        /// 텍스트 단편
        /// </summary>
        public TextPart[] TextParts { get; }

        /// <summary>
        /// 텍스트 위치
        /// </summary>
        public int Position => TextParts.Min(x => x.Position);

        /// <summary>
        /// 텍스트 길이
        /// </summary>
        public int Length => TextParts.Last().Position + TextParts.Last().Length - Position;

        /// <summary>
        /// 텍스트 끝 위치
        /// </summary>
        public int EndPosition => Position + Length;

        /// <summary>
        /// 텍스트 내용
        /// </summary>
        public string Text => TextParts.Any() ? TextParts[0].OriginalText.Substring(Position, Length) : null;

        /// <summary>
        /// 토큰을 사용 여부
        /// </summary>
        /// <remarks>
        /// - true 설정하는 경우 : 
        ///     * 다른 토큰 참조 정보로 사용한 경우
        ///     * 구현부에서 다끝내고 기타정보로 재사용가능 토큰 설정시 
        /// </remarks>
        public bool Used { get; private set; }

        #endregion

        /// <summary>
        /// Null means the registry has not been built yet; volatile lets the unlocked fast-path
        /// read see an array published by another thread.
        /// </summary>
        private static volatile ParseTokenPhase1[] _allPhase1Parsers;
        private static volatile ParseTokenPhase2[] _allPhase2Parsers;

        public static ParseTokenPhase1[] GetAllPhase1Parsers()
        {
            // Fast path: once built, the cached array is returned without locking.
            if (_allPhase1Parsers != null)
                return _allPhase1Parsers;

            lock (CollectLock)
            {
                // A second check inside the lock stops a thread that waited on the lock from
                // rebuilding an array another thread has just finished.
                if (_allPhase1Parsers != null)
                    return _allPhase1Parsers;

                List<ParseTokenPhase1> parsers = new List<ParseTokenPhase1>();
                // Only subclasses in namespaces matching "EVDEFEN." are scanned. A subclass joins
                // only by declaring a public static method named ParseTokenPhase1 whose signature
                // matches the delegate.
                var classtypes = ReflectionFinder.CollectAllSubclassTypeInfo(new[] { "EVDEFEN." }, typeof(ParseTokenBase));
                foreach (var type in classtypes)
                    try
                    {
                        // A type without the method is skipped through the null-conditional.
                        // CreateDelegate throws ArgumentException when the signature does not
                        // match the delegate; that exception is caught below, logged, and the type
                        // is left out.
                        if (type.GetMethod("ParseTokenPhase1", BindingFlags.Static | BindingFlags.Public)
                                ?.CreateDelegate(typeof(ParseTokenPhase1)) is ParseTokenPhase1 method)
                            parsers.Add(method);
                    }
                    catch (ArgumentException ex)
                    {
                        Console.WriteLine("{0}: {1}", type, ex);
                    }

                // The field is set only after the list is complete, so readers never see a partly
                // filled registry.
                _allPhase1Parsers = parsers.ToArray();
            }

            return _allPhase1Parsers;
        }

        public static ParseTokenPhase2[] GetAllPhase2Parsers()
        {
            if (_allPhase2Parsers != null)
                return _allPhase2Parsers;

            lock (CollectLock)
            {
                if (_allPhase2Parsers != null)
                    return _allPhase2Parsers;

            // Same scan as the phase 1 builder, but it looks up the ParseTokenPhase2 method and
            // fills the phase 2 cache.
            List<ParseTokenPhase2> parsers = new List<ParseTokenPhase2>();
            var classtypes = ReflectionFinder.CollectAllSubclassTypeInfo(new[] { "EVDEFEN." }, typeof(ParseTokenBase));
            foreach (var type in classtypes)
                try
                {
                    if (type.GetMethod("ParseTokenPhase2", BindingFlags.Static | BindingFlags.Public)
                            ?.CreateDelegate(typeof(ParseTokenPhase2)) is ParseTokenPhase2 method)
                        parsers.Add(method);
                }
                catch (ArgumentException ex)
                {
                    Console.WriteLine("{0}: {1}", type, ex);
                }

                _allPhase2Parsers = parsers.ToArray();
            }

            return _allPhase2Parsers;
        }

        public virtual bool IsPersistent => false;

        /// <summary>
        /// Nothing in this class sets Used back to false, so marking is one-way.
        /// </summary>
        public virtual void MarkUsed()
        {
            Used = true;
        }

        /// <summary>
        /// 텍스트 위치 및 길이 같은지 확인
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public virtual bool EqualText(TextPart other)
        {
            // Only the span is compared, not the characters. A TextPart with the same Position and
            // Length counts as equal.
            return Position == other.Position && Length == other.Length;
        }

        /// <summary>
        /// 텍스트 위치 및 길이 같은지 확인
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool EqualText(ParseTokenBase other)
        {
            return Position == other.Position && Length == other.Length;
        }

        /// <summary>
        /// 텍스트 겹치는지 확인
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool IsIntersected(ParseTokenBase other)
        {
            // Spans are treated as half-open here. With this token at 5..10 and another starting
            // at 10, neither test passes, so touching tokens do not intersect.
            if (Position <= other.Position && other.Position < EndPosition)
                return true;
            if (Position >= other.Position && other.EndPosition > Position)
                return true;
            return false;
        }

        /// <summary>
        /// 텍스트 겹치는지 확인
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool IsIntersected(TextPart other)
        {
            // Unlike the token overload, this uses inclusive bounds, so a TextPart starting
            // exactly at EndPosition, or ending exactly at Position, counts as intersecting.
            if (Position <= other.Position && other.Position <= EndPosition)
                return true;
            if (Position >= other.Position && other.EndPosition >= Position)
                return true;
            return false;

        }

        /// <summary>
        /// other 토큰 이후
        /// </summary>
        public bool IsAfter(ParseTokenBase other, int gap)
        {
            // Any overlap, or the other token ending after this one starts, means this token is
            // not after it. Exact adjacency is accepted regardless of gap.
            if (other.EndPosition > Position)
                return false;

            else if (other.EndPosition == Position)
            return true;

            // The gap is measured in the first part's OriginalText with spaces, tabs and line
            // breaks removed. For example, other ending at 10, this starting at 13 with " , "
            // between, leaves "," of length 1, which passes when gap is 1 or more.
            string s = TextParts[0].OriginalText.Substring(other.EndPosition, Position - other.EndPosition)
                .RemoveCharacters('\x20', '\n', '\r', '\t');

            return s.Length <= gap;
        }

        /// <summary>
        /// other 토큰은 포함
        /// </summary>
        public bool IsContain(ParseTokenBase other)
        {
            // Both ends are inclusive, so a token contains itself and any token with an identical
            // span.
            return Position <= other.Position && EndPosition >= other.EndPosition;
        }

        /// <summary>
        /// other 토큰과의 거리를 측정
        /// </summary>
        public int Distance(ParseTokenBase other)
        {
            // This is the case where the other token starts after this one ends. The result counts
            // the non-whitespace characters between the spans, so "A , B" gives a distance of 1.
            if (other.Position > EndPosition)
            {
                string s = TextParts[0].OriginalText.Substring(EndPosition, other.Position - EndPosition)
                    .RemoveCharacters('\x20', '\n', '\r', '\t');

                return s.Length;
            }
            else if (other.EndPosition < Position)
            {
                string s = TextParts[0].OriginalText.Substring(other.EndPosition, Position - other.EndPosition)
                    .RemoveCharacters('\x20', '\n', '\r', '\t');
                return s.Length;
            }

            // Overlapping or exactly touching spans fall through to a distance of 0.
            return 0;
        }

        /// <summary>
        /// other 단편과의 거리를 측정
        /// </summary>
        public int Distance(TextPart other)
        {
            // Same rules as the token overload, applied to a TextPart. The gap is still read from
            // this token's first part's OriginalText.
            if (other.Position > EndPosition)
            {
                string s = TextParts[0].OriginalText.Substring(EndPosition, other.Position - EndPosition)
                    .RemoveCharacters('\x20', '\n', '\r', '\t');

                return s.Length;
            }
            else if (other.EndPosition < Position)
            {
                string s = TextParts[0].OriginalText.Substring(other.EndPosition, Position - other.EndPosition)
                    .RemoveCharacters('\x20', '\n', '\r', '\t');
                return s.Length;
            }

            return 0;
        }
    }
}
