/*
 * Styles Windows Forms controls with a fixed color palette, fonts built from a font file on first
 * use, and an application icon. ApplyTheme reads the public fields of an object by reflection and
 * passes each value to Apply(object). Apply(object) picks a type-specific overload by runtime type
 * and walks arrays element by element. Only objects reached that way are styled, because no
 * overload walks a control's Controls collection. GetColors and GetFonts hand the same palette and
 * fonts out as SirFireColors and SirFireFonts, and the string getters return relative resource
 * paths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Windows.Forms;


namespace ZalriVel.Themes {
    public class MibezaTheme : IDBConvertTheme {

        /// <summary>
        /// Width in pixels that the DefaultSize option gives a control; every such assignment pairs
        /// it with a fixed height of 20, so the result is 240 by 20.
        /// </summary>
        public static readonly int SizeControlDefault = 240;

        /// <summary>
        /// These paths are relative, so File.Exists, Icon and AddFontFile resolve them against the
        /// process's current directory, not the executable's folder.
        /// </summary>
        public static readonly string LogoFileName = @"Resources\Logos\Mibeza_Logo.png";
        public static readonly string UploadImageFileName = "Resources\\upload.png";
        public static readonly string DownloadImageFileName = "Resources\\download.png";
        public static readonly string AppIconFileName = @"Resources/Icons/Mibeza_App.ico";
        public static readonly string FontFile = @"Resources/Fonts/MyDosis-Medium.ttf";

        public class MibezaColors {
            public static readonly Color DarkGrey = Color.FromArgb(22, 39, 47);
            public static readonly Color MediumGrey = Color.FromArgb(95, 100, 108);
            public static readonly Color LightGrey = Color.FromArgb(211, 210, 214);
            public static readonly Color Red = Color.FromArgb(236, 98, 107);
            public static readonly Color White = Color.White;
            public static readonly Color Black = Color.Black;
            public static readonly Color Yellow = Color.Yellow;
            public static readonly Color Green = Color.LightGreen;
            public static readonly Color Blue = Color.Blue;
            public static readonly Color Orange = Color.Orange;
            /// <summary>
            /// Static readonly fields initialize in textual order, so these aliases must stay below
            /// the colors they copy; placed above them they would read the default, empty Color.
            /// </summary>
            public static readonly Color Background = MediumGrey;
            public static readonly Color Foreground = DarkGrey;
            public static readonly Color Selection = Red;
            public static readonly Color Text = White;
            public static readonly Color Transparent = Color.Transparent;
            public static readonly Color Cyan = Color.Cyan;
            public static readonly Color DarkBlue = Color.DarkBlue;
        }

        public static class MibezaFonts {
            public static readonly int Size = 14;
            public static readonly Font Header;
            public static readonly Font MenuBar;
            public static readonly Font TreeView;
            public static readonly Font Text;
            public static readonly Font SmallText;

            static PrivateFontCollection pfc = new PrivateFontCollection();

            /// <summary>
            /// Runs once, on first access to MibezaFonts. If the font file is missing or
            /// unreadable, the exception surfaces as a TypeInitializationException, and every later
            /// use of the class fails the same way. Only the first family in the file is used.
            /// </summary>
            static MibezaFonts() {
                pfc.AddFontFile(FontFile);
                // The fonts take the family by its name: a font of the private collection itself can't
                // be measured under Mono (libgdiplus: FontFamilyNotFound), the installed family can.

                Header = new Font(pfc.Families[0].Name, Size, FontStyle.Regular, GraphicsUnit.Point, 0);
                MenuBar = new Font(pfc.Families[0].Name, Size, FontStyle.Regular, GraphicsUnit.Point, 0);
                TreeView = new Font(pfc.Families[0].Name, Size, FontStyle.Regular, GraphicsUnit.Point, 0);
                Text = new Font(pfc.Families[0].Name, Size, FontStyle.Regular, GraphicsUnit.Point, 0);
                // SmallText is two points below Size, 14 - 2 = 12 points; the four other fonts are
                // all 14 points.
                SmallText = new Font(pfc.Families[0].Name, Size - 2, FontStyle.Regular, GraphicsUnit.Point, 0);
            }
        }

        #region Constructors
        public MibezaTheme() {
        }
        #endregion Constructors

        #region Method overriding
        public string GetLogoFileName() {
            return LogoFileName;
        }

        public void ApplyTheme(object item) {
            // Type.GetFields() without flags returns public fields only, static and instance
            // alike, so private fields are never visited. Each value goes through Apply(object)
            // with DefaultSize false, so nothing is resized from here.
            foreach (FieldInfo fi in new List<FieldInfo>(item.GetType().GetFields())) {
                object o = fi.GetValue(item);
                Apply(o);
            }
        }

        /// <summary>
        /// Each cast below gives the argument a static type that binds the matching overload at
        /// compile time; without the cast the call would bind back to this method and recurse until
        /// the stack overflows. Branch order follows inheritance: Form comes before the Control
        /// fallback, and TabPage and SplitterPanel come before Panel because both derive from it.
        /// ToolStripStatusLabel needs its own branch as a ToolStripItem rather than a Control.
        /// </summary>
        public void Apply(object c, bool DefaultSize = false) {
            if (c is null)
                return;
            // A reference-type array such as Label[] converts to object[] by array covariance, and
            // each element is styled with the same DefaultSize. The array itself then matches none
            // of the type branches below.
            if (c.GetType().IsArray) {
                object[] list = c as object[];
                for (int i = 0; i < list.Length; i++)
                    Apply(list[i], DefaultSize);
            }
            if (c is Form)
                Apply(c as Form);
            else if (c is NumericUpDown)
                Apply(c as NumericUpDown, DefaultSize);
            else if (c is TrackBar)
                Apply(c as TrackBar, DefaultSize);
            else if (c is ToolStripStatusLabel)
                Apply(c as ToolStripStatusLabel, DefaultSize);
            else if (c is ComboBox)
                Apply(c as ComboBox, DefaultSize);
            else if (c is GroupBox)
                Apply(c as GroupBox, DefaultSize);
            else if (c is CheckBox)
                Apply(c as CheckBox, DefaultSize);
            else if (c is RadioButton)
                Apply(c as RadioButton, DefaultSize);
            else if (c is TextBox)
                Apply(c as TextBox, DefaultSize);
            else if (c is Label)
                Apply(c as Label, DefaultSize);
            else if (c is MenuStrip)
                Apply(c as MenuStrip, DefaultSize);
            else if (c is StatusStrip)
                Apply(c as StatusStrip, DefaultSize);
            else if (c is SplitContainer)
                Apply(c as SplitContainer, DefaultSize);
            else if (c is SplitterPanel)
                Apply(c as SplitterPanel, DefaultSize);
            else if (c is TreeView)
                Apply(c as TreeView, DefaultSize);
            else if (c is Button)
                Apply(c as Button, DefaultSize);
            else if (c is TabControl)
                Apply(c as TabControl, DefaultSize);
            else if (c is TabPage)
                Apply(c as TabPage, DefaultSize);
            else if (!(c is TableLayoutPanel))
                if (c is Panel)
                    Apply(c as Panel, DefaultSize);
                else
                    if (c is Control)
                        Apply(c as Control, DefaultSize);
        }

        /// <summary>
        /// Forms take no DefaultSize; each call asks GetAppIcon for the icon again.
        /// </summary>
        public void Apply(Form c) {
            c.BackColor = MibezaColors.Background;
            c.ForeColor = MibezaColors.Foreground;
            c.Icon = GetAppIcon();
        }
        
        /// <summary>
        /// Fallback for any other control: palette colors plus AutoSize. DefaultSize is accepted
        /// but ignored.
        /// </summary>
        public void Apply(Control c, bool DefaultSize = false) {
            c.BackColor = MibezaColors.Background;
            c.ForeColor = MibezaColors.Foreground;
            c.AutoSize = true;
        }
        
        public void Apply(System.Windows.Forms.TabControl c, bool DefaultSize = false) {
            // Tag must be null or a string, since the cast throws InvalidCastException for any
            // other object. A Tag containing "SmallText" anywhere, such as "Header SmallText",
            // selects the 12-point font. Only the font and AutoSize change here; the tab control's
            // colors stay as they were.
            if (c.Tag!=null && ((string)c.Tag).Contains("SmallText")) {
                c.Font = MibezaFonts.SmallText;
            } else {
                c.Font = MibezaFonts.Text;
            }
            c.AutoSize = true;
        }

        /// <summary>
        /// Because TabPage is tested before Panel in Apply(object), pages get light grey with black
        /// text instead of the dark Panel colors.
        /// </summary>
        public void Apply(System.Windows.Forms.TabPage c, bool DefaultSize = false) {
            c.BackColor = MibezaColors.LightGrey;
            c.ForeColor = MibezaColors.Black;
            c.AutoSize = true;
        }

        public void Apply(NumericUpDown c, bool DefaultSize = false) {
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText")) {
                c.Font = MibezaFonts.SmallText;
            } else {
                c.Font = MibezaFonts.Text;
            }
            c.BackColor = MibezaColors.LightGrey;
            c.ForeColor = MibezaColors.Black;
            // With DefaultSize the control is resized to SizeControlDefault by 20, that is 240 by
            // 20 pixels; without it the size is left alone.
            if (DefaultSize) {
                c.Size = new Size(SizeControlDefault, (20));
            }
        }

        public void Apply(TrackBar c, bool DefaultSize = false) {
            c.Font = MibezaFonts.Text;
            c.BackColor = MibezaColors.MediumGrey;
            c.ForeColor = MibezaColors.Yellow;
            if (DefaultSize) {
                c.Size = new Size(SizeControlDefault, (20));
            }
        }

        /// <summary>
        /// A ToolStripItem can't reach the Control overloads, so it gets its own white-on-dark-grey
        /// styling here.
        /// </summary>
        public void Apply(ToolStripStatusLabel c, bool DefaultSize = false) {
            c.BackColor = MibezaColors.DarkGrey;
            c.ForeColor = MibezaColors.Text;
        }

        /// <summary>
        /// Panels and group boxes share dark grey with white text, while labels, check boxes and
        /// radio buttons set a transparent background with black text.
        /// </summary>
        public void Apply(Panel c, bool DefaultSize = false) {
            c.BackColor = MibezaColors.DarkGrey;
            c.ForeColor = MibezaColors.Text;
        }

        public void Apply(ComboBox c, bool DefaultSize = false) {
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText")) {
                c.Font = MibezaFonts.SmallText;
            } else {
                c.Font = MibezaFonts.Text;
            }
            c.BackColor = MibezaColors.LightGrey;
            c.ForeColor = MibezaColors.Black;
            if (DefaultSize) {
                c.Size = new Size(SizeControlDefault, (20));
            }
        }

        public void Apply(GroupBox c, bool DefaultSize = false) {
            c.BackColor = MibezaColors.DarkGrey;
            c.ForeColor = MibezaColors.Text;
        }
        
        /// <summary>
        /// With a Transparent BackColor the parent's background shows through behind the check box.
        /// </summary>
        public void Apply(CheckBox c, bool DefaultSize = false) {
            c.Font = MibezaFonts.Text;
            c.BackColor = MibezaColors.Transparent;
            c.ForeColor = MibezaColors.Black;
            if (DefaultSize) {
                c.Size = new Size(SizeControlDefault, (20));
            }
        }

        public void Apply(RadioButton c, bool DefaultSize = false) {
            c.Font = MibezaFonts.Text;
            c.BackColor = MibezaColors.Transparent;
            c.ForeColor = MibezaColors.Black;
            if (DefaultSize) {
                c.Size = new Size(SizeControlDefault, (20));
            }
        }

        /// <summary>
        /// Without the SmallText tag a text box gets the Header font rather than Text. Both are 14
        /// points from the same family, so only the Font object differs.
        /// </summary>
        public void Apply(TextBox c, bool DefaultSize = false) {
            c.BackColor = MibezaColors.LightGrey;
            c.ForeColor = MibezaColors.Foreground;
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText")) {
                c.Font = MibezaFonts.SmallText;
            } else {
                c.Font = MibezaFonts.Header;
            }
            c.AutoSize = true;
            if (DefaultSize) {
                c.Size = new Size(SizeControlDefault, (20));
            }
        }

        public void Apply(Label c, bool DefaultSize = false) {
            c.BackColor = MibezaColors.Transparent;
            c.ForeColor = MibezaColors.Black;
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText")) {
                c.Font = MibezaFonts.SmallText;
            } else {
                c.Font = MibezaFonts.Text;
            }
            c.AutoSize = true;
            if (DefaultSize) {
                c.Size = new Size(SizeControlDefault, (20));
            }
        }

        public void Apply(MenuStrip c, bool DefaultSize = false) {
            c.BackColor = MibezaColors.DarkGrey;
            c.ForeColor = MibezaColors.White;
            c.Font = MibezaFonts.Text;
            c.AutoSize = true;
        }

        public void Apply(StatusStrip c, bool DefaultSize = false) {
            c.Font = MibezaFonts.Text;
            c.BackColor = MibezaColors.Foreground;
            c.ForeColor = MibezaColors.Text;
            c.AutoSize = true;
        }

        /// <summary>
        /// The SplitContainer is auto-sized, while its SplitterPanels below are set to AutoSize
        /// false. Both get the same HorizontalScroll.Maximum and AutoScroll steps.
        /// </summary>
        public void Apply(SplitContainer c, bool DefaultSize = false) {
            c.BackColor = MibezaColors.Background;
            c.ForeColor = MibezaColors.Foreground;
            c.HorizontalScroll.Maximum = 0;
            c.AutoScroll = true;
            c.AutoSize = true;
        }

        public void Apply(SplitterPanel c, bool DefaultSize = false) {
            c.BackColor = MibezaColors.LightGrey;
            c.ForeColor = MibezaColors.Foreground;
            c.HorizontalScroll.Maximum = 0;
            c.AutoScroll = true;
            c.AutoSize = false; 
        }

        /// <summary>
        /// Gives a flat list look: no expand glyphs or lines, whole-row selection, and 32-pixel
        /// rows for the 14-point TreeView font.
        /// </summary>
        public void Apply(TreeView c, bool DefaultSize = false) {
            c.ShowPlusMinus = false;
            c.ShowLines = false;
            c.FullRowSelect = true;
            c.ItemHeight = 32;
            c.Font = MibezaFonts.TreeView;
            c.BackColor = MibezaColors.Background;
            c.ForeColor = MibezaColors.Text;
        }

        public void Apply(Button c, bool DefaultSize = false) {
            c.AutoSize = true;
            c.Font = MibezaFonts.Text;
            if (DefaultSize) {
                c.Size = new Size(SizeControlDefault, (20));
            }
        }

        /// <summary>
        /// Returns a new object on each call, so callers may change it without touching the theme.
        /// Selection comes from SystemColors.Highlight rather than MibezaColors.Selection (the
        /// red), and Orange has no field to go into.
        /// </summary>
        public SirFireColors GetColors() {
            return new SirFireColors() {
                DarkGrey = MibezaColors.DarkGrey,
                MediumGrey = MibezaColors.MediumGrey,
                LightGrey = MibezaColors.LightGrey,
                Red = MibezaColors.Red,
                White = MibezaColors.White,
                Black = MibezaColors.Black,
                Yellow = MibezaColors.Yellow,
                Green = MibezaColors.Green,
                Blue = MibezaColors.Blue,
                Background = MibezaColors.MediumGrey,
                Foreground = MibezaColors.DarkGrey,
                Selection = SystemColors.Highlight,
                Text = MibezaColors.White,
                Transparent = MibezaColors.Transparent,
                Cyan = MibezaColors.Cyan,
                DarkBlue = MibezaColors.DarkBlue
            };
        }

        /// <summary>
        /// The returned object holds references to the shared static Font objects. Disposing one
        /// through it would dispose the font that every themed control uses.
        /// </summary>
        public SirFireFonts GetFonts() {
            return new SirFireFonts() {
                Size = MibezaFonts.Size,
                Header = MibezaFonts.Header,
                MenuBar = MibezaFonts.MenuBar,
                TreeView = MibezaFonts.TreeView,
                Text = MibezaFonts.Text,
                SmallText = MibezaFonts.SmallText
            };
        }

        public string GetUploadImageFileName() {
            return UploadImageFileName;
        }

        public string GetDownloadImageFileName() {
            return DownloadImageFileName;
        }

        /// <summary>
        /// When no file exists at the relative icon path, it falls back to the icon Forms use by
        /// default. That icon is read by reflection from the non-public static Form.DefaultIcon
        /// property.
        /// </summary>
        public Icon GetAppIcon() {
            Icon result;
            if (File.Exists(AppIconFileName)) {
                result = new Icon(AppIconFileName);
            } else {
                Type type = typeof(Form);
                PropertyInfo pi = type.GetProperty("DefaultIcon", BindingFlags.Static | BindingFlags.NonPublic);
                result = pi.GetValue(null, null) as Icon;
            }
            return result;
        }
        #endregion Method overriding

    }
}
