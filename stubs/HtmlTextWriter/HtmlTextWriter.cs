// Stands in for System.Web.UI.HtmlTextWriter of .NET Framework's System.Web: attributes are
// collected by AddAttribute (values HTML-attribute-encoded) and written on the next
// RenderBeginTag; void elements such as <area> close themselves and RenderEndTag adds nothing.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace System.Web.UI
{
    public class HtmlTextWriter : TextWriter
    {
        /// <summary>
        /// Only Area closes itself here. System.Web's writer also ends other empty elements, such
        /// as img and br, with " /&gt;", while this writer gives them a separate end tag.
        /// </summary>
        private static readonly HashSet<HtmlTextWriterTag> VoidTags = [HtmlTextWriterTag.Area];

        private readonly TextWriter _writer;
        private readonly List<KeyValuePair<string, string>> _attributes = [];
        private readonly Stack<HtmlTextWriterTag> _openTags = new();

        public HtmlTextWriter(TextWriter writer)
        {
            _writer = writer;
        }

        public override Encoding Encoding => _writer.Encoding;

        public override void Write(char value) => _writer.Write(value);

        public override void Write(string value) => _writer.Write(value);

        public virtual void AddAttribute(string name, string value) =>
            _attributes.Add(new(name, HttpUtility.HtmlAttributeEncode(value)));

        public virtual void AddAttribute(HtmlTextWriterAttribute key, string value) =>
            AddAttribute(key.ToString().ToLowerInvariant(), value);

        public virtual void RenderBeginTag(HtmlTextWriterTag tag)
        {
            var sb = new StringBuilder("<").Append(tag.ToString().ToLowerInvariant());
            foreach (var a in _attributes)
                sb.Append(' ').Append(a.Key).Append("=\"").Append(a.Value).Append('"');
            _attributes.Clear();
            sb.Append(VoidTags.Contains(tag) ? " />" : ">");
            _writer.Write(sb.ToString());
            _openTags.Push(tag);
        }

        public virtual void RenderEndTag()
        {
            var tag = _openTags.Pop();
            if (!VoidTags.Contains(tag))
                _writer.Write("</" + tag.ToString().ToLowerInvariant() + ">");
        }

        public override void Flush() => _writer.Flush();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _writer.Dispose();
            base.Dispose(disposing);
        }
    }
}
