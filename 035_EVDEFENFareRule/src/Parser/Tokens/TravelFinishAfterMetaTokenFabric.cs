/*
 * Declares a meta-token factory typed to TravelFinishAfterMetaToken and DateToken, with all
 * behaviour inherited.
 */
using EVDEFEN.FareRule.Parser;


namespace EVDEFEN.FareRule.Parser.Tokens
{
    public class TravelFinishAfterMetaTokenFabric : MetaTokenFabricBase<TravelFinishAfterMetaToken, DateToken>
    {
    }

}
