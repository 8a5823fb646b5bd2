// Stand-in for CsQuery's CQ (a jQuery-like selection over an HTML fragment) and IDomObject: the
// members its callers use, done with AngleSharp.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;

namespace CsQuery
{
    /// <summary>
    /// A selection of elements of one parsed HTML fragment.
    /// </summary>
    public class CQ : IEnumerable<IDomObject>
    {
        private readonly IElement _root;
        private readonly IElement[] _elements;

        private CQ(IElement root, IEnumerable<IElement> elements)
        {
            _root = root;
            _elements = elements.ToArray();
        }

        /// <summary>
        /// Parses an HTML fragment; the selection is the fragment's top-level elements.
        /// </summary>
        public static CQ Create(string html)
        {
            var document = new HtmlParser().ParseDocument(string.Empty);
            var root = document.Body!;
            root.InnerHtml = html ?? string.Empty;
            return new CQ(root, root.Children);
        }

        /// <summary>
        /// The elements of the fragment that match the CSS selector, in document order.
        /// </summary>
        public CQ this[string selector] => new CQ(_root, _root.QuerySelectorAll(selector));

        /// <summary>
        /// Replaces every selected element with the given HTML.
        /// </summary>
        public CQ ReplaceWith(string html)
        {
            foreach (var element in _elements)
                element.OuterHtml = html;
            return this;
        }

        /// <summary>
        /// The HTML of the whole fragment as it is now.
        /// </summary>
        public string Render() => _root.InnerHtml;

        public IEnumerator<IDomObject> GetEnumerator() =>
            _elements.Select(x => (IDomObject)new DomObject(_root, x)).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        internal static CQ Of(IElement root, IElement element) => new CQ(root, new[] { element });
    }

    /// <summary>
    /// One element of a CQ fragment.
    /// </summary>
    public interface IDomObject
    {
        /// <summary>
        /// The tag name in upper case, e.g. "DIV".
        /// </summary>
        string NodeName { get; }

        string InnerHTML { get; }

        /// <summary>
        /// A selection holding only this element.
        /// </summary>
        CQ Cq();
    }

    internal sealed class DomObject : IDomObject
    {
        private readonly IElement _root;
        private readonly IElement _element;

        public DomObject(IElement root, IElement element)
        {
            _root = root;
            _element = element;
        }

        public string NodeName => _element.NodeName.ToUpperInvariant();

        public string InnerHTML => _element.InnerHtml;

        public CQ Cq() => CQ.Of(_root, _element);
    }
}
