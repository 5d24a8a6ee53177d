/*
 * Maps a theme choice to light or dark colours and fonts and applies them to WinForms controls,
 * tool strip items and HTML text. UseDarkMode turns the theme string into a flag, reading the
 * Windows per-user app theme setting for "System Theme"; that flag is then passed into every other
 * call. GetBackColor and GetColor are the palette lookups: the recursive SetAllColors and
 * SetColors walks and the nested colour table all read them, so one change there reaches forms,
 * menus and tool strips. GetRenderer builds a renderer whose colours and check-mark drawing are
 * fixed when it is built, so a theme change needs a new renderer and another colouring pass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Nimble.Controls;
using JalteDex.Properties;

namespace Nimble.Style
{
    internal static class Helper
    {
        // --- METHODS
        public static bool UseDarkMode(string theme)
        {
            // The registry is read on every call, even when theme alone already decides the
            // answer.
            bool windowsDarkMode = IsWindowsUsingDarkMode();
            // Only the exact strings "Dark Theme" and "System Theme" are recognised, with an
            // ordinal, case-sensitive comparison; any other value, null included, gives light
            // mode. For example, "system theme" in lower case returns false whatever Windows is
            // set to.
            return theme == "Dark Theme" || (theme == "System Theme" && windowsDarkMode);
        }
        /// <summary>
        /// Swaps literal CSS custom-property references for fixed colours. Each token includes its
        /// closing parenthesis, so var(--main) never matches inside var(--main-bg), and
        /// var(--control) never matches inside var(--control-bg); the order of the chain therefore
        /// does not matter. Replace is ordinal and case-sensitive. Tokens not listed are left
        /// untouched, and so are references with a fallback such as var(--main, red), because they
        /// do not contain the exact token.
        /// </summary>
        public static string ApplyDarkModeToHtml(string html, bool darkMode)
        {
            // The two button background tokens map to the same value in both modes. A null html
            // throws on the first Replace.
            return html
                .Replace("var(--main)", !darkMode ? "#333" : "#CCC")
                .Replace("var(--main-bg)", !darkMode ? "rgb(236,236,238)" : "#222")
                .Replace("var(--splitter-bg)", !darkMode ? "#cdcdcd" : "rgb(45,45,48)")
                .Replace("var(--splitter-bg-hover)", !darkMode ? "rgb(72,157,215)" : "rgb(37,115,167)")
                .Replace("var(--dash-bg)", !darkMode ? "rgb(194,195,201)" : "rgb(53, 54, 58)")
                .Replace("var(--control-bg)", !darkMode ? "rgb(243, 243, 242)" : "rgb(30,30,30)")
                .Replace("var(--error-control-bg)", !darkMode ? "#FCC" : "rgb(64,30,30)")
                .Replace("var(--control)", !darkMode ? "#333" : "#CCC")
                .Replace("var(--header-bg)", !darkMode ? "#FFF" : "rgb(53, 54, 58)")
                .Replace("var(--header)", !darkMode ? "rgb(136, 136, 136)" : "#CCC")
                .Replace("var(--button)", !darkMode ? "rgb(236,236,238)" : "#FFF")
                .Replace("var(--button-bg1)", !darkMode ? "#3498db" : "#3498db")
                .Replace("var(--button-bg2)", !darkMode ? "#2980b9" : "#2980b9")
                .Replace("var(--top-line)", !darkMode ? "#888" : "#080808");
        }

        public static bool IsWindowsUsingDarkMode()
        {
            // Reads the per-user Windows value that apps use to choose light or dark; 0 there
            // means dark.
            var keyName = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Themes\Personalize";
            var valueName = "AppsUseLightTheme";
            // Registry.GetValue returns null when the key is missing. Because null is passed as
            // the default, it also returns null when the value is missing, so a system without
            // this setting falls through to light mode.
            var lightTheme = Registry.GetValue(keyName, valueName, null);
            if (lightTheme == null) { return false; }
            // A DWORD comes back boxed as an int. Going through ToString and TryParse also accepts
            // a number stored as a string, and anything that cannot be parsed means light mode.
            if (!int.TryParse(lightTheme.ToString(), out var i)) { return false; }
            return i == 0;
        }
        // -- COLORS
        public static Color GetBackColor(ItemClass itemClass, bool darkMode)
        {
            // Each case returns one colour for dark and one for light. SetAllColors, SetColors and
            // CustomProfessionalColors all read from here, so editing a case restyles both
            // controls and menus.
            switch (itemClass)
            {
                case ItemClass.Form:
                    // In light mode the form follows the system Window colour, and so the user's
                    // Windows colour scheme. Dark mode uses a fixed near-black.
                    return darkMode ? Color.FromArgb(32, 32, 32) : SystemColors.Window;
                case ItemClass.Panel1Color1:
                    return darkMode ? Color.FromArgb(64, 64, 64) : Color.White;
                case ItemClass.Panel1Color2:
                    return darkMode ? Color.FromArgb(32, 32, 32) : Color.WhiteSmoke;
                case ItemClass.Panel2Color1:
                    return darkMode ? Color.FromArgb(32, 32, 32) : Color.WhiteSmoke;
                case ItemClass.Panel2Color2:
                    // Used as the SecondColor of BlendPanel, paired with Panel2Color1 as its
                    // BackColor.
                    return darkMode ? Color.Black : Color.Gainsboro;

                // Background for text boxes, both on forms and hosted in tool strips.
                case ItemClass.Control:
                    return darkMode ? Color.FromArgb(51, 51, 55) : Color.FromArgb(232, 232, 232);

                // Border and selected-item colour for menus and the flat border of buttons and
                // button-style check boxes.
                case ItemClass.MenuBorder:
                    return darkMode ? Color.FromArgb(51, 51, 52) : Color.FromArgb(128, 186, 234);
                // Shared by buttons, combo boxes, drop-down backgrounds, image margins and light
                // separators.
                case ItemClass.Menu:
                    return darkMode ? Color.FromArgb(27, 27, 28) : Color.FromArgb(248, 248, 248);
                case ItemClass.MenuHover:
                    // Hover fill for buttons and menu items, and the background of a checked pin
                    // check box.
                    return darkMode ? Color.FromArgb(62, 62, 64) : Color.FromArgb(179, 215, 243);

                // Panels, menu strips and tool strips, and the unselected check-mark box drawn by
                // CustomRenderer.
                case ItemClass.Panel:
                    return darkMode ? Color.FromArgb(45, 45, 48) : Color.FromArgb(242, 242, 242);
                case ItemClass.SeparatorDark:
                    return darkMode ? Color.FromArgb(67, 67, 70) : Color.FromArgb(189, 189, 189);

                // Every pressed-button entry in the colour table resolves to this value.
                case ItemClass.ActiveButton:
                    return darkMode ? Color.FromArgb(0, 122, 204) : Color.FromArgb(128, 188, 235);

                case ItemClass.InActiveButton:
                    return darkMode ? Color.FromArgb(0, 61, 102) : Color.FromArgb(200, 220, 235);
                case ItemClass.ControlBorder:
                    return darkMode ? Color.FromArgb(67, 67, 70) : Color.FromArgb(32, 32, 32);

                case ItemClass.InfoPanel:
                    return darkMode ? Color.FromArgb(50, 50, 10) : Color.FromArgb(250, 250, 210);

                case ItemClass.PaymentButton:
                    return darkMode ? Color.DarkMagenta : Color.Magenta;
                case ItemClass.PaymentButtonMouseOver:
                    return darkMode ? Color.Magenta : Color.Violet;

                // The default case ignores darkMode, so a new ItemClass value added without a case here
                // stays light in dark mode.
                default: return SystemColors.Window;
            }
        }
        /// <summary>
        /// Text colours. In dark mode, Control, Code and the default use the four-argument
        /// FromArgb, whose first argument is alpha, so that text carries alpha 220 of 255 instead
        /// of being fully opaque.
        /// </summary>
        public static Color GetColor(TextClass textClass, bool darkMode)
        {
            switch (textClass)
            {
                case TextClass.Control:
                    return darkMode ? Color.FromArgb(220, 225, 215, 218) : Color.FromArgb(14, 14, 14);
                case TextClass.Logo:
                    return darkMode ? Color.LightGray : Color.DimGray;
                case TextClass.PaymentButton:
                    return darkMode ? Color.White : Color.Black;
                case TextClass.SectionHeading:
                    return darkMode ? Color.LightGray : Color.DimGray;
                case TextClass.Link:
                    return darkMode ? Color.LightBlue : Color.Blue;
                case TextClass.Code:
                    return darkMode ? Color.FromArgb(220, 255, 255, 255) : Color.Black;
                // Code and every unlisted TextClass give the same result, so the Code case returns
                // exactly what the default would.
                default:
                    return darkMode ? Color.FromArgb(220, 255, 255, 255) : Color.Black;
            }
        }
        /// <summary>
        /// Applies one text colour to any number of controls. An empty list does nothing, and a
        /// null entry throws.
        /// </summary>
        public static void SetColors(TextClass textClass, bool darkMode, params Control[] controls)
        {
            foreach (var control in controls)
            {
                control.ForeColor = GetColor(textClass, darkMode);
            }
        }

        // -- FONTS
        public static void SetFont(TextClass textClass, params Control[] controls)
        {
            // Each control is given its own new Font from GetFont.
            foreach (var control in controls) { control.Font = GetFont(textClass); }
        }
        /// <summary>
        /// Builds a new Font on every call. Font wraps a GDI+ handle and is IDisposable, so whoever
        /// keeps the returned object owns it. All sizes are in points.
        /// </summary>
        public static Font GetFont(TextClass textClass)
        {
            Font font = null;
            switch (textClass)
            {
                // Link shares the Control font, so only GetColor tells links apart from plain
                // text.
                case TextClass.Control:
                case TextClass.Link:
                    font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point); break;
                case TextClass.Logo: font = new Font("Segoe Script", 24F, FontStyle.Regular, GraphicsUnit.Point); break;
                case TextClass.PaymentButton: font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point); break;
                case TextClass.SectionHeading: font = new Font("Calibri", 14.25F, FontStyle.Regular, GraphicsUnit.Point); break;
                case TextClass.Code: font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point); break;
                // Unlisted classes get the same font as Control.
                default: font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point); break;
            }
            return font;
        }
        /// <summary>
        /// Turns rounded edges off. The dark flag and scaling are fixed in the renderer from this
        /// point on.
        /// </summary>
        internal static ToolStripRenderer GetRenderer(SizeF scaling, bool darkMode)
        {
            return new CustomRenderer(darkMode, scaling) { RoundedEdges = false };
        }
        /// <summary>
        /// Recursively colours a tool strip item and every item in its drop-down tree. A hosted
        /// TextBox also gets the Control background, matching the TextBox case of SetAllColors; any
        /// other hosted control gets only what the host's ForeColor passes on to it.
        /// </summary>
        internal static void SetColors(bool darkMode, ToolStripItem item)
        {
            item.ForeColor = GetColor(TextClass.Control, darkMode);
            if (item is ToolStripControlHost host)
            {
                if (host.Control is TextBox c)
                {
                    c.ForeColor = GetColor(TextClass.Control, darkMode);
                    c.BackColor = GetBackColor(ItemClass.Control, darkMode);
                }
            }
            if (item is ToolStripDropDownItem dropDown)
            {
                // Checking HasDropDownItems first avoids reading DropDownItems on an item with no
                // drop-down, which would make the item create an empty one.
                if (dropDown.HasDropDownItems)
                {
                    foreach (ToolStripItem c in dropDown.DropDownItems)
                    {
                        SetColors(darkMode, c);
                    }
                }
            }
        }
        /// <summary>
        /// Same recursive walk as SetColors, but only the text colour changes; hosted text boxes
        /// keep their background.
        /// </summary>
        internal static void SetForeColor(bool darkMode, ToolStripItem item)
        {
            item.ForeColor = GetColor(TextClass.Control, darkMode);
            if (item is ToolStripDropDownItem dropDown)
            {
                if (dropDown.HasDropDownItems)
                {
                    foreach (ToolStripItem c in dropDown.DropDownItems)
                    {
                        SetForeColor(darkMode, c);
                    }
                }
            }
        }

        internal static void SetAllColors(Form frm, bool darkMode)
        {
            // The form itself is coloured first; the walk over its controls then sets most child
            // colours explicitly.
            frm.BackColor = GetBackColor(ItemClass.Form, darkMode);
            frm.ForeColor = GetColor(TextClass.Control, darkMode);
            SetAllColors(frm.Controls, darkMode);
        }
        /// <summary>
        /// Recursive type switch over a control collection. Only the listed types are styled, and
        /// recursion continues only through GroupBox, BlendPanel, Panel and TabControl. A control
        /// of any other type is left as is, and its children are never visited. For example, the
        /// two panels of a SplitContainer are not reached, because SplitContainer falls to the
        /// default case.
        /// </summary>
        internal static void SetAllColors(Control.ControlCollection controls, bool darkMode)
        {
            foreach (var control in controls)
            {
                // Patterns are tested from top to bottom, so LinkLabel must come before Label, of
                // which it is a subclass. CheckBox and RadioButton derive from ButtonBase rather
                // than Button, so they pass the Button case and reach their own.
                switch (control)
                {
                    case TextBox c:
                        c.BackColor = GetBackColor(ItemClass.Control, darkMode);
                        c.ForeColor = GetColor(TextClass.Control, darkMode);
                        // Border style and font are forced in both modes, so this also overrides
                        // designer settings in light mode.
                        c.BorderStyle = BorderStyle.FixedSingle;
                        c.Font = GetFont(TextClass.Control);
                        break;
                    case Button c:
                        c.Font = GetFont(TextClass.Control);
                        c.ForeColor = GetColor(TextClass.Control, darkMode);
                        c.BackColor = GetBackColor(ItemClass.Menu, darkMode);
                        // FlatAppearance colours only take effect when FlatStyle is Flat, which is
                        // why the style is set with them.
                        c.FlatStyle = FlatStyle.Flat;
                        c.FlatAppearance.BorderColor = GetBackColor(ItemClass.MenuBorder, darkMode);
                        c.FlatAppearance.MouseOverBackColor = GetBackColor(ItemClass.MenuHover, darkMode);
                        break;
                    // The caption gets the larger heading font and colour. The recursion then
                    // gives most children the Control font explicitly instead of leaving them to
                    // inherit the heading font.
                    case GroupBox c:
                        c.BackColor = GetBackColor(ItemClass.Form, darkMode);
                        c.Font = GetFont(TextClass.SectionHeading);
                        c.ForeColor = GetColor(TextClass.SectionHeading, darkMode);
                        c.FlatStyle = FlatStyle.Flat;
                        SetAllColors(c.Controls, darkMode);
                        break;
                    case CheckBox c:
                        c.Font = GetFont(TextClass.Control);
                        c.ForeColor = GetColor(TextClass.Control, darkMode);
                        // Transparent is the final value for ordinary check boxes; button-style
                        // ones overwrite it below.
                        c.BackColor = Color.Transparent;
                        if (c.Appearance == Appearance.Button)
                        {
                            c.BackColor = GetBackColor(ItemClass.Menu, darkMode);
                            c.FlatStyle = FlatStyle.Flat;
                            c.FlatAppearance.BorderColor = GetBackColor(ItemClass.MenuBorder, darkMode);
                            c.FlatAppearance.MouseOverBackColor = GetBackColor(ItemClass.MenuHover, darkMode);
                            // The check box named chkReorder keeps the Menu background and its own
                            // image whatever its Checked state. Every other button-style check box
                            // gets a pin image and a background that match Checked at the moment
                            // of this call.
                            if (c.Name != "chkReorder")
                            {
                                if (c.Checked)
                                {
                                    c.BackColor = GetBackColor(ItemClass.MenuHover, darkMode);
                                    // The resources ending in D are the ones used in dark mode.
                                    c.Image = darkMode ? Resources.pinInD : Resources.pinIn;
                                }
                                else
                                {
                                    c.BackColor = GetBackColor(ItemClass.Menu, darkMode);
                                    c.Image = darkMode ? Resources.pinOutD : Resources.pinOut;
                                }
                            }
                        }
                        break;
                    case ComboBox c:
                        // Flat only in dark mode; light mode keeps the standard combo box look.
                        c.FlatStyle = darkMode ? FlatStyle.Flat : FlatStyle.Standard;
                        c.BackColor = GetBackColor(ItemClass.Menu, darkMode);
                        c.ForeColor = GetColor(TextClass.Control, darkMode);
                        c.Font = GetFont(TextClass.Control);
                        break;
                    // Only the font and link colour are set. Because the match stops here, a
                    // LinkLabel's ForeColor and BackColor are not touched by the Label case.
                    case LinkLabel c:
                        c.Font = GetFont(TextClass.Control);
                        c.LinkColor = GetColor(TextClass.Link, darkMode);
                        break;
                    case Label c:
                        c.Font = GetFont(TextClass.Control);
                        // A transparent background lets the parent's colour or gradient show
                        // through.
                        c.BackColor = Color.Transparent;
                        c.ForeColor = GetColor(TextClass.Control, darkMode);
                        break;
                    // Takes two palette colours, BackColor and SecondColor. It is matched before
                    // the Panel case, so if BlendPanel derives from Panel it still receives
                    // SecondColor.
                    case BlendPanel c:
                        c.Font = GetFont(TextClass.Control);
                        c.BackColor = GetBackColor(ItemClass.Panel2Color1, darkMode);
                        c.SecondColor = GetBackColor(ItemClass.Panel2Color2, darkMode);
                        SetAllColors(c.Controls, darkMode);
                        break;
                    // Also catches Panel subclasses not matched above, such as TabPage,
                    // FlowLayoutPanel and TableLayoutPanel. Tab pages therefore get the Panel
                    // background, not the Form background set on their TabControl.
                    case Panel c:
                        c.Font = GetFont(TextClass.Control);
                        c.BackColor = GetBackColor(ItemClass.Panel, darkMode);
                        SetAllColors(c.Controls, darkMode);
                        break;
                    case PictureBox c:
                        c.BackColor = Color.Transparent;
                        break;
                    case TabControl c:
                        c.BackColor = GetBackColor(ItemClass.Form, darkMode);
                        c.ForeColor = GetColor(TextClass.Control, darkMode);
                        // The TabControl's Controls collection holds its TabPages, so this
                        // recursion reaches them through the Panel case.
                        SetAllColors(c.Controls, darkMode);
                        break;
                    // Unlike the other text cases, no font is set, so a radio button inside a
                    // GroupBox keeps inheriting the heading font unless its own Font is set.
                    case RadioButton c:
                        c.BackColor = Color.Transparent;
                        c.ForeColor = GetColor(TextClass.Control, darkMode);
                        break;

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Professional renderer whose colour table and check-mark drawing follow the dark flag and
        /// display scaling given to its constructor. Both are read-only, so a theme or DPI change
        /// needs a new instance.
        /// </summary>
        public class CustomRenderer : ToolStripProfessionalRenderer
        {
            public CustomRenderer(bool darkMode, SizeF scaling) : base(new CustomProfessionalColors(darkMode))
            {
                DarkMode = darkMode;
                DisplayScaleFactor = scaling;
            }
            public bool DarkMode { get; }
            public SizeF DisplayScaleFactor { get; }
            /// <summary>
            /// Fills a square and draws a check mark instead of the base check image. At a scaling
            /// height of 1.0 the box is 4 + 16 = 20, XOffset is (int)(2 - 1) = 1 and YOffset is
            /// (int)(6 - 5) = 1. At 1.5 the box is 28, XOffset is 2 and YOffset is 4. Only the
            /// Height factor is used, for both axes.
            /// </summary>
            protected override void OnRenderItemCheck(ToolStripItemImageRenderEventArgs e)
            {
                Graphics G = e.Graphics;
                int CheckSelectorSize = 4 + (int)(16f * DisplayScaleFactor.Height);
                int XOffset = (int)((DisplayScaleFactor.Height * 2) - 1);
                int YOffset = (int)((DisplayScaleFactor.Height * 6) - 5);

                // ColorTable is the CustomProfessionalColors passed to the base constructor.
                // Selected items get the hover colour, and all others get the Panel colour.
                var col = !e.Item.Selected ? ColorTable.CheckBackground : ColorTable.CheckSelectedBackground;
                // The box always starts at (3, 1) in the Graphics passed in, whatever
                // e.ImageRectangle holds; only its size scales.
                Rectangle Box = new Rectangle(3, 1, CheckSelectorSize, CheckSelectorSize);

                using (SolidBrush br = new SolidBrush(col))
                {
                    G.FillRectangle(br, Box);
                }
                // Drawing the mark a second time one pixel lower turns the one-pixel lines into a
                // two-pixel-thick stroke.
                DrawCheckMark(G, XOffset, YOffset);
                DrawCheckMark(G, XOffset, 1 + YOffset);
            }
            /// <summary>
            /// Draws a polyline from (9, 9) to (11, 11) to (15, 7), plus the offsets. With both
            /// offsets at 1 it runs (10, 10), (12, 12), (16, 8). The points are only shifted, never
            /// scaled. The pen uses the Control text colour, so in dark mode it carries alpha 220,
            /// and it is disposed after each call.
            /// </summary>
            private void DrawCheckMark(Graphics g, int xoffset, int yoffset)
            {
                using (var pen = new Pen(GetColor(TextClass.Control, DarkMode)))
                    g.DrawLines(pen
                    , new Point[] { new Point(9 + xoffset, 9 + yoffset)
                        , new Point(11 + xoffset, 11 + yoffset)
                        , new Point(15 + xoffset, 7 + yoffset) });

            }

            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {
                base.OnRenderImageMargin(e);
            }

            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                // ArrowColor is set before the base call, so submenu and drop-down arrows take the
                // text colour rather than the base default.
                e.ArrowColor = GetColor(TextClass.Control, DarkMode);
                base.OnRenderArrow(e);
            }
        }
        /// <summary>
        /// Professional colour table in which every overridden colour switches on DarkMode. Many entries
        /// delegate to Helper.GetBackColor, so a palette change there also changes menus and tool
        /// strips. Colours not overridden come from the base table in both modes.
        /// </summary>
        private class CustomProfessionalColors : ProfessionalColorTable
        {
            /// <summary>
            /// Fixed when the table is built; GetRenderer hands the same flag to both the renderer
            /// and this table.
            /// </summary>
            public bool DarkMode { get; }

            public CustomProfessionalColors(bool darkMode)
            {
                this.DarkMode = darkMode;
            }

            /// <summary>
            /// Begin, Middle and End of the checked gradient all return the same value, so checked
            /// buttons get a solid fill: white in dark mode, black in light mode.
            /// </summary>
            public override Color ButtonCheckedGradientBegin
            {
                get
                {
                    return this.DarkMode ? Color.FromArgb(255, 255, 255) : Color.FromArgb(0, 0, 0);
                }
            }

            public override Color ButtonCheckedGradientEnd
            {
                get
                {
                    return this.DarkMode ? Color.FromArgb(255, 255, 255) : Color.FromArgb(0, 0, 0);
                }
            }

            public override Color ButtonCheckedGradientMiddle
            {
                get
                {
                    return this.DarkMode ? Color.FromArgb(255, 255, 255) : Color.FromArgb(0, 0, 0);
                }
            }

            public override Color ButtonCheckedHighlight
            {
                get
                {
                    // ButtonSelectedHighlight returns this same pair. The highlight and pressed
                    // borders that follow share another pair.
                    return this.DarkMode ? Color.FromArgb(74, 40, 12) : Color.FromArgb(181, 215, 243);
                }
            }

            public override Color ButtonCheckedHighlightBorder
            {
                get
                {
                    return this.DarkMode ? Color.FromArgb(255, 135, 40) : Color.FromArgb(0, 120, 215);
                }
            }

            public override Color ButtonPressedBorder
            {
                get
                {
                    return this.DarkMode ? Color.FromArgb(255, 135, 40) : Color.FromArgb(0, 120, 215);
                }
            }

            /// <summary>
            /// All five pressed-button entries resolve to ActiveButton, so a pressed button shows
            /// one solid colour with a border of the same colour.
            /// </summary>
            public override Color ButtonPressedGradientBegin
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.ActiveButton, this.DarkMode);
                }
            }

            public override Color ButtonPressedGradientEnd
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.ActiveButton, this.DarkMode);
                }
            }

            public override Color ButtonPressedGradientMiddle
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.ActiveButton, this.DarkMode);
                }
            }

            public override Color ButtonPressedHighlight
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.ActiveButton, this.DarkMode);
                }
            }

            public override Color ButtonPressedHighlightBorder
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.ActiveButton, this.DarkMode);
                }
            }

            public override Color ButtonSelectedBorder
            {
                get
                {
                    // The selected border equals the Menu background, so only the MenuHover fill
                    // below marks a selected button.
                    return Helper.GetBackColor(ItemClass.Menu, this.DarkMode);
                }
            }

            public override Color ButtonSelectedGradientBegin
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.MenuHover, this.DarkMode);
                }
            }

            public override Color ButtonSelectedGradientEnd
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.MenuHover, this.DarkMode);
                }
            }

            public override Color ButtonSelectedGradientMiddle
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.MenuHover, this.DarkMode);
                }
            }

            public override Color ButtonSelectedHighlight
            {
                get
                {
                    return this.DarkMode ? Color.FromArgb(74, 40, 12) : Color.FromArgb(181, 215, 243);
                }
            }

            public override Color ButtonSelectedHighlightBorder
            {
                get
                {
                    return this.DarkMode ? Color.FromArgb(255, 135, 40) : Color.FromArgb(0, 120, 215);
                }
            }

            public override Color CheckBackground
            {
                get
                {
                    // OnRenderItemCheck in CustomRenderer reads this colour for unselected items.
                    return Helper.GetBackColor(ItemClass.Panel, this.DarkMode);
                }
            }

            public override Color CheckPressedBackground
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.MenuHover, this.DarkMode);
                }
            }

            public override Color CheckSelectedBackground
            {
                get
                {
                    // OnRenderItemCheck reads this colour for selected items.
                    return Helper.GetBackColor(ItemClass.MenuHover, this.DarkMode);
                }
            }

            public override Color GripDark
            {
                get
                {
                    // Dark and light grip colours are fixed values, not taken from the palette.
                    return this.DarkMode ? Color.FromArgb(71, 71, 71) : Color.FromArgb(184, 184, 184);
                }
            }

            public override Color GripLight
            {
                get
                {
                    return this.DarkMode ? Color.FromArgb(0, 0, 0) : Color.FromArgb(255, 255, 255);
                }
            }

            public override Color ImageMarginGradientBegin
            {
                get
                {
                    // The image margin uses the Menu colour, like ToolStripDropDownBackground and
                    // SeparatorLight, so the margin column has the same colour as the rest of the
                    // drop-down.
                    return Helper.GetBackColor(ItemClass.Menu, this.DarkMode);
                }
            }

            public override Color ImageMarginGradientEnd
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.Menu, this.DarkMode);
                }
            }

            public override Color ImageMarginGradientMiddle
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.Menu, this.DarkMode);
                }
            }

            public override Color ImageMarginRevealedGradientBegin
            {
                get
                {
                    // The three revealed-margin entries use fixed near-black or near-white values
                    // instead of the palette.
                    return this.DarkMode ? Color.FromArgb(6, 6, 6) : Color.FromArgb(249, 249, 249);
                }
            }

            public override Color ImageMarginRevealedGradientEnd
            {
                get
                {
                    return this.DarkMode ? Color.FromArgb(13, 13, 13) : Color.FromArgb(242, 242, 242);
                }
            }

            public override Color ImageMarginRevealedGradientMiddle
            {
                get
                {
                    return this.DarkMode ? Color.FromArgb(10, 10, 10) : Color.FromArgb(245, 245, 245);
                }
            }

            public override Color MenuBorder
            {
                get
                {
                    // Same colour as the flat border given to buttons in SetAllColors.
                    return Helper.GetBackColor(ItemClass.MenuBorder, this.DarkMode);
                }
            }

            public override Color MenuItemBorder
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.Menu, this.DarkMode);
                }
            }

            public override Color MenuItemPressedGradientBegin
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.Menu, this.DarkMode);
                }
            }

            public override Color MenuItemPressedGradientEnd
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.Menu, this.DarkMode);
                }
            }

            public override Color MenuItemPressedGradientMiddle
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.Menu, this.DarkMode);
                }
            }

            public override Color MenuItemSelected
            {
                get
                {
                    // A selected menu item takes the MenuBorder colour here, while the selected
                    // gradient entries below use MenuHover.
                    return Helper.GetBackColor(ItemClass.MenuBorder, this.DarkMode);
                }
            }

            public override Color MenuItemSelectedGradientBegin
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.MenuHover, this.DarkMode);
                }
            }

            public override Color MenuItemSelectedGradientEnd
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.MenuHover, DarkMode);
                }
            }

            public override Color MenuStripGradientBegin
            {
                get
                {
                    // Menu strips share the Panel colour with the tool strip gradient and border,
                    // so both strips match plain panels.
                    return Helper.GetBackColor(ItemClass.Panel, DarkMode);
                }
            }

            public override Color MenuStripGradientEnd
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.Panel, DarkMode);
                }
            }

            public override Color OverflowButtonGradientBegin
            {
                get
                {
                    // The overflow button runs from near-black to mid-grey in dark mode, with a
                    // value close to the start as its middle.
                    return DarkMode ? Color.FromArgb(10, 10, 10) : Color.FromArgb(245, 245, 245);
                }
            }

            public override Color OverflowButtonGradientEnd
            {
                get
                {
                    return DarkMode ? Color.FromArgb(95, 95, 95) : Color.FromArgb(160, 160, 160);
                }
            }

            public override Color OverflowButtonGradientMiddle
            {
                get
                {
                    return DarkMode ? Color.FromArgb(13, 13, 13) : Color.FromArgb(242, 242, 242);
                }
            }

            public override Color RaftingContainerGradientBegin
            {
                get
                {
                    // Rafting container, status strip, content panel and tool strip panel entries
                    // all share one pair: 15,15,15 to 3,3,3 in dark mode, and 240 to 252 grey in
                    // light mode.
                    return DarkMode ? Color.FromArgb(15, 15, 15) : Color.FromArgb(240, 240, 240);
                }
            }

            public override Color RaftingContainerGradientEnd
            {
                get
                {
                    return DarkMode ? Color.FromArgb(3, 3, 3) : Color.FromArgb(252, 252, 252);
                }
            }

            public override Color SeparatorDark
            {
                get
                {
                    // Uses the SeparatorDark palette entry, while SeparatorLight below uses the
                    // Menu colour.
                    return Helper.GetBackColor(ItemClass.SeparatorDark, DarkMode);
                }
            }

            public override Color SeparatorLight
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.Menu, DarkMode);
                }
            }

            public override Color StatusStripGradientBegin
            {
                get
                {
                    return DarkMode ? Color.FromArgb(15, 15, 15) : Color.FromArgb(240, 240, 240);
                }
            }

            public override Color StatusStripGradientEnd
            {
                get
                {
                    return DarkMode ? Color.FromArgb(3, 3, 3) : Color.FromArgb(252, 252, 252);
                }
            }

            public override Color ToolStripBorder
            {
                get
                {
                    // The border is the same colour as the tool strip fill, so no separate outline
                    // line shows.
                    return Helper.GetBackColor(ItemClass.Panel, DarkMode);
                }
            }

            public override Color ToolStripContentPanelGradientBegin
            {
                get
                {
                    return DarkMode ? Color.FromArgb(15, 15, 15) : Color.FromArgb(240, 240, 240);
                }
            }

            public override Color ToolStripContentPanelGradientEnd
            {
                get
                {
                    return DarkMode ? Color.FromArgb(3, 3, 3) : Color.FromArgb(252, 252, 252);
                }
            }

            public override Color ToolStripDropDownBackground
            {
                get
                {
                    // Drop-down menus use the Menu background, which the image margin also uses.
                    return Helper.GetBackColor(ItemClass.Menu, DarkMode);
                }
            }

            public override Color ToolStripGradientBegin
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.Panel, DarkMode);
                }
            }

            public override Color ToolStripGradientEnd
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.Panel, DarkMode);
                }
            }

            public override Color ToolStripGradientMiddle
            {
                get
                {
                    return Helper.GetBackColor(ItemClass.Panel, DarkMode);
                }
            }

            public override Color ToolStripPanelGradientBegin
            {
                get
                {
                    // Same fixed pair as the other container and status strip entries above.
                    return DarkMode ? Color.FromArgb(15, 15, 15) : Color.FromArgb(240, 240, 240);
                }
            }

            public override Color ToolStripPanelGradientEnd
            {
                get
                {
                    return DarkMode ? Color.FromArgb(3, 3, 3) : Color.FromArgb(252, 252, 252);
                }
            }
        }
    }
}
