/*
 * Defines the common base for text variables, with their name, group or groups, display text, raw
 * parameter string and text modifiers, and a registry that creates variable instances by name. The
 * registry is filled lazily on the first call to Create or CreateAllVariables and is keyed by each
 * variable's upper-cased Name. ApplyTextModifiers turns flags, such as those read by
 * VariableModEnumHelper.Parse, into a single case change. FindObject picks a typed object out of a
 * loose data array, and the protected XML helpers build link, line-break and table-cell markup for
 * subclasses.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using BrivoLio.Variables;
using BelbeRix;

namespace BrivoLio
{
    [DataContract]
    public abstract class Variable : IVariable
    {
        #region private fields
        /// <summary>
        /// Maps an upper-cased variable name to its concrete type; it stays null until the first
        /// Create or CreateAllVariables call builds it.
        /// </summary>
        private static ConcurrentDictionary<string, Type>? _allVariableTypes;
        #endregion

        #region constructors
        protected Variable(string? group, string name, string title, string description, bool isDeterministic,
                bool hasCloseTag, string order, string parametersRawString = "")
       {
            Name = name;
            GroupName = group;
            Title = title;
            Description = description;
            IsDeterministic = isDeterministic;
            HasCloseTag = hasCloseTag;
            this._parametersRawStr = parametersRawString;
            this.Order = order;
        }

        protected Variable(string[]? groups, string name, string title, string description, bool isDeterministic,
            bool hasCloseTag, string order, string parametersRawString = "")
        {
            Name = name;
            if (groups == null)
                throw new ArgumentNullException(nameof(groups));
            // A one-element array sets only GroupName; any other length, including an empty array,
            // sets only GroupNames and leaves GroupName null.
            if (groups.Length == 1)
                GroupName = groups[0];
            else 
                GroupNames = groups;
            Title = title;
            Description = description;
            IsDeterministic = isDeterministic;
            HasCloseTag = hasCloseTag;
            this._parametersRawStr = parametersRawString;
            this.Order = order;
        }
        #endregion

        #region IStageModule properties
        /// <summary>
        /// The explicit IVariable members mark every text variable as having no source and an
        /// undefined type, unless a subclass implements them again.
        /// </summary>
        IVariableSource? IVariable.Source => null; // This is a text variable and does not have a Source
        VariableType IVariable.Type => VariableType.Undefined;
        #endregion

        /// <summary>
        /// Names of the variable groups a variable can be listed under.
        /// </summary>
        public static class Groups
        {
            public const string Support = "Support";
            public const string URLs = "URLs";
        }

        #region public properties
        [DataMember(Name = "name")]
        public string Name { get; private set; }
        public bool IsDeterministic { get; private set; } 
        [DataMember(Name = "useEndTag")]
        public bool HasCloseTag { get; private set; }
        [DataMember(Name = "group")]
        public string? GroupName { get; private set; }
        [DataMember(Name = "groups")]
        public string[]? GroupNames { get; private set; }
        [DataMember(Name = "title")]
        public string Title { get; private set; }
        [DataMember(Name = "description")]
        public string Description { get; private set; }
        [DataMember(Name = "ParametersRawStr")]
        protected string _parametersRawStr { get; set; }

        public void SetParametersRawStr(string parameters)
        {
            _parametersRawStr = parameters;
        }

        [DataMember(Name = nameof(Order))]
        public string Order
        {
            get;
            set;
        }

        /// <summary>
        /// The default for all variables is set to Email | Support | HttpNotification
        /// </summary>
        [DataMember(Name = nameof(Scope))]
        public virtual VariableScope Scope => VariableScope.Email | VariableScope.Support | VariableScope.HttpNotification;

        /// <summary>
        /// The default for all variables is true.
        /// </summary>
        [DataMember(Name = nameof(IsAvailable))]
        public virtual bool IsAvailable => true;
        /// <summary>
        /// The default is set to false. Use this to be able to edit a Variable that has text results within a ContentEditable tag
        /// in the HyperDesk rich-text editor.
        /// </summary>
        [DataMember(Name = nameof(InplaceEditable))]
        public virtual bool InplaceEditable => false;
        /// <summary>
        /// The default is set to blank empty string.
        /// </summary>
        [DataMember(Name = nameof(Example))]
        public virtual string Example => "";

        /// <summary>
        /// additional information for the variable building
        /// </summary>
        public List<string> Parameters
        {
            // The getter builds a new list on each read, so changing the returned list does not
            // change the stored string. For example, "a; b,c" splits on commas, semicolons and
            // spaces, drops the empty entries and gives ["a","b","c"]; the setter joins with
            // commas only, so writing that list back stores "a,b,c".
            get
            {
                if (string.IsNullOrWhiteSpace(this._parametersRawStr))
                    return new List<string>();
                else
                    return this._parametersRawStr.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
            set
            {
                _parametersRawStr = String.Join(",", value);
            }
        }

        public string? ApplyTextModifiers(string? result, VariableModEnum modifiers)
        {
            // Only one case modifier is applied, tested in the order Capitalize, Uppercase,
            // Lowercase, Proper. For example, Capitalize|Uppercase only capitalizes the text.
            // Flags such as ShowUrl or AmountOnly do not change the text here.
            if ((modifiers & VariableModEnum.Capitalize) == VariableModEnum.Capitalize)
                return result.Capitalize();
            else if ((modifiers & VariableModEnum.Uppercase) == VariableModEnum.Uppercase)
                return result?.ToUpperInvariant();
            else if ((modifiers & VariableModEnum.Lowercase) == VariableModEnum.Lowercase)
                return result?.ToLower();
            else if ((modifiers & VariableModEnum.Proper) == VariableModEnum.Proper)
                return result.Proper();
            else
                return result;
        }
        #endregion

        #region public static methods
        /// <summary>
        /// Creates a variable instance for the given key
        /// </summary>
        public static Variable? Create(string key)
        {
            // The registry key is upper-cased at load time, but the key passed in is used as
            // given, so it must already be upper case to match. An unknown key, or a type with no
            // public parameterless constructor, gives null.
            if (_allVariableTypes == null)
                _allVariableTypes = LoadAllVariableTypes();
            
            if (_allVariableTypes.ContainsKey(key))
            {
                Type type = _allVariableTypes[key];
                var cInfo = type.GetConstructor(Type.EmptyTypes);
                return cInfo?.Invoke(null) as Variable;
            }
            else
                return null;
        }

        public static List<Variable> CreateAllVariables(VariableScope scope)
        {
            var result = new List<Variable>();
            if (_allVariableTypes == null)
                _allVariableTypes = LoadAllVariableTypes();

            foreach (var type in _allVariableTypes.Values)
            {
                var cInfo = type.GetConstructor(Type.EmptyTypes);
                // HasFlag requires every bit of the requested scope to be set on the variable. A
                // request for Email therefore matches the default Email | Support |
                // HttpNotification scope, while a request combining Email with a flag the variable
                // lacks does not. A scope with no bits set matches every variable.
                if (cInfo?.Invoke(null) is Variable variable && variable.Scope.HasFlag(scope))
                    result.Add(variable);
            }
            return result;
        }
        #endregion

        public VariableModEnum Modifiers { get; set; }

        #region private static methods
        private static ConcurrentDictionary<string, Type> LoadAllVariableTypes()
        {
            var result = new ConcurrentDictionary<string, Type>();
            // Only the items that are Variable instances are kept. Each one gives its Name and its
            // runtime type.
            var allTypes = ReflectionFinder.CollectAllSubclassTypes("EVDEFEN", typeof(Variable)).OfType<Variable>();
            foreach (var variable in allTypes)
            {
                // TryAdd keeps the first variable found for an upper-cased name, so a later
                // variable whose name differs only in case, or matches exactly, is dropped without
                // notice.
                result.TryAdd(variable.Name.ToUpperInvariant(), variable.GetType());
            }
            return result;
        }
        public static T FindObject<T>(object[] data)
                where T : class
        {
            var result = FindObject(typeof(T), data);
            return result as T;
        }
        /// <summary>
        /// An element of exactly the requested type is returned at once. Otherwise the last
        /// subclass instance seen wins, and null elements are skipped. For example, with Base
        /// requested, [DerivedA, Base, DerivedB] gives Base, while [DerivedA, DerivedB] gives
        /// DerivedB.
        /// </summary>
        public static object FindObject(Type type, object[] data)
        {
            object result = null;
            foreach (var x in data.Where(x => x != null))
            {
                if (x.GetType() == type)
                    return x;
                else
                    if (x.GetType().IsSubclassOf(type))
                        result = x;
            }
            // If nothing matches, null is returned and the type of each element is written to the
            // debug log, including the null ones, to help find what was passed instead.
            if (result == null)
                Serilog.Log.ForContext<Variable>()
                    .Debug("Cannot find object with type {TypeName} in the data.\r\nData object types are:\r\n\t{Types}",
                           type.Name, string.Join("\r\n\t", data.Select(d => d != null ? d.GetType().Name : "null")));
            return result;
        }
        #endregion

        #region protected subs
        /// <summary>
        /// This property controls whether the variable should be executed in stage "any Object as string", 
        /// </summary>
        [DataMember]
        public virtual bool IsPossibleSendAsObject => true;
        #endregion

        #region protected static functions

        /// <summary>
        /// Renders the address as visible text in a code element, with a leading space and
        /// brackets, so "x" becomes " [x]". The element is created by the document but not attached
        /// to it, so the caller must insert it, as with the other helpers here.
        /// </summary>
        protected static XmlNode CreateVisibleUrl(XmlDocument doc, string linkUrl)
        {
            var code = doc.CreateElement("code");
            code.InnerText = " [" + linkUrl + "]";
            return code;
        }
        protected static XmlElement CreateBR(XmlDocument doc)
        {
            var result = doc.CreateElement("br");
            return result;
        }
        /// <summary>
        /// Header cells get the same left alignment and right padding as data cells, plus grey bold
        /// text. With noWrap set, wrapping is also turned off.
        /// </summary>
        protected static void AppendTHStyle(XmlDocument doc, XmlElement tdh, bool noWrap)
        {
            XmlAttribute style = doc.CreateAttribute("style");
            style.Value = "text-align: left; padding-right: 1em;color:#777777;font-weight:bold;";
            if (noWrap)
                style.Value += "white-space:nowrap;";
            tdh.Attributes.Append(style);
        }
        protected static void AppendTDStyle(XmlDocument doc, XmlElement tdh, bool noWrap)
        {
            var style = doc.CreateAttribute("style");
            style.Value = "text-align: left; padding-right: 1em;";
            if (noWrap)
                style.Value += "white-space:nowrap;";
            tdh.Attributes.Append(style);
        }
        protected static XmlElement CreateUrlElement(XmlDocument doc, string hrefValue, string text)
        {
            var aElement = doc.CreateElement("a");
            var hrefAttr = doc.CreateAttribute("href");
            hrefAttr.Value = hrefValue;
            aElement.Attributes.Append(hrefAttr);
            // InnerText escapes the link text, so markup characters in it appear as literal text
            // and do not become child elements.
            aElement.InnerText = text;
            return aElement;
        }
        #endregion

        /// <summary>
        /// when variables are dependent on environment in which they are executed we can specify the requirements with this property
        /// </summary>
        public virtual Type[] RequiredPreviousStageTypes => Array.Empty<Type>();
        /// <summary>
        /// when variables are dependent on environment in which they are executed we can specify the requirements with this property
        /// </summary>
        public virtual Type[] RequiredPreviousConditionTypes => Array.Empty<Type>();
    }
}
