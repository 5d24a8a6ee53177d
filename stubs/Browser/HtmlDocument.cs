// Stands in for Windows' browser engine (the loaded page and its scripts) off Windows; see DESIGN.md "The browser stand-in".
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;
using System.Text.RegularExpressions;
using Jint;
using Jint.Native;
using Jint.Runtime.Interop;

namespace System.Windows.Forms
{
    public sealed class HtmlDocument
    {
        private static readonly Regex Token = new Regex(
            @"<!--.*?-->|<![^>]*>|<(script|style|textarea|title)\b((?:[^>""']|""[^""]*""|'[^']*')*)>(.*?)</\1\s*>|</(\w+)\s*>|<(\w+)((?:[^>""']|""[^""]*""|'[^']*')*)>|[^<]+|<",
            RegexOptions.Singleline | RegexOptions.IgnoreCase);
        private static readonly Regex Attribute = new Regex(@"([^\s=/>]+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+)))?");
        private static readonly HashSet<string> Void = new HashSet<string> { "area", "base", "br", "col", "embed", "hr", "img", "input", "link", "meta", "param", "source", "track", "wbr" };
        private static readonly HashSet<string> Paragraph = new HashSet<string> { "blockquote", "dl", "h1", "h2", "h3", "h4", "h5", "h6", "ol", "p", "pre", "table", "ul" };
        private static readonly HashSet<string> Line = new HashSet<string> { "br", "dd", "div", "dt", "hr", "li", "tr" };
        private static readonly TypeResolver Resolver = new TypeResolver { MemberNameComparer = StringComparer.OrdinalIgnoreCase };
        private static readonly Dictionary<int, Type> ArrayTypes = new Dictionary<int, Type>();
        private static ModuleBuilder arrayModule;

        internal readonly List<ScriptElement> elements = new List<ScriptElement>();
        internal readonly ScriptElement root;
        internal readonly WebBrowser browser;
        internal ScriptElement active;
        internal bool quiet;
        private Engine engine;

        internal HtmlDocument(string html, WebBrowser browser)
        {
            this.browser = browser;
            root = new ScriptElement("#document", this);
            var open = new List<ScriptElement> { root };
            // Unlike a browser's parser, nothing is closed implicitly: an element stays open until
            // an end tag with its name, an end tag matching no open element is dropped, and a
            // closing slash ends any tag.
            foreach (Match m in Token.Matches(html))
            {
                var current = open[open.Count - 1];
                if (m.Groups[1].Success || m.Groups[5].Success)
                {
                    var raw = m.Groups[1].Success;
                    var element = new ScriptElement((raw ? m.Groups[1] : m.Groups[5]).Value.ToLowerInvariant(), this);
                    foreach (Match a in Attribute.Matches((raw ? m.Groups[2] : m.Groups[6]).Value))
                    {
                        var value = a.Groups[2].Success ? a.Groups[2].Value : a.Groups[3].Success ? a.Groups[3].Value : a.Groups[4].Value;
                        element.attributes[a.Groups[1].Value] = WebUtility.HtmlDecode(value);
                    }
                    current.children.Add(element);
                    elements.Add(element);
                    if (raw)
                        element.children.Add(element.tag == "textarea" || element.tag == "title" ? WebUtility.HtmlDecode(m.Groups[3].Value) : m.Groups[3].Value);
                    else if (!Void.Contains(element.tag) && !m.Value.EndsWith("/>"))
                        open.Add(element);
                }
                else if (m.Groups[4].Success)
                {
                    var i = open.FindLastIndex(e => e.tag == m.Groups[4].Value.ToLowerInvariant());
                    if (i > 0)
                        open.RemoveRange(i, open.Count - i);
                }
                else if (!m.Value.StartsWith("<!"))
                    current.children.Add(WebUtility.HtmlDecode(m.Value));
            }
        }

        public HtmlElement ActiveElement
        {
            get { return active == null ? null : new HtmlElement(active); }
        }

        public HtmlElement GetElementById(string id)
        {
            var element = Find(id);
            return element == null ? null : new HtmlElement(element);
        }

        public object InvokeScript(string scriptName)
        {
            return InvokeScript(scriptName, null);
        }

        /// <summary>
        /// Calls the page's global function; a script array comes back as an object with the
        /// properties length, 0, 1, ... as Windows' engine gives it.
        /// </summary>
        public object InvokeScript(string scriptName, object[] args)
        {
            return ToClr(engine.Invoke(scriptName, args ?? new object[0]));
        }

        internal ScriptElement Find(string id)
        {
            return elements.Find(e => e.Id == id);
        }

        internal void RunScripts(object external)
        {
            engine = new Engine(options =>
            {
                options.Interop.TypeResolver = Resolver;
                options.Interop.TrackObjectWrapperIdentity = true;
            });
            // window is the script's global object, as in a browser, but it has none of a
            // browser's other members such as alert or setTimeout.
            engine.Execute("var window = this;");
            engine.SetValue("document", new ScriptDocument(this));
            engine.SetValue("external", external);
            engine.SetValue("clipboardData", new ScriptClipboard());
            foreach (var element in elements)
            {
                // Only inline script text runs, in page order; a src attribute is never fetched,
                // unlike in a browser.
                if (element.tag == "script")
                    engine.Execute(element.TextContent());
            }
        }

