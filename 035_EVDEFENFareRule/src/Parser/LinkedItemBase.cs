/*
 * Base for items tied to one sentence that own a token array which can grow; tokens can be marked
 * used on construction, and later additions skip tokens already held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Parser.Tokens;

namespace EVDEFEN.FareRule.Parser
{
    public class LinkedItemBase
    {
        public LinkedItemBase(int sentenceId, IEnumerable<TokenBase> tokens, bool markAsUsed = false)
        {
            SentenceId = sentenceId;
            // A null sequence becomes an empty array, so Tokens is not null after construction.
            Tokens = tokens as TokenBase[] ?? tokens?.ToArray() ?? Array.Empty<TokenBase>();
            if(markAsUsed) foreach (var k in Tokens) k.MarkUsed();
        }

        public int SentenceId { get; }

        public TokenBase[] Tokens { get; private set; }

        public void AddToken(TokenBase token)
        {
            if (token == null || (Tokens != null && Tokens.Any(x => x == token))) return;
            if (Tokens == null || Tokens.Length == 0) Tokens = new TokenBase[] { token };
            else Tokens = Tokens.Concat(new[] { token }).ToArray();
        }

        public void AddTokens(TokenBase[] tokens)
        {
            if (tokens == null || tokens.Length == 0) return;
            if (Tokens == null || Tokens.Length == 0) Tokens = tokens;
            else Tokens = Tokens.Union(tokens).ToArray();
        }
    }
}
