// Stands in for Windows' browser engine (page elements, from C# and from script) off Windows; see DESIGN.md "The browser stand-in".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Windows.Forms
{
    /// <summary>
    /// Equals and == are not overridden here, so two wrappers of one element compare unequal,
    /// unlike the real HtmlElement, whose equality compares the element beneath.
    /// </summary>
    public sealed class HtmlElement
    {
        private readonly ScriptElement element;

        internal HtmlElement(ScriptElement element)
        {
            this.element = element;
        }

        public string InnerText
        {
            get { return element.InnerText; }
        }

        /// <summary>
        /// Style can only be set here and InnerText only read; the real properties can do both.
        /// </summary>
        public string Style
        {
            set { element.SetAttribute("style", value); }
        }

        public string GetAttribute(string attributeName)
        {
            // As in Windows' engine, "value" is the element's current value.
            return string.Equals(attributeName, "value", StringComparison.OrdinalIgnoreCase) ? element.Value : element.GetAttribute(attributeName) ?? "";
        }

        public void SetAttribute(string attributeName, string value)
        {
            element.SetAttribute(attributeName, value);
        }

        public void Focus()
        {
            element.Focus();
        }
    }

    /// <summary>
    /// A page element as scripts see it (members matched case-insensitively). An element shown on
    /// screen keeps its value, checked state and selection in its control.
    /// </summary>
    internal class ScriptElement
    {
        internal readonly string tag;
        internal readonly Dictionary<string, string> attributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        internal readonly List<object> children = new List<object>();
        internal readonly HtmlDocument document;
        internal Control control;
        internal Label caption;
        private string display;

        internal ScriptElement(string tag, HtmlDocument document)
        {
            this.tag = tag;
            this.document = document;
        }

        public string Id
        {
            get { return GetAttribute("id"); }
        }

        public string TagName
        {
            get { return tag.ToUpperInvariant(); }
        }

        public ScriptStyle Style
        {
            get { return new ScriptStyle(this); }
        }

        public string Value
        {
            get { return control is TextBox ? control.Text : GetAttribute("value") ?? ""; }
            set
            {
                if (control is TextBox)
                    SetText(value);
                else
                    attributes["value"] = value;
            }
        }

        /// <summary>
        /// Without a control, the state lives in the checked attribute itself, whereas in a browser
        /// the property and the attribute part after load.
        /// </summary>
        public bool Checked
        {
            get { return control is CheckBox ? ((CheckBox)control).Checked : GetAttribute("checked") != null; }
            set
            {
                if (control is CheckBox)
                    ((CheckBox)control).Checked = value;
                else if (value)
                    attributes["checked"] = "";
                else
                    attributes.Remove("checked");
            }
        }

        public string InnerText
        {
            get { return tag == "textarea" || control is Label ? control.Text : TextContent(); }
            set
            {
                if (tag == "textarea" || control is Label)
                    SetText(value);
                else
                {
                    children.Clear();
                    children.Add(value ?? "");
                }
            }
        }

        public int SelectionStart
        {
            get { return control is TextBox ? ((TextBox)control).SelectionStart : 0; }
            set
            {
                if (control is TextBox)
                    ((TextBox)control).Select(value, Math.Max(SelectionEnd - value, 0));
            }
        }

        public int SelectionEnd
        {
            get { return control is TextBox ? ((TextBox)control).SelectionStart + ((TextBox)control).SelectionLength : 0; }
            set
            {
                if (control is TextBox)
                {
                    var start = Math.Min(SelectionStart, value);
                    ((TextBox)control).Select(start, value - start);
                }
            }
        }

        public string GetAttribute(string name)
        {
            string value;
            return attributes.TryGetValue(name, out value) ? value : null;
        }

        public void SetAttribute(string name, object value)
        {
            attributes[name] = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (string.Equals(name, "style", StringComparison.OrdinalIgnoreCase))
                display = null;
            document.browser.LayoutPage();
        }

        public void Focus()
        {
            document.active = this;
            if (control != null)
                control.Focus();
        }

        internal string Display
        {
            get
            {
                if (display == null)
                {
                    var m = Regex.Match(GetAttribute("style") ?? "", @"display\s*:\s*([^;]*)", RegexOptions.IgnoreCase);
                    display = m.Success ? m.Groups[1].Value.Trim() : "";
                }
                return display;
            }
            set
            {
                display = value ?? "";
                document.browser.LayoutPage();
            }
        }

        /// <summary>
        /// Only the element's own display counts: an element inside a parent with display none
        /// stays visible, unlike in a browser.
        /// </summary>
        internal bool Hidden
        {
            get { return string.Equals(Display, "none", StringComparison.OrdinalIgnoreCase); }
        }

        internal string TextContent()
        {
            var text = new StringBuilder();
            foreach (var child in children)
                text.Append(child is ScriptElement ? ((ScriptElement)child).TextContent() : (string)child);
            return text.ToString();
        }

        /// <summary>
        /// Runs the element's handler attribute (onclick, oninput, ...) when it has one.
        /// </summary>
        internal void Fire(string handler, object evt)
        {
            var code = GetAttribute(handler);
            if (code != null)
                document.RunHandler(this, code, evt);
        }

        /// <summary>
        /// A change made from script or C# raises no oninput, as in a browser.
        /// </summary>
        private void SetText(string text)
        {
            document.quiet = true;
            try
            {
                control.Text = text ?? "";
            }
            finally
            {
                document.quiet = false;
            }
            if (control is Label)
                document.browser.LayoutPage();
        }
    }

    /// <summary>
    /// The script's element.style: only display.
    /// </summary>
    internal class ScriptStyle
    {
        private readonly ScriptElement element;

        internal ScriptStyle(ScriptElement element)
        {
            this.element = element;
        }

        public string Display
        {
            get { return element.Display; }
            set { element.Display = value; }
        }
    }

    /// <summary>
    /// The event object an onkeydown handler receives.
    /// </summary>
    internal class ScriptKeyEvent
    {
        /// <summary>
        /// Only keyCode, ctrlKey, shiftKey and preventDefault exist; a browser key event's altKey
        /// and other members are absent.
        /// </summary>
        internal bool prevented;

        internal ScriptKeyEvent(KeyEventArgs e)
        {
            KeyCode = (int)e.KeyCode;
            CtrlKey = e.Control;
            ShiftKey = e.Shift;
        }

        public int KeyCode { get; private set; }
        public bool CtrlKey { get; private set; }
        public bool ShiftKey { get; private set; }

        public void PreventDefault()
        {
            prevented = true;
        }
    }
}
