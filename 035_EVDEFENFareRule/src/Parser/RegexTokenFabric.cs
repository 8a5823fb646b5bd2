/*
 * A token factory that loads patterns from a Parser/Tokens/<token type name>.regex config file and
 * creates one token of type T for each filtered match in a sentence.
 */
using System.IO;

namespace EVDEFEN.FareRule.Parser
{
    public abstract class RegexTokenFabric<T>: TokenFabric<T> where T: RegexTokenBase, new()
    {
        public RegexCollection Regexes { get; private set; }

        protected override bool OnInit()
        {
            var paths = BuildResourcesSearchPaths();
            var dataStoreNames = ReadConfigFile(paths, Path.Combine("Parser", "Tokens", typeof(T).Name + ".regex"));

            // With no pattern list, initialization fails and Regexes stays null, which makes
            // OnBuildTokens return an empty array.
            if (dataStoreNames == null)
                return false;

            Regexes = new RegexCollection(dataStoreNames);
            return true;
        }

        protected override T[] OnBuildTokens(Sentence sentence)
        {
            var res = Regexes?.Match(sentence);
            if (res is { Length: > 0 })
            {
                List<T> list = new List<T>();

                foreach (var regexResult in res)
                {
                    // The new() constraint lets each token be created here before Init fills it.
                    var token = new T();
                    token.Init(sentence.Id, regexResult.TextPart, regexResult.Regex, regexResult.GroupResults);
                    list.Add(token);
                }

                return list.ToArray();
            }

            return Array.Empty<T>();
        }
    }
}
