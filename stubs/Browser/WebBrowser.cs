// Stands in for Windows' browser engine (WebBrowser control) off Windows; see DESIGN.md "The browser stand-in".
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;

namespace System.Windows.Forms
{
    public class WebBrowser : Control
    {
        private readonly Panel panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly List<ScriptElement> shown = new List<ScriptElement>();
        private HtmlDocument document;

        public WebBrowser()
        {
            Controls.Add(panel);
            panel.Resize += (s, e) => LayoutPage();
            AllowDropOn(panel);
        }

        public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;
        public event WebBrowserNavigatingEventHandler Navigating;

        public object ObjectForScripting { get; set; }
        public bool IsWebBrowserContextMenuEnabled { get; set; }
        public bool ScrollBarsEnabled { get; set; }

        public HtmlDocument Document
        {
            get { return document; }
        }

        /// <summary>
        /// DocumentText and DocumentStream can only be set here; the real properties can also be
        /// read.
        /// </summary>
        public string DocumentText
        {
            set { Load(value); }
        }

        public Stream DocumentStream
        {
            set
            {
                using (var reader = new StreamReader(value))
                    Load(reader.ReadToEnd());
            }
        }

        /// <summary>
        /// Parses the page, shows its elements, runs its scripts, then raises DocumentCompleted on
        /// this thread once the caller has returned to the message loop.
        /// </summary>
        private void Load(string html)
        {
            var doc = new HtmlDocument(html, this);
            ShowPage(doc);
            doc.RunScripts(ObjectForScripting);
            // Unlike the real control, which loads asynchronously, the page is shown and its
            // scripts run before the setter returns, so Document is ready at once.
            document = doc;
            var context = SynchronizationContext.Current as WindowsFormsSynchronizationContext ?? new WindowsFormsSynchronizationContext();
            context.Post(state =>
            {
                if (DocumentCompleted != null)
                    DocumentCompleted(this, new WebBrowserDocumentCompletedEventArgs());
            }, null);
        }

        private void ShowPage(HtmlDocument doc)
        {
            foreach (var old in panel.Controls.Cast<Control>().ToList())
                old.Dispose();
            shown.Clear();
            foreach (var element in doc.elements)
            {
                // Unlike a browser, which draws the whole page, only elements with an id that are
                // a textarea, a text input, a checkbox or a div get a control; a page with none of
                // these is shown as plain text.
                if (element.Id == null)
                    continue;
                var type = (element.GetAttribute("type") ?? "text").ToLowerInvariant();
                Control control = null;
                if (element.tag == "textarea")
                    control = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Text = element.TextContent() };
                else if (element.tag == "input" && type == "text")
                    control = new TextBox { Text = element.GetAttribute("value") ?? "" };
                else if (element.tag == "input" && type == "checkbox")
                    control = new CheckBox { AutoSize = true, Checked = element.GetAttribute("checked") != null };
                else if (element.tag == "div")
                    control = new Label { AutoSize = true, Text = element.TextContent() };
                if (control == null)
                    continue;

                var label = doc.elements.Find(e => e.tag == "label" && e.GetAttribute("for") == element.Id);
                if (label != null)
                {
                    element.caption = new Label { AutoSize = true, Text = label.TextContent().Trim() };
                    AllowDropOn(element.caption);
                    panel.Controls.Add(element.caption);
                }
                element.control = control;
                Wire(element);
                AllowDropOn(control);
                panel.Controls.Add(control);
                shown.Add(element);
            }
            if (shown.Count == 0)
            {
                var text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = doc.PlainText() };
                AllowDropOn(text);
                panel.Controls.Add(text);
            }
            LayoutPage();
        }

        private void Wire(ScriptElement element)
        {
            var control = element.control;
            if (control is TextBox)
                control.TextChanged += (s, e) =>
                {
                    if (!element.document.quiet)
                        element.Fire("oninput", null);
                };
            // Only a checkbox runs onclick, and oninput, onclick and onfocus get a null event
            // where a browser passes an event object.
            if (control is CheckBox)
                control.Click += (s, e) => element.Fire("onclick", null);
            control.Enter += (s, e) =>
            {
                element.document.active = element;
                element.Fire("onfocus", null);
            };
            control.KeyDown += (s, e) =>
            {
                var evt = new ScriptKeyEvent(e);
                element.Fire("onkeydown", evt);
                if (evt.prevented)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            };
        }

        /// <summary>
        /// Stacks the shown elements top to bottom at the panel's width, each after its label; a
        /// textarea is as high as its rows attribute asks.
        /// </summary>
        internal void LayoutPage()
        {
            int y = 4 + panel.AutoScrollPosition.Y;
            int width = Math.Max(panel.ClientSize.Width - 8, 20);
            foreach (var element in shown)
            {
                bool visible = !element.Hidden;
                element.control.Visible = visible;
                if (element.caption != null)
                    element.caption.Visible = visible;
                if (!visible)
                    continue;
                if (element.caption != null)
                {
                    element.caption.Location = new System.Drawing.Point(4, y);
                    y += element.caption.Height + 2;
                }
                var control = element.control;
                if (control is Label)
                    control.MaximumSize = new System.Drawing.Size(width, 0);
                if (element.tag == "textarea")
                {
                    int rows;
                    if (!int.TryParse(element.GetAttribute("rows"), out rows))
                        rows = 2;
                    control.SetBounds(4, y, width, rows * control.Font.Height + 8);
                }
                else if (control is TextBox)
                    control.SetBounds(4, y, width, control.Height);
                else
                    control.Location = new System.Drawing.Point(4, y);
                y += control.Height + 6;
            }
        }

        private void AllowDropOn(Control control)
        {
            control.AllowDrop = true;
            control.DragEnter += (s, e) => e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
            control.DragDrop += (s, e) =>
            {
                var files = e.Data.GetData(DataFormats.FileDrop) as string[];
                // Navigating is raised only for a dropped file, never for a clicked link, and its
                // Cancel is never read.
                if (files != null && files.Length > 0 && Navigating != null)
                    Navigating(this, new WebBrowserNavigatingEventArgs(new FileUrl("file:///" + files[0].Replace('\\', '/'))));
            };
        }

        /// <summary>
        /// Mono's Uri turns "file:////tmp/x" into "file://tmp/x"; this one reads back as written,
        /// as Windows' engine gives it.
        /// </summary>
        private class FileUrl : Uri
        {
            public FileUrl(string url) : base(url)
            {
            }

            public override string ToString()
            {
                return OriginalString;
            }
        }
    }

    public class WebBrowserDocumentCompletedEventArgs : EventArgs
    {
    }

    public delegate void WebBrowserDocumentCompletedEventHandler(object sender, WebBrowserDocumentCompletedEventArgs e);

    public class WebBrowserNavigatingEventArgs : CancelEventArgs
    {
        public WebBrowserNavigatingEventArgs(Uri url)
        {
            Url = url;
        }

        public Uri Url { get; private set; }
    }

    public delegate void WebBrowserNavigatingEventHandler(object sender, WebBrowserNavigatingEventArgs e);
}