        /// <summary>
        /// Runs an element's on... attribute as a browser does: a function of event, with this
        /// the element.
        /// </summary>
        internal void RunHandler(ScriptElement element, string code, object evt)
        {
            var handler = engine.Evaluate("(function (event) {\n" + code + "\n})");
            // The handler's return value is dropped, so return false cancels nothing as it would
            // in a browser; only PreventDefault on a key event has an effect.
            engine.Invoke(handler, element, new object[] { evt });
        }

        /// <summary>
        /// The readable text of a page without form elements: a line for each block, with a blank
        /// line around paragraphs, headings and lists.
        /// </summary>
        internal string PlainText()
        {
            var text = new StringBuilder();
            AppendText(root, text);
            return Regex.Replace(text.ToString(), @"\s*[\n\f][\s\f]*", m => m.Value.IndexOf('\f') >= 0 ? "\r\n\r\n" : "\r\n").Trim();
        }

        private static void AppendText(ScriptElement element, StringBuilder text)
        {
            foreach (var child in element.children)
            {
                var e = child as ScriptElement;
                if (e == null)
                    text.Append(Regex.Replace((string)child, @"\s+", " "));
                else if (e.tag != "head" && e.tag != "script" && e.tag != "style" && e.tag != "title")
                {
                    var mark = Paragraph.Contains(e.tag) ? "\f" : Line.Contains(e.tag) ? "\n" : "";
                    text.Append(mark);
                    AppendText(e, text);
                    text.Append(mark);
                }
            }
        }

        private static object ToClr(JsValue value)
        {
            if (value.IsNull() || value.IsUndefined())
                return null;
            var array = value as JsArray;
            if (array == null)
                return value.ToObject();
            var items = new object[array.Length];
            for (uint i = 0; i < array.Length; i++)
                items[i] = ToClr(array[i]);
            return MakeArray(items);
        }

        /// <summary>
        /// Builds (once per length) a type with the properties length, 0, 1, ... over an object[]:
        /// Main reads a script array with Type.InvokeMember by those names.
        /// </summary>
        private static object MakeArray(object[] items)
        {
            Type type;
            if (!ArrayTypes.TryGetValue(items.Length, out type))
            {
                if (arrayModule == null)
                    arrayModule = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("ScriptArrays"), AssemblyBuilderAccess.Run).DefineDynamicModule("ScriptArrays");
                var builder = arrayModule.DefineType("ScriptArray" + items.Length, TypeAttributes.Public);
                var field = builder.DefineField("items", typeof(object[]), FieldAttributes.Public);
                for (int i = -1; i < items.Length; i++)
                {
                    var name = i < 0 ? "length" : i.ToString();
                    var returns = i < 0 ? typeof(int) : typeof(object);
                    var getter = builder.DefineMethod("get_" + name, MethodAttributes.Public | MethodAttributes.SpecialName | MethodAttributes.HideBySig, returns, Type.EmptyTypes);
                    var il = getter.GetILGenerator();
                    il.Emit(OpCodes.Ldarg_0);
                    il.Emit(OpCodes.Ldfld, field);
                    if (i < 0)
                    {
                        il.Emit(OpCodes.Ldlen);
                        il.Emit(OpCodes.Conv_I4);
                    }
                    else
                    {
                        il.Emit(OpCodes.Ldc_I4, i);
                        il.Emit(OpCodes.Ldelem_Ref);
                    }
                    il.Emit(OpCodes.Ret);
                    builder.DefineProperty(name, PropertyAttributes.None, returns, Type.EmptyTypes).SetGetMethod(getter);
                }
                type = builder.CreateType();
                ArrayTypes[items.Length] = type;
            }
            var result = Activator.CreateInstance(type);
            type.GetField("items").SetValue(result, items);
            return result;
        }
    }

    /// <summary>
    /// The script's document.
    /// </summary>
    internal class ScriptDocument
    {
        private readonly HtmlDocument document;

        internal ScriptDocument(HtmlDocument document)
        {
            this.document = document;
        }

        public ScriptElement ActiveElement
        {
            get { return document.active; }
        }

        public ScriptElement GetElementById(string id)
        {
            return document.Find(id);
        }
    }

    /// <summary>
    /// The script's window.clipboardData, on the Windows Forms clipboard.
    /// </summary>
    internal class ScriptClipboard
    {
        /// <summary>
        /// The format is ignored: every format reads the clipboard's text, where Windows' engine
        /// reads only the format named.
        /// </summary>
        public string GetData(string format)
        {
            try
            {
                return Clipboard.GetText();
            }
            catch (Exception)
            {
                // Mono may fail to read another program's text; the engine answers "" for no text.
                return "";
            }
        }

        /// <summary>
        /// The format is ignored, and true comes back whatever the clipboard does.
        /// </summary>
        public bool SetData(string format, string text)
        {
            if (string.IsNullOrEmpty(text))
                Clipboard.Clear();
            else
                Clipboard.SetDataObject(text, true);
            return true;
        }
    }
}
