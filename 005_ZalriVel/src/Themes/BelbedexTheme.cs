/*
 * Gives the application one look: a fixed palette, fonts taken from a private font file, relative
 * resource paths and styling for each control type. ApplyTheme reads each public field of an
 * object by reflection and hands the value to Apply(object), which picks a typed Apply overload
 * from its runtime type; those overloads set colours, fonts, AutoSize and, on request, a default
 * size. GetColors and GetFonts pass the same palette and fonts on to callers. Every path is
 * relative, so the current directory decides which files are found.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ZalriVel.Settings;

namespace ZalriVel.Themes
{
    public class BelbedexTheme : IDBConvertTheme
    {

        /// <summary>
        /// Width in pixels for every DefaultSize branch, always paired with a height of 20, so such
        /// a control ends up 240 by 20.
        /// </summary>
        public static readonly int SizeControlDefault = 240;
        /// <summary>
        /// These paths are relative; only the icon and font paths are opened here, the others are
        /// just returned.
        /// </summary>
        public static readonly string LogoFileName = "Resources\\Logos\\Belbedex_Logo.png";
        public static readonly string UploadImageFileName = "Resources\\upload.png";
        public static readonly string DownloadImageFileName = "Resources\\download.png";
        public static readonly string AppIconFileName = "Resources/Icons/Belbedex_App.ico";
        /// <summary>
        /// BelbedexFonts loads this file the first time any font is touched; if it is missing, that
        /// first access throws a type initialisation error.
        /// </summary>
        public static readonly string FontFile = "Resources/Fonts/MyDosis-Medium.ttf";

        /// <summary>
        /// The aliases near the end copy earlier fields, which works because static initialisers
        /// run in textual order, so MediumGrey is set before Background reads it; moved above its
        /// source, an alias would hold Color.Empty.
        /// </summary>
        public static class BelbedexColors
        {
            public static readonly System.Drawing.Color DarkGrey    = System.Drawing.Color.FromArgb(22, 39, 47);
            public static readonly System.Drawing.Color MediumGrey  = System.Drawing.Color.FromArgb(95, 100, 108);
            public static readonly System.Drawing.Color LightGrey   = System.Drawing.Color.FromArgb(211, 210, 214);
            public static readonly System.Drawing.Color Red         = System.Drawing.Color.FromArgb(236, 98, 107);
            public static readonly System.Drawing.Color White       = System.Drawing.Color.White;
            public static readonly System.Drawing.Color Black       = System.Drawing.Color.Black;
            public static readonly System.Drawing.Color Yellow      = System.Drawing.Color.Yellow;
            public static readonly System.Drawing.Color Green       = System.Drawing.Color.LightGreen;
            public static readonly System.Drawing.Color Blue        = System.Drawing.Color.Blue;
            public static readonly System.Drawing.Color Orange      = System.Drawing.Color.Orange;
            public static readonly System.Drawing.Color Background  = MediumGrey;
            public static readonly System.Drawing.Color Foreground  = DarkGrey;
            public static readonly System.Drawing.Color Selection   = Red;
            public static readonly System.Drawing.Color Text        = White;
            public static readonly System.Drawing.Color Transparent = System.Drawing.Color.Transparent;
            public static readonly System.Drawing.Color Cyan         = System.Drawing.Color.Cyan;
            public static readonly System.Drawing.Color DarkBlue = System.Drawing.Color.DarkBlue;
        }

        public static class BelbedexFonts
        {
            /// <summary>
            /// Point size for every font except SmallText, which uses Size - 2, i.e. 12 pt.
            /// </summary>
            public static readonly int Size = 14;

            public static readonly Font Header;
            public static readonly Font MenuBar;
            public static readonly Font TreeView;
            public static readonly Font Text;
            public static readonly Font SmallText;

            /// <summary>
            /// Field initialisers run before the static constructor body, so the collection exists
            /// when the font file is added.
            /// </summary>
            private static PrivateFontCollection pfc = new PrivateFontCollection();

            /// <summary>
            /// Runs once, on the first use of any BelbedexFonts member; every font takes the first
            /// family of the collection, and these same instances go to all styled controls and to
            /// GetFonts.
            /// </summary>
            static BelbedexFonts()
            {
                pfc.AddFontFile(FontFile);
                // The fonts take the family by its name: a font of the private collection itself can't
                // be measured under Mono (libgdiplus: FontFamilyNotFound), the installed family can.
                Header      = new System.Drawing.Font(pfc.Families[0].Name, Size, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                MenuBar     = new System.Drawing.Font(pfc.Families[0].Name, Size, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                TreeView    = new System.Drawing.Font(pfc.Families[0].Name, Size, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                Text        = new System.Drawing.Font(pfc.Families[0].Name, Size, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                SmallText   = new System.Drawing.Font(pfc.Families[0].Name, Size - 2, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
        }

        public BelbedexTheme()
        {

        }

        public string GetLogoFileName()
        {
            return LogoFileName;
        }

        /// <summary>
        /// GetFields() with no flags returns only public fields, so only those are visited, each
        /// with DefaultSize off. Controls reachable only through a Controls collection are not
        /// reached, since nothing here walks child controls.
        /// </summary>
        public void ApplyTheme(object item) 
        {
            var list = new List<FieldInfo>(item.GetType().GetFields());
            foreach (var field in list)
            {
                var tmp = field.GetValue(item);
                Apply(tmp, false);
            }
        }

        /// <summary>
        /// Nulls are skipped. Order matters: TabPage, SplitterPanel and TableLayoutPanel derive
        /// from Panel, and Form, MenuStrip, StatusStrip and the rest derive from Control, so each
        /// is tested before the base it would otherwise fall into. A value of no listed type, such
        /// as a string, is left unchanged.
        /// </summary>
        public void Apply(object val, bool DefaultSize = false)
        {
            if (val != null)
            {
                // Each element of an array of references gets the same DefaultSize; the array
                // itself then matches none of the type tests, so only its elements change.
                if (val.GetType().IsArray)
                {
                    var values = val as object[];
                    for (var i = 0; i < values.Length; i += 1)
                    {
                        Apply(values[i], DefaultSize);
                    }
                }

                if (val is Form)
                {
                    Apply(val as Form);
                }
                else if (val is NumericUpDown)
                {
                    Apply(val as NumericUpDown, DefaultSize);
                }
                else if (val is TrackBar)
                {
                    Apply(val as TrackBar, DefaultSize);
                }
                else if (val is ToolStripStatusLabel)
                {
                    // ToolStripStatusLabel is a ToolStripItem, not a Control, so it needs its own
                    // test; the Control fallback would not catch it.
                    Apply(val as ToolStripStatusLabel, DefaultSize);
                }
                else if (val is ComboBox)
                {
                    Apply(val as ComboBox, DefaultSize);
                }
                else if (val is GroupBox)
                {
                    Apply(val as GroupBox, DefaultSize);
                }
                else if (val is CheckBox)
                {
                    Apply(val as CheckBox, DefaultSize);
                }
                else if (val is RadioButton)
                {
                    Apply(val as RadioButton, DefaultSize);
                }
                else if (val is TextBox)
                {
                    Apply(val as TextBox, DefaultSize);
                }
                else if (val is Label)
                {
                    Apply(val as Label, DefaultSize);
                }
                else if (val is MenuStrip)
                {
                    Apply(val as MenuStrip, DefaultSize);
                }
                else if (val is StatusStrip)
                {
                    Apply(val as StatusStrip, DefaultSize);
                }
                else if (val is SplitContainer)
                {
                    Apply(val as SplitContainer, DefaultSize);
                }
                else if (val is SplitterPanel)
                {
                    Apply(val as SplitterPanel, DefaultSize);
                }
                else if (val is TreeView)
                {
                    Apply(val as TreeView, DefaultSize);
                }
                else if (val is Button)
                {
                    Apply(val as Button, DefaultSize);
                }
                else if (val is TabControl)
                {
                    Apply(val as TabControl, DefaultSize);
                }
                else if (val is TabPage)
                {
                    Apply(val as TabPage, DefaultSize);
                }
                else if (val is TableLayoutPanel)
                {
                    // Without this early return a TableLayoutPanel would reach the Panel overload
                    // and turn DarkGrey.
                    return;
                }
                else if (val is Panel)
                {
                    Apply(val as Panel, DefaultSize);
                }
                else if (val is Control)
                {
                    // Fallback for any other control: base palette and AutoSize on; the Control
                    // overload ignores DefaultSize.
                    Apply(val as Control, DefaultSize);
                }
            }
        }

        /// <summary>
        /// Also sets the window icon; each call asks GetAppIcon again, which builds a new Icon
        /// whenever the file exists.
        /// </summary>
        public void Apply(Form c)
        {
            c.BackColor = BelbedexColors.Background;
            c.ForeColor = BelbedexColors.Foreground;
            c.Icon = GetAppIcon();
        }

        public void Apply(System.Windows.Forms.Control c, bool DefaultSize = false)
        {
            c.BackColor = BelbedexColors.Background;
            c.ForeColor = BelbedexColors.Foreground;
            c.AutoSize = true;
        }

        /// <summary>
        /// Tag must be null or a string, since it is cast directly; any Tag containing "SmallText",
        /// e.g. "Title SmallText", selects the 12 pt font, otherwise the 14 pt Text font applies.
        /// The same test recurs in later overloads.
        /// </summary>
        public void Apply(TabControl c, bool DefaultSize = false)
        {
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
                c.Font = BelbedexFonts.SmallText;
            else
                c.Font = BelbedexFonts.Text;
            c.AutoSize = true;

        }

        /// <summary>
        /// Tab pages get the light colours, not the dark ones the Panel overload would give them.
        /// </summary>
        public void Apply(TabPage c, bool DefaultSize = false)
        {
            c.BackColor = BelbedexColors.LightGrey;
            c.ForeColor = BelbedexColors.Black;
            c.AutoSize = true;
        }

        /// <summary>
        /// Same font rule as TabControl; DefaultSize then forces 240 by 20 over whatever size the
        /// control had.
        /// </summary>
        public void Apply(System.Windows.Forms.NumericUpDown c, bool DefaultSize = false)
        {
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
                c.Font = BelbedexFonts.SmallText;
            else
                c.Font = BelbedexFonts.Text;
            c.BackColor = BelbedexColors.LightGrey;
            c.ForeColor = BelbedexColors.Black;
            if (DefaultSize)
                c.Size = new Size(SizeControlDefault, 20);
        }

        /// <summary>
        /// Tag is ignored here; a TrackBar always takes the 14 pt Text font.
        /// </summary>
        public void Apply(System.Windows.Forms.TrackBar c, bool DefaultSize = false)
        {
            c.Font = BelbedexFonts.Text;
            c.BackColor = BelbedexColors.MediumGrey;
            c.ForeColor = BelbedexColors.Yellow;
            if (DefaultSize)
                c.Size = new Size(SizeControlDefault, 20);
        }

        public void Apply(ToolStripStatusLabel c, bool DefaultSize = false)
        {
            c.BackColor = BelbedexColors.DarkGrey;
            c.ForeColor = BelbedexColors.Text;
        }

        /// <summary>
        /// Reached only by panels that are not TabPage, SplitterPanel or TableLayoutPanel;
        /// DefaultSize has no effect.
        /// </summary>
        public void Apply(Panel c, bool DefaultSize = false)
        {
            c.BackColor = BelbedexColors.DarkGrey;
            c.ForeColor = BelbedexColors.Text;
        }

        public void Apply(ComboBox c, bool DefaultSize = false) {
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
                c.Font = BelbedexFonts.SmallText;
            else
                c.Font = BelbedexFonts.Text;
            c.BackColor = BelbedexColors.LightGrey;
            c.ForeColor = BelbedexColors.Black;
            if (DefaultSize)
                c.Size = new Size(SizeControlDefault, 20);
        }

        public void Apply(GroupBox c, bool DefaultSize = false)
        {
            c.BackColor = BelbedexColors.DarkGrey;
            c.ForeColor = BelbedexColors.Text;
        }

        /// <summary>
        /// CheckBox and RadioButton derive from ButtonBase, not Button, so they reach their own
        /// overloads; a Transparent back colour lets the parent's colour show through.
        /// </summary>
        public void Apply(CheckBox c, bool DefaultSize = false)
        {
            c.Font = BelbedexFonts.Text;
            c.BackColor = BelbedexColors.Transparent;
            c.ForeColor = BelbedexColors.Black;
            if (DefaultSize)
                c.Size = new Size(SizeControlDefault, 20);
        }

        public void Apply(RadioButton c, bool DefaultSize = false)
        {
            c.Font = BelbedexFonts.Text;
            c.BackColor = BelbedexColors.Transparent;
            c.ForeColor = BelbedexColors.Black;
            if (DefaultSize)
                c.Size = new Size(SizeControlDefault, 20);
        }

        /// <summary>
        /// The default font here is Header rather than Text; both are 14 pt, so a TextBox matches a
        /// Label's size unless tagged SmallText.
        /// </summary>
        public void Apply(TextBox c, bool DefaultSize = false)
        {
            c.BackColor     = BelbedexColors.LightGrey;
            c.ForeColor     = BelbedexColors.Foreground;
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
                c.Font      = BelbedexFonts.SmallText;
            else
                c.Font      = BelbedexFonts.Header;
            
            c.AutoSize      = true;
            if (DefaultSize)
                c.Size      = new Size(SizeControlDefault, 20);
        }

        public void Apply(Label c, bool DefaultSize = false)
        {
            c.BackColor     = BelbedexColors.Transparent;
            c.ForeColor     = BelbedexColors.Black;
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
                c.Font      = BelbedexFonts.SmallText;
            else
                c.Font      = BelbedexFonts.Text;
            
            c.AutoSize      = true;
            if (DefaultSize)
                c.Size      = new Size(SizeControlDefault, 20);
        }
 
        public void Apply(System.Windows.Forms.MenuStrip c, bool DefaultSize = false)
        {
            c.BackColor = BelbedexColors.DarkGrey;
            c.ForeColor = BelbedexColors.White;
            c.Font      = BelbedexFonts.Text;
            c.AutoSize  = true;
        }

        /// <summary>
        /// Foreground is DarkGrey and Text is White, so the status strip uses the same colours as
        /// the menu strip.
        /// </summary>
        public void Apply(System.Windows.Forms.StatusStrip c, bool DefaultSize = false)
        {
            c.Font      = BelbedexFonts.Text;
            c.BackColor = BelbedexColors.Foreground;
            c.ForeColor = BelbedexColors.Text;
            c.AutoSize  = true;
        }

        /// <summary>
        /// The horizontal scroll range is zeroed before AutoScroll is turned on; the container
        /// sizes itself, while its SplitterPanels below keep AutoSize off.
        /// </summary>
        public void Apply(SplitContainer c, bool DefaultSize = false)
        {
            c.BackColor                 = BelbedexColors.Background;
            c.ForeColor                 = BelbedexColors.Foreground;
            c.HorizontalScroll.Maximum  = 0;
            c.AutoScroll                = true;
            c.AutoSize                  = true;
        }

        public void Apply(SplitterPanel c, bool DefaultSize = false)
        {
            c.BackColor                 = BelbedexColors.LightGrey;
            c.ForeColor                 = BelbedexColors.Foreground;
            c.HorizontalScroll.Maximum  = 0;
            c.AutoScroll                = true;
            c.AutoSize                  = false;
        }

        /// <summary>
        /// Expand glyphs and connector lines are hidden and whole rows highlight; each row is 32
        /// pixels high under the 14 pt TreeView font.
        /// </summary>
        public void Apply(TreeView c, bool DefaultSize = false)
        {
            c.ShowPlusMinus             = false;
            c.ShowLines                 = false;
            c.FullRowSelect             = true;
            c.ItemHeight                = 32;
            c.Font                      = BelbedexFonts.TreeView;
            c.BackColor                 = BelbedexColors.Background;
            c.ForeColor                 = BelbedexColors.Text;
        }

        /// <summary>
        /// Only font and size change; a Button keeps the colours it already had.
        /// </summary>
        public void Apply(Button c, bool DefaultSize = false)
        {
            c.AutoSize      = true;
            c.Font          = BelbedexFonts.Text;
            if (DefaultSize)
                c.Size = new Size(SizeControlDefault, 20);

        }

        /// <summary>
        /// Returns a copy of the palette; Selection here uses the system highlight colour, not the
        /// brand's red used by BelbedexColors.Selection.
        /// </summary>
        public SirFireColors GetColors()
        {
            // A fresh object is filled on each call; Background, Foreground and Text come from the
            // base colours, giving the same values as the BelbedexColors aliases.
            SirFireColors scf = new SirFireColors();
            scf.DarkGrey        = BelbedexColors.DarkGrey;
            scf.MediumGrey      = BelbedexColors.MediumGrey;
            scf.LightGrey       = BelbedexColors.LightGrey;
            scf.Red             = BelbedexColors.Red;
            scf.White           = BelbedexColors.White;
            scf.Black           = BelbedexColors.Black;
            scf.Yellow          = BelbedexColors.Yellow;
            scf.Green           = BelbedexColors.Green;
            scf.Blue            = BelbedexColors.Blue;
            scf.Background      = BelbedexColors.MediumGrey;
            scf.Foreground      = BelbedexColors.DarkGrey;
            scf.Selection       = System.Drawing.SystemColors.Highlight;
            scf.Text            = BelbedexColors.White;
            scf.Transparent     = BelbedexColors.Transparent;
            scf.Cyan            = BelbedexColors.Cyan;
            scf.DarkBlue        = BelbedexColors.DarkBlue;
            return scf;
        }

        public SirFireFonts GetFonts()
        {
            // Size is the base 14, while SmallText was built at 12 pt.
            SirFireFonts scf = new SirFireFonts();
            scf.Size        = BelbedexFonts.Size;
            scf.Header      = BelbedexFonts.Header;
            scf.MenuBar     = BelbedexFonts.MenuBar;
            scf.TreeView    = BelbedexFonts.TreeView;
            scf.Text        = BelbedexFonts.Text;
            scf.SmallText   = BelbedexFonts.SmallText;
            return scf;
        }

        public string GetUploadImageFileName()
        {
            return UploadImageFileName;
        }

        public string GetDownloadImageFileName()
        {
            return DownloadImageFileName;
        }

        /// <summary>
        /// The relative path is looked up in the current directory, which the Settings constructor
        /// sets to the executable's folder. Without the file, the non-public static
        /// Form.DefaultIcon is read by reflection, the icon WinForms gives forms by default.
        /// </summary>
        public Icon GetAppIcon()
        {
            Icon result;
            if (File.Exists(AppIconFileName))
                result = new Icon(AppIconFileName);
            else
                result = (Icon)typeof(Form).GetProperty("DefaultIcon", BindingFlags.NonPublic | BindingFlags.Static)
                                               .GetValue(null, null);
            return result;
        }
    }
}
