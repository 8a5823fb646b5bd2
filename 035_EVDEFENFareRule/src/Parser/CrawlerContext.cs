/*
 * Holds the tokens one crawler step works on, a focus span inside the source text, and the
 * updaters collected so far. Update merges another context into this one: it adds that context's
 * tokens that are not already present, copies its Used flags onto tokens that touch this focus,
 * and takes over its updaters. The queries filter tokens by type, by focus span and by the Used
 * flag. AddUpdater also marks as used any tokens whose span matches the updater's additional text
 * parts.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Parser.Tokens;
using static EVDEFEN.FareRule.Parser.Crawler;

namespace EVDEFEN.FareRule.Parser
{
    public class CrawlerContext
    {
        public BuildStageEnum BuildStage { get; }
        public int FocusPosition { get; }
        public int FocusEndPosition { get; }
        public List<UpdaterBase> Updaters { get; } = new List<UpdaterBase>();

        public CrawlerContext(BuildStageEnum buildStage, int focusPosition, int focusEndPosition, IEnumerable<TokenBase> tokens)
        {
            BuildStage = buildStage;
            FocusPosition = focusPosition;
            FocusEndPosition = focusEndPosition;
            Tokens = tokens as TokenBase[] ?? tokens.ToArray();
        }

        public CrawlerContext()
        {
            BuildStage = BuildStageEnum.Unknown;
            Tokens = Array.Empty<TokenBase>();
        }

        /// <summary>
        /// Инициализация контекста, пришедшего из более высокого уровня логики
        /// </summary>
        public CrawlerContext(TokenBase[] allTokens)
        {
            // Keeps only typed markers whose marker type is GlobalContext; every other token,
            // including untyped ones, is dropped.
            Tokens = allTokens.Where(x => (x as TypedMarkerBase)?.MarkerType == MarkerTypeEnum.GlobalContext).ToArray();
        }

        public TokenBase[] Tokens { get; private set; }
        /// <summary>
        /// A token counts only if it lies wholly inside the span: with focus 10..20, a token at
        /// 12..20 is included but one at 8..15 is not.
        /// </summary>
        public TokenBase[] TokensInFocus => Tokens.Where(x => x.Position >= FocusPosition && x.EndPosition <= FocusEndPosition).ToArray();
        /// <summary>
        /// Takes the focused slice from the first token's original text, so all tokens are read
        /// against that one string; with no tokens the result is null.
        /// </summary>
        public string? FocusedText => Tokens?.Length > 0
            ? Tokens[0].OriginalText?.Substring(FocusPosition, FocusEndPosition - FocusPosition)
            : null;

        /// <summary>
        /// Присоединяет контекст к данному
        /// </summary>
        public void Update(CrawlerContext ctx)
        {
            // Appends only tokens not already held, with the existing ones first, so merging the
            // same context twice adds nothing.
            Tokens = Tokens.Concat(ctx.Tokens.Where(x => Tokens.All(y => x != y))).ToArray();
            // Carries the other context's Used flags across, but only for tokens that overlap this
            // focus.
            MarkTokensUsed(ctx.Tokens.Where(x => x.Used), null);
            Updaters.AddRange(ctx.Updaters);
        }

        public T[] GetUnusedTokens<T>(bool inFocusOnly = false) where T : TokenBase
            => (inFocusOnly ? TokensInFocus : Tokens).OfType<T>().Where(x => !x.Used).ToArray();

        public T[] GetTokens<T>(bool inFocusOnly = false, bool unusedOnly = false) where T : TokenBase
            => (inFocusOnly ? TokensInFocus : Tokens).OfType<T>().Where(x => !unusedOnly || !x.Used).ToArray();

        private void MarkTokensUsed(IEnumerable<TokenBase> parsedTokens, IEnumerable<TokenBase>? unmarkedTokens)
        {
            var unmarkedTokensArray = unmarkedTokens as TokenBase[] ?? unmarkedTokens?.ToArray();

            // The overlap test includes both ends: with focus 10..20, tokens at 5..10 and 20..25
            // are marked, while one at 21..30 is skipped.
            foreach (TokenBase? marker in parsedTokens)
            {
                // пропускаем токены, не входящие в фокус
                if (marker.Position > FocusEndPosition || marker.EndPosition < FocusPosition) continue;

                if (unmarkedTokensArray != null && unmarkedTokensArray.Any(x => x == marker)) continue;
                marker.MarkUsed();
            }
        }

        public void AddTokens(IEnumerable<TokenBase> tokens)
        {
            Tokens = Tokens.Concat(tokens.Where(x => Tokens.All(y => x != y))).ToArray();
        }

        public void AddUpdater(UpdaterBase updater)
        {
            Updaters.Add(updater);
            // Marks the held tokens that EqualText matches against any of the updater's additional
            // parts, subject to the same focus check.
            MarkTokensUsed(Tokens.Where(x => updater.AdditionalTokens.Any(x.EqualText)), null);
        }
    }
}
