using System.IO;
using System.Text;
using Serilog;
using Serilog.Events;

namespace EVDEFEN.AntlrParser;

/// <summary>
/// A text writer for a parser's console or error output: every line written goes to Serilog at the
/// given level, with the command being parsed attached.
/// </summary>
public sealed class SerilogAntlrErrorTextWriter : TextWriter
{
    private readonly LogEventLevel _level;
    private readonly string _command;
    private readonly StringBuilder _line = new();

    public SerilogAntlrErrorTextWriter(LogEventLevel level, string command)
    {
        _level = level;
        _command = command;
    }

    public override Encoding Encoding => Encoding.UTF8;

    public override void Write(char value)
    {
        if (value == '\n')
        {
            Flush();
            return;
        }

        if (value != '\r')
            _line.Append(value);
    }

    public override void Write(string value)
    {
        if (value == null)
            return;
        foreach (var c in value)
            Write(c);
    }

    public override void WriteLine(string value)
    {
        Write(value);
        Flush();
    }

    /// <summary>Sends the pending line, if any, to the log.</summary>
    public override void Flush()
    {
        if (_line.Length == 0)
            return;
        Log.ForContext<SerilogAntlrErrorTextWriter>().Write(_level, "{Message} (parsing {Command})", _line.ToString(), _command);
        _line.Clear();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
            Flush();
        base.Dispose(disposing);
    }
}
