using System.IO;
using Antlr4.Runtime;

namespace EVDEFEN.AntlrParser.CommandParserGallileo;

/// <summary>
/// Token source of <see cref="CommandParserGalileoParser"/>: the pricing command is read one
/// character a token (the token type is the character's code, the text the character), so the
/// parser's rules work on the command's own characters.
/// </summary>
public class CommandParserGalileoLexer : ITokenSource
{
    private readonly ICharStream _input;
    private readonly TextWriter _output;
    private readonly TextWriter _errorOutput;

    public CommandParserGalileoLexer(ICharStream input, TextWriter output, TextWriter errorOutput)
    {
        _input = input;
        _output = output;
        _errorOutput = errorOutput;
    }

    public IToken NextToken()
    {
        var index = _input.Index;
        var c = _input.LA(1);
        if (c == IntStreamConstants.EOF)
            return new CommonToken(TokenConstants.EOF, "<EOF>") { StartIndex = index, StopIndex = index - 1, Line = 1, Column = index, TokenIndex = -1 };

        _input.Consume();
        return new CommonToken(c, ((char)c).ToString()) { StartIndex = index, StopIndex = index, Line = 1, Column = index };
    }

    public int Line => 1;

    public int Column => _input.Index;

    public ICharStream InputStream => _input;

    public string SourceName => _input.SourceName;

    public ITokenFactory TokenFactory { get; set; } = CommonTokenFactory.Default;
}
