/*
 * Supplies one fixed look for a Windows Forms UI: base colours, a single font family loaded from a
 * file at several sizes, resource file paths and an application icon. ApplyTheme reads the public
 * fields of an object and hands each value to Apply(object), which chooses a per-control overload
 * by run-time type; each overload sets colours and a font, and some also set AutoSize or a fixed
 * size. Fonts live in static fields of BelbedexFonts. Its static constructor builds them, and they
 * are rebuilt whenever the relative size changes, so controls styled earlier keep their old Font
 * objects until Apply runs on them again. GetColors and GetFonts hand the current values to other
 * code as SirFireColors and SirFireFonts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Reflection;
using System.IO;
using LibFAPLogger;

namespace SirFire3.Theme
{
    /// <summary>
    /// Implements ISirFireTheme over static state only: every instance reads the same colour
    /// constants and the same BelbedexFonts fields, so one instance behaves exactly like another.
    /// </summary>
    public class BelbedexTheme : ISirFireTheme
    {
        /// <summary>
        /// Width in pixels that the Apply overloads give a control when DefaultSize is true; the
        /// height they pair it with is always 20, so the box is 240 x 20.
        /// </summary>
        public static readonly int SizeControlDefault = 240;
        /// <summary>
        /// Base point size for all fonts. SetFontRelativeSizeGdiCharset adds its offset to this
        /// value, not to the current size, so offsets never add up: calling it with 2 twice gives
        /// 16 both times, not 18.
        /// </summary>
        public static readonly int FontDefaultSize = 14;

        /// <summary>
        /// Every path here is relative. File.Exists, Icon and AddFontFile resolve it against the
        /// process working directory at the moment of use, and the getters below return it
        /// unchanged.
        /// </summary>
        public static readonly string LogoFileName = @"Resources/Logos/Belbedex_Logo.png";

        public static readonly string UploadImageFileName = @"Resources/Belbedex_Upload.png";
        public static readonly string DownloadImageFileName = @"Resources/Belbedex_Download.png";

        /// <summary>
        /// The paths with 21 in their names are the ones returned by the getters ending in New; the
        /// other two are returned by the plain getters.
        /// </summary>
        public static readonly string UploadImageFileName21 = @"Resources/Belbedex21_Upload.png";
        public static readonly string DownloadImageFileName21 = @"Resources/Belbedex21_Download.png";

        public static readonly string AppIconFileName = @"Resources/Icons/Belbedex_App.ico";
        public static readonly string FontFile = @"Resources/Fonts/MyDosis-Medium.ttf";

        /// <summary>
        /// Color is a struct, so each alias field (Background, the panel sets, the selection sets)
        /// holds a copy of a base colour taken once at type initialization. Static readonly
        /// initializers run in text order, so an alias must stay below the field it copies; moved
        /// above it, it would read the still-empty default Color.
        /// </summary>
        public static class BelbedexColors
        {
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
            /// Apply(Control), Apply(Form) and several other overloads use these roles. Foreground
            /// is the dark grey, the same colour that MenuStrip, StatusStrip and
            /// ToolStripStatusLabel take as their background.
            /// </summary>
            public static readonly Color Background = MediumGrey;
            public static readonly Color Foreground = DarkGrey;
            public static readonly Color Selection = Red;
            public static readonly Color Text = White;
            public static readonly Color Transparent = Color.Transparent;

            public static readonly Color Cyan = Color.Cyan;
            public static readonly Color DarkBlue = Color.DarkBlue;

            /// <summary>
            /// LeftPanel repeats the top-level roles, while RightPanel reverses them to black text
            /// on light grey. GetColors fills its panel sets from the base colours directly, not
            /// from these two classes, so editing a value here does not change what GetColors
            /// returns.
            /// </summary>
            public class LeftPanel
            {
                public static readonly Color Text = White;
                public static readonly Color Selection = Red;
                public static readonly Color Background = MediumGrey;
                public static readonly Color Foreground = DarkGrey;
            }

            public class RightPanel
            {
                public static readonly Color Text = Black;
                public static readonly Color Selection = Red;
                public static readonly Color Background = LightGrey;
                public static readonly Color Foreground = MediumGrey;
            }

            /// <summary>
            /// The four selection sets follow one pattern: red for the selected item, light grey or
            /// yellow for the default, cyan for excluded. Among them only PuntoSelection has
            /// colours for other zones (green) and multiple zones (orange).
            /// </summary>
            public class PuntoSelection
            {
                public static readonly Color Selection = Red;
                public static readonly Color ZoneDefault = Yellow;
                public static readonly Color ZoneOther = Green;
                public static readonly Color MultipleZone = Orange;
                public static readonly Color Escluso = Cyan;
            }

            public class ZonaSelection
            {
                public static readonly Color Selection = Red;
                public static readonly Color Default = LightGrey;
                public static readonly Color Antifire = Red;
                public static readonly Color Technological = Yellow;
                public static readonly Color Esclusa = Cyan;
            }

            public class GrpPuntiSelection
            {
                public static readonly Color Selection = Red;
                public static readonly Color Default = LightGrey;
                public static readonly Color Antifire = Red;
                public static readonly Color Technological = Yellow;
                public static readonly Color Escluso = Cyan;
            }

            public class GrpZoneSelection
            {
                public static readonly Color Selection = Red;
                public static readonly Color Default = LightGrey;
                public static readonly Color Antifire = Red;
                public static readonly Color Technological = Yellow;
                public static readonly Color Escluso = Cyan;
            }

            /// <summary>
            /// The four association sets share one scheme: green for the current zone or group,
            /// blue for another, orange for several, light grey when not present or not associated.
            /// Associazione_Punto_Zona adds yellow for the default zone.
            /// </summary>
            public class Associazione_Punto_Zona
            {
                public static readonly Color OutputModuleMultipleZone = Orange;
                public static readonly Color CurrentZone = Green;
                public static readonly Color DefaultZone = Yellow;
                public static readonly Color OtherZone = Blue;
                public static readonly Color NotPresent = LightGrey;
            }

            public class Associazione_Punto_GrpPunti
            {
                public static readonly Color NotAssociated = LightGrey;
                public static readonly Color CurrentGrpPunti = Green;
                public static readonly Color MultipleGrpPunti = Orange;
                public static readonly Color OtherGrpPunti = Blue;
            }

            public class Associazione_Zona_GrpZone
            {
                public static readonly Color NotAssociated = LightGrey;
                public static readonly Color CurrentGrpZone = Green;
                public static readonly Color MultipleGrpZone = Orange;
                public static readonly Color OtherGrpZone = Blue;
            }

            public class Associazione_MU_GrpZone
            {
                public static readonly Color NotAssociated = LightGrey;
                public static readonly Color CurrentGrpZone = Green;
                public static readonly Color MultipleGrpZone = Orange;
                public static readonly Color OtherGrpZone = Blue;
            }


        }

       

        /// <summary>
        /// Holds the live fonts. The five Font fields are public and are reassigned together by
        /// SetFontSizeGdiCharset, so any code that read them earlier keeps references to the
        /// previous objects.
        /// </summary>
        public static class BelbedexFonts
        {
            public static int Size;
            public static System.Drawing.Font Header;
            public static System.Drawing.Font MenuBar;
            public static System.Drawing.Font TreeView;
            public static System.Drawing.Font Text;
            public static System.Drawing.Font SmallText;

            /// <summary>
            /// Holds the loaded font file. Off Mono, Family comes from this collection, so the
            /// collection has to stay undisposed while fonts built on Family are in use; being
            /// static, it lives as long as the process.
            /// </summary>
            private static PrivateFontCollection pfc;

            /// <summary>
            /// The family of the font file. Mono's libgdiplus can't measure a font of a
            /// PrivateFontCollection, so there the installed family of the same name is used.
            /// </summary>
            private static FontFamily Family;

            /// <summary>
            /// The static constructor runs on first access to BelbedexFonts. The relative font path
            /// is resolved against the process working directory. If AddFontFile throws, the type
            /// initializer fails and every later access to BelbedexFonts fails too.
            /// </summary>
            static BelbedexFonts()
            {
                Size = FontDefaultSize;
                Size = FontDefaultSize;
                pfc = new PrivateFontCollection();
                pfc.AddFontFile(FontFile);
                // Type.GetType returns null when no type named Mono.Runtime can be loaded, and
                // that case takes the collection's own family; otherwise a new family is looked up
                // by the loaded family's name. Families[0] needs the file to have added at least
                // one family.
                Family = Type.GetType("Mono.Runtime") == null ? pfc.Families[0] : new FontFamily(pfc.Families[0].Name);
             
                // Builds the first set of fonts at the base size, 14 points with 12 for SmallText,
                // using GDI character set 1, the same value the instance wrapper passes by
                // default.
                SetFontSizeGdiCharset(FontDefaultSize, 1);
                
            }

            /// <summary>
            /// Replaces all five font fields with new Font objects measured in points on the shared
            /// Family. The parameter Size hides the static field of the same name, so the
            /// assignments here use the parameter.
            /// </summary>
            private static void SetFontSizeGdiCharset(int Size, byte GdiCharSet)
            {
                Header = new System.Drawing.Font(Family, Size, FontStyle.Regular, GraphicsUnit.Point, GdiCharSet);
                MenuBar = new System.Drawing.Font(Family, Size, FontStyle.Regular, GraphicsUnit.Point, GdiCharSet);
                TreeView = new System.Drawing.Font(Family, Size, FontStyle.Regular, GraphicsUnit.Point, GdiCharSet);
                Text = new System.Drawing.Font(Family, Size, FontStyle.Regular, GraphicsUnit.Point, GdiCharSet);
                // SmallText is two points below the others: size 14 gives 12 and size 12 gives 10.
                // A size of 2 or less makes it zero or negative, and the Font constructor then
                // throws ArgumentException after the other four fields have already been replaced.
                SmallText = new System.Drawing.Font(Family, Size - 2, FontStyle.Regular, GraphicsUnit.Point, GdiCharSet);
            }

            public static void SetFontRelativeSizeGdiCharset(int RelativeSize, byte GdiCharSet)
            {
                // Offsets from the fixed base: RelativeSize -2 gives 12 points (SmallText 10), 0
                // gives 14 again, and 4 gives 18 (SmallText 16).
                int newsize = FontDefaultSize + RelativeSize;
                SetFontSizeGdiCharset(newsize, GdiCharSet);
            }
        }

        /// <summary>
        /// Holds no state; every member works only on the static fields and nested static classes.
        /// </summary>
        public BelbedexTheme() { }

       
        public string GetLogoFileName()
        {
            return LogoFileName;
        }

        /// <summary>
        /// Styles only the objects held in public fields of item. Type.GetFields with no binding
        /// flags returns public instance and static fields, so private and protected fields and all
        /// properties are skipped. Each value goes through Apply(object) with DefaultSize false. No
        /// overload walks a control's children, so nested controls are styled only if a public
        /// field also holds them.
        /// </summary>
        public void ApplyTheme(object item)
        {
            Type type = item.GetType();

            System.Collections.Generic.IList<FieldInfo> fields = new System.Collections.Generic.List<FieldInfo>(type.GetFields());

            foreach (FieldInfo fieldInfo in fields)
            {
                // A null field value is passed on, and Apply returns at once. A value that is not
                // a control, such as a string or a number, reaches the unknown-type branch and is
                // only logged.
                object value = fieldInfo.GetValue(item);
                Apply(value);
            }

        }

        /// <summary>
        /// Routes any object to the overload for its run-time type, forwarding DefaultSize to every
        /// overload except the Form one, which takes none.
        /// </summary>
        public void Apply(object c, bool DefaultSize = false)
        {
            // Null ends the call without logging, so empty fields and null array elements are
            // skipped without a trace.
            if (c == null)  return;

            // Each element of an array of references is dispatched with the same DefaultSize, and
            // nested arrays recurse the same way.
            if(c.GetType().IsArray)
            {
                object[] array = (c as object[]);
                for (int i = 0; i < array.Length; i++)
                {
                    Apply(array[i],DefaultSize);
                }
            }

            // The first match wins, so a derived type must be tested before its base. Form and
            // every other control type come before the Control catch-all, and TabPage,
            // SplitterPanel and TableLayoutPanel come before Panel; the empty TableLayoutPanel
            // branch keeps those panels out of Panel's styling. Each branch casts to the control's
            // own type so the compiler binds the specific overload; passing c uncast would call
            // Apply(object) again and recurse without end.
            if (c is Form) { Apply((c as Form)); }
            else if (c is NumericUpDown) { Apply((c as NumericUpDown), DefaultSize); }
            else if (c is TrackBar) { Apply((c as TrackBar), DefaultSize); }
            else if (c is ToolStripStatusLabel) { Apply((c as ToolStripStatusLabel), DefaultSize); }
            else if (c is ComboBox) { Apply((c as ComboBox), DefaultSize); }
            else if (c is GroupBox) { Apply((c as GroupBox), DefaultSize); }
            else if (c is CheckBox) { Apply((c as CheckBox), DefaultSize); }
            else if (c is RadioButton) { Apply((c as RadioButton), DefaultSize); }
            else if (c is TextBox) { Apply((c as TextBox), DefaultSize); }
            else if (c is GUI.TextBoxOnlyNumbers) { Apply((c as GUI.TextBoxOnlyNumbers), DefaultSize); }
            else if (c is Label) { Apply((c as Label), DefaultSize); }
            else if (c is MenuStrip) { Apply((c as MenuStrip), DefaultSize); }
            else if (c is StatusStrip) { Apply((c as StatusStrip), DefaultSize); }
            else if (c is SplitContainer) { Apply((c as SplitContainer), DefaultSize); }
            else if (c is SplitterPanel) { Apply((c as SplitterPanel), DefaultSize); }
            else if (c is Controls.Control_FAPConfigParam) { Apply((c as Controls.Control_FAPConfigParam), DefaultSize); }
            else if (c is TreeView) { Apply((c as TreeView), DefaultSize); }
            else if (c is Button) { Apply((c as Button), DefaultSize); }
            else if (c is TableLayoutPanel) { }
            else if (c is CheckedListBox) { Apply((c as CheckedListBox), DefaultSize); }
            else if (c is TabControl) { Apply((c as TabControl),DefaultSize); }
            else if (c is TabPage) { Apply((c as TabPage), DefaultSize); }
            else if (c is Panel) { Apply((c as Panel), DefaultSize); }
            else if (c is Control) { Apply((c as Control), DefaultSize); }

            else
            {
                // Anything that is not null and matches none of the listed types ends up here. It
                // is left untouched, and two code-error lines are written to the application log.
                FAPLog.App("c = " + c.GetType(), FAPLog.Type.CodeError);
                FAPLog.App("UNKNOWN TYPE", FAPLog.Type.CodeError);
            }




        }

        /// <summary>
        /// A Form gets the base background and foreground and a newly loaded icon; its font and
        /// size stay as they are. GetAppIcon builds a new Icon on each call, so each styled form
        /// loads the icon again.
        /// </summary>
        public void Apply(Form c)
        {
            c.BackColor = BelbedexTheme.BelbedexColors.Background;
            c.ForeColor = BelbedexTheme.BelbedexColors.Foreground;
            c.Icon = GetAppIcon();
        }

        /// <summary>
        /// Catch-all for controls that have no dedicated overload: base colours plus AutoSize. The
        /// font is left unchanged, and DefaultSize is accepted but not used.
        /// </summary>
        public void Apply(Control c,bool DefaultSize=false)
        {
            c.BackColor = BelbedexTheme.BelbedexColors.Background;
            c.ForeColor = BelbedexTheme.BelbedexColors.Foreground;
            c.AutoSize = true;
        }

        /// <summary>
        /// Sets only the font and AutoSize; the pages are styled only if they are passed to Apply
        /// themselves. A Tag string containing SmallText anywhere, matched case-sensitively,
        /// selects the smaller font here and in the other overloads that check Tag. The cast
        /// requires Tag to be null or a string; any other Tag type throws InvalidCastException.
        /// </summary>
        public void Apply(TabControl c, bool DefaultSize = false)
        {
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
                {
                    c.Font = BelbedexFonts.SmallText;
                }
                else
                {
                    c.Font = BelbedexFonts.Text;
                }
            c.AutoSize = true;
        }

        /// <summary>
        /// Pages get the right-panel look, black on light grey. They set no font, so they take the
        /// one inherited from their TabControl, since WinForms children inherit Font unless it is
        /// set on them.
        /// </summary>
        public void Apply(TabPage c, bool DefaultSize = false)
        {
            c.BackColor = BelbedexTheme.BelbedexColors.LightGrey;
            c.ForeColor = BelbedexTheme.BelbedexColors.Black;
            c.AutoSize = true;
        }

        /// <summary>
        /// Follows the same Tag rule. This control, ComboBox, CheckedListBox and the two text box
        /// overloads all use a light grey background.
        /// </summary>
        public void Apply(NumericUpDown c, bool DefaultSize=false)
        {
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
                {
                    c.Font = BelbedexFonts.SmallText;
                }
                else
                {
                    c.Font = BelbedexFonts.Text;
                }
            c.BackColor = BelbedexTheme.BelbedexColors.LightGrey;
            c.ForeColor = BelbedexTheme.BelbedexColors.Black;
            // With DefaultSize true the control is forced to the 240 x 20 box.
            if (DefaultSize) c.Size = new Size(SizeControlDefault, 20);
        }

        /// <summary>
        /// The only overload that gives yellow text. The font is always Text, whatever Tag holds.
        /// </summary>
        public void Apply(TrackBar c, bool DefaultSize = false)
        {
            c.Font = BelbedexFonts.Text;
            c.BackColor = BelbedexTheme.BelbedexColors.MediumGrey;
            c.ForeColor = BelbedexTheme.BelbedexColors.Yellow;
            if (DefaultSize) c.Size = new Size(SizeControlDefault, 20);
        }

        /// <summary>
        /// A status label is a ToolStripItem rather than a Control, so this overload is all the
        /// styling it gets: dark grey background, white text, no font change.
        /// </summary>
        public void Apply(ToolStripStatusLabel c,bool DefaultSize=false)
        {
            c.BackColor = BelbedexTheme.BelbedexColors.DarkGrey;
            c.ForeColor = BelbedexTheme.BelbedexColors.Text;

        }

        /// <summary>
        /// Reached by any Panel-derived control that is not caught earlier. A Transparent back
        /// colour lets the parent's background show through; no font or size is set.
        /// </summary>
        public void Apply(Panel c, bool DefaultSize = false)
        {
            c.BackColor = BelbedexTheme.BelbedexColors.Transparent;
            c.ForeColor = BelbedexTheme.BelbedexColors.Black;
        }

        public void Apply(ComboBox c, bool DefaultSize = false)
        {
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
            {
                    c.Font = BelbedexFonts.SmallText;
            }
            else
            {
                    c.Font = BelbedexFonts.Text;
            }
            c.BackColor = BelbedexTheme.BelbedexColors.LightGrey;
            c.ForeColor = BelbedexTheme.BelbedexColors.Black;
            if (DefaultSize) c.Size = new Size(SizeControlDefault, 20);
        }

        /// <summary>
        /// The GroupBox gets the font chosen by Tag, and its child controls inherit that font
        /// unless they set their own.
        /// </summary>
        public void Apply(GroupBox c, bool DefaultSize = false)
        {
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
                {
                    c.Font = BelbedexFonts.SmallText;
                }
                else
                {
                    c.Font = BelbedexFonts.Text;
                }
            c.BackColor = BelbedexTheme.BelbedexColors.Transparent;
            c.ForeColor = BelbedexTheme.BelbedexColors.Black;
        }

        /// <summary>
        /// CheckBox, CheckedListBox and RadioButton always take the Text font and ignore Tag.
        /// </summary>
        public void Apply(CheckBox c, bool DefaultSize = false)
        {
            c.Font = BelbedexFonts.Text;
            c.BackColor = BelbedexTheme.BelbedexColors.Transparent;
            c.ForeColor = BelbedexTheme.BelbedexColors.Black;
            if (DefaultSize) c.Size = new Size(SizeControlDefault,20);
        }

         public void Apply(CheckedListBox c, bool DefaultSize = false)
        {
            c.Font = BelbedexFonts.Text;
            c.BackColor = BelbedexTheme.BelbedexColors.LightGrey;
            c.ForeColor = BelbedexTheme.BelbedexColors.Black;
            if (DefaultSize) c.Size = new Size(SizeControlDefault, 20);
        }

        public void Apply(RadioButton c, bool DefaultSize = false)
        {
            c.Font = BelbedexFonts.Text;
            c.BackColor = BelbedexTheme.BelbedexColors.Transparent;
            c.ForeColor = BelbedexTheme.BelbedexColors.Black;
            if (DefaultSize) c.Size = new Size(SizeControlDefault, 20);
        }

        /// <summary>
        /// When Tag does not ask for SmallText, text boxes take Header rather than Text.
        /// SetFontSizeGdiCharset builds the two identically, so this choice changes the look only
        /// if the two are made to differ.
        /// </summary>
        public void Apply(TextBox c, bool DefaultSize = false)
        {
            c.BackColor = BelbedexTheme.BelbedexColors.LightGrey;
            c.ForeColor = BelbedexTheme.BelbedexColors.Foreground;

            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
                {
                    c.Font = BelbedexFonts.SmallText;
                }
                else
                {
                    c.Font = BelbedexFonts.Header;
                }
            c.AutoSize = true;
            if (DefaultSize) c.Size = new Size(SizeControlDefault, 20);
        }

        /// <summary>
        /// Same colours, font rule and sizing as the TextBox overload.
        /// </summary>
        public void Apply(GUI.TextBoxOnlyNumbers c, bool DefaultSize = false)
        {
            c.BackColor = BelbedexTheme.BelbedexColors.LightGrey;
            c.ForeColor = BelbedexTheme.BelbedexColors.Foreground;

            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
                {
                    c.Font = BelbedexFonts.SmallText;
                }
                else
                {
                    c.Font = BelbedexFonts.Header;
                }
            c.AutoSize = true;
            if (DefaultSize) c.Size = new Size(SizeControlDefault, 20);
        }

        /// <summary>
        /// Labels are transparent over their parent, with black text. AutoSize is turned on before
        /// the optional fixed size is applied.
        /// </summary>
        public void Apply(Label c, bool DefaultSize = false)
        {
            c.BackColor = BelbedexTheme.BelbedexColors.Transparent;
            c.ForeColor = BelbedexTheme.BelbedexColors.Black;
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
                {
                    c.Font = BelbedexFonts.SmallText;
                }
                else
                {
                    c.Font = BelbedexFonts.Text;
                }
            
            c.AutoSize = true;

            if (DefaultSize) c.Size = new Size(SizeControlDefault, 20);
        }

        /// <summary>
        /// The menu bar uses dark grey with white text, the same pair the status strip and status
        /// labels use.
        /// </summary>
        public void Apply(MenuStrip c, bool DefaultSize = false)
        {
            c.BackColor = BelbedexTheme.BelbedexColors.DarkGrey;
            c.ForeColor = BelbedexTheme.BelbedexColors.White;
            c.Font = BelbedexFonts.Text;
            c.AutoSize = true;
        }

        public void Apply(StatusStrip c, bool DefaultSize = false)
        {
            c.Font = BelbedexFonts.Text;
            c.BackColor = BelbedexTheme.BelbedexColors.Foreground;
            c.ForeColor = BelbedexTheme.BelbedexColors.Text;
            c.AutoSize= true;
        }

        /// <summary>
        /// The outer container takes the base colours and has AutoSize true, while the
        /// SplitterPanel overload sets AutoSize false. Both set the horizontal scroll maximum to
        /// zero before turning on AutoScroll.
        /// </summary>
        public void Apply(SplitContainer c, bool DefaultSize = false)
        {
            c.BackColor = BelbedexTheme.BelbedexColors.Background;
            c.ForeColor = BelbedexTheme.BelbedexColors.Foreground;
            c.HorizontalScroll.Maximum = 0;
            c.AutoScroll = true;
            c.AutoSize = true;
            
        }

        /// <summary>
        /// The dispatcher tests for SplitterPanel before Panel, so these panels get light grey
        /// rather than Panel's transparent background.
        /// </summary>
        public void Apply(SplitterPanel c, bool DefaultSize = false)
        {
            c.BackColor = BelbedexTheme.BelbedexColors.LightGrey;
            c.ForeColor = BelbedexTheme.BelbedexColors.Foreground;
            c.HorizontalScroll.Maximum = 0;
            c.AutoScroll = true;
            c.AutoSize = false;
        }

        /// <summary>
        /// The parameter control gets the base background with white text; its font and size are
        /// left alone.
        /// </summary>
        public void Apply(Controls.Control_FAPConfigParam c, bool DefaultSize=false)
        {
            c.BackColor = BelbedexTheme.BelbedexColors.Background;
            c.ForeColor = BelbedexTheme.BelbedexColors.Text;
        }


        /// <summary>
        /// The tree shows no plus/minus buttons or lines and selects whole rows. Its row height is
        /// fixed at 32 pixels and does not change when the font size does.
        /// </summary>
        public void Apply(TreeView c, bool DefaultSize=false)
        {
            c.ShowPlusMinus = false;
            c.ShowLines = false;
            c.FullRowSelect = true;
            c.ItemHeight = 32;
            c.Font = BelbedexFonts.TreeView;
            c.BackColor = BelbedexTheme.BelbedexColors.Background;
            c.ForeColor = BelbedexTheme.BelbedexColors.Text;
        }

        /// <summary>
        /// Buttons keep their own colours; they get only AutoSize and the font chosen by Tag. With
        /// DefaultSize the fixed size is applied after AutoSize is turned on.
        /// </summary>
        public void Apply(Button c, bool DefaultSize=false)
        {
            c.AutoSize = true;
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
                {
                    c.Font = BelbedexFonts.SmallText;
                }
                else
                {
                    c.Font = BelbedexFonts.Text;
                }

            if (DefaultSize) c.Size = new Size(SizeControlDefault, 20);
        }

        /// <summary>
        /// Builds a new SirFireColors on each call, filling it with copies of Color values. The
        /// top-level roles and the two panel sets come from the base colours, not from Background,
        /// LeftPanel or RightPanel, so editing those aliases does not change the result.
        /// </summary>
        public SirFireColors GetColors()
        {
            SirFireColors c = new SirFireColors();

            c.DarkGrey = BelbedexColors.DarkGrey;
            c.MediumGrey = BelbedexColors.MediumGrey;
            c.LightGrey = BelbedexColors.LightGrey;
            c.Red = BelbedexColors.Red;
            c.White = BelbedexColors.White;
            c.Black = BelbedexColors.Black;
            c.Yellow = BelbedexColors.Yellow;
            c.Green = BelbedexColors.Green;
            c.Blue = BelbedexColors.Blue;
            c.Background = BelbedexColors.MediumGrey;
            c.Foreground = BelbedexColors.DarkGrey;
            // Selection is taken from SystemColors.Highlight, which follows the system colour
            // settings, not from the red Selection in BelbedexColors.
            c.Selection = SystemColors.Highlight;
            c.Text = BelbedexColors.White;
            c.Transparent = BelbedexColors.Transparent;
            c.Cyan = BelbedexColors.Cyan;
            c.DarkBlue = BelbedexColors.DarkBlue;

            c._LeftPanel.Text = BelbedexColors.White;
            c._LeftPanel.Selection = BelbedexColors.Red;
            c._LeftPanel.Background = BelbedexColors.MediumGrey;
            c._LeftPanel.Foreground = BelbedexColors.DarkGrey;

            c._RightPanel.Text = BelbedexColors.Black;
            c._RightPanel.Selection = BelbedexColors.Red;
            c._RightPanel.Background = BelbedexColors.LightGrey;
            c._RightPanel.Foreground = BelbedexColors.MediumGrey;

            c._PointSelection.Selection = BelbedexColors.PuntoSelection.Selection;
            c._PointSelection.ZoneDefault = BelbedexColors.PuntoSelection.ZoneDefault;
            c._PointSelection.ZoneOther = BelbedexColors.PuntoSelection.ZoneOther;
            c._PointSelection.ZonesMultiple = BelbedexColors.PuntoSelection.MultipleZone;
            c._PointSelection.Escluso = BelbedexColors.PuntoSelection.Escluso;

            c._ZoneSelection.Selection = BelbedexColors.ZonaSelection.Selection;
            c._ZoneSelection.Default = BelbedexColors.ZonaSelection.Default;
            c._ZoneSelection.Antincendio = BelbedexColors.ZonaSelection.Antifire;
            c._ZoneSelection.Tecnologica = BelbedexColors.ZonaSelection.Technological;
            c._ZoneSelection.Esclusa = BelbedexColors.ZonaSelection.Esclusa;

            c._GrpPuntiSelection.Selection = BelbedexColors.GrpPuntiSelection.Selection;
            c._GrpPuntiSelection.Default= BelbedexColors.GrpPuntiSelection.Default ;
            c._GrpPuntiSelection.Antincendio = BelbedexColors.GrpPuntiSelection.Antifire ;
            c._GrpPuntiSelection.Tecnologica = BelbedexColors.GrpPuntiSelection.Technological ;
            c._GrpPuntiSelection.Escluso = BelbedexColors.GrpPuntiSelection.Escluso;

            c._GrpZoneSelection.Selection = BelbedexColors.GrpZoneSelection.Selection;
            c._GrpZoneSelection.Default = BelbedexColors.GrpZoneSelection.Default;
            c._GrpZoneSelection.Antincendio = BelbedexColors.GrpZoneSelection.Antifire;
            c._GrpZoneSelection.Tecnologica = BelbedexColors.GrpZoneSelection.Technological;
            c._GrpZoneSelection.Escluso = BelbedexColors.GrpZoneSelection.Escluso;

            c._AssPointToZone.OutputModuleMultipleZones = BelbedexColors.Associazione_Punto_Zona.OutputModuleMultipleZone;
            c._AssPointToZone.CurrentZone = BelbedexColors.Associazione_Punto_Zona.CurrentZone;
            c._AssPointToZone.DefaultZone = BelbedexColors.Associazione_Punto_Zona.DefaultZone;
            c._AssPointToZone.OtherZone = BelbedexColors.Associazione_Punto_Zona.OtherZone;
            c._AssPointToZone.NotPresent = BelbedexColors.Associazione_Punto_Zona.NotPresent;

            c._AssPointToGrpPunti.CurrentGrpPunti = BelbedexColors.Associazione_Punto_GrpPunti.CurrentGrpPunti;
            c._AssPointToGrpPunti.OtherGrpPunti= BelbedexColors.Associazione_Punto_GrpPunti.OtherGrpPunti;
            c._AssPointToGrpPunti.NotAssociated = BelbedexColors.Associazione_Punto_GrpPunti.NotAssociated;
            c._AssPointToGrpPunti.MultipleGrpPunti = BelbedexColors.Associazione_Punto_GrpPunti.MultipleGrpPunti;

            c._AssZoneToGrpZone.CurrentGrpZone = BelbedexColors.Associazione_Zona_GrpZone.CurrentGrpZone;
            c._AssZoneToGrpZone.OtherGrpZone = BelbedexColors.Associazione_Zona_GrpZone.OtherGrpZone;
            c._AssZoneToGrpZone.NotAssociated = BelbedexColors.Associazione_Zona_GrpZone.NotAssociated ;
            c._AssZoneToGrpZone.MultipleGrpZone = BelbedexColors.Associazione_Zona_GrpZone.MultipleGrpZone ;
            
            c._AssMUToGrpZone.NotAssociated = BelbedexColors.Associazione_MU_GrpZone.NotAssociated;
            c._AssMUToGrpZone.CurrentGrpZone = BelbedexColors.Associazione_MU_GrpZone.CurrentGrpZone;
            c._AssMUToGrpZone.OtherGrpZone = BelbedexColors.Associazione_MU_GrpZone.OtherGrpZone;

            return c;
        }

        /// <summary>
        /// Hands back the shared Font objects themselves, not copies. After a later size change
        /// this result still points at the fonts that were built before it.
        /// </summary>
        public SirFireFonts GetFonts()
        {
            SirFireFonts c = new SirFireFonts();

            c.Size = BelbedexFonts.Size;
            c.Header = BelbedexFonts.Header;
            c.MenuBar = BelbedexFonts.MenuBar;
            c.TreeView = BelbedexFonts.TreeView;
            c.Text = BelbedexFonts.Text;
            c.SmallText = BelbedexFonts.SmallText;

            return c;
        }

        /// <summary>
        /// Instance entry point for resizing. GdiCharSet defaults to 1, the value the static
        /// constructor uses. Only later ApplyTheme, Apply or GetFonts calls pick up the new fonts.
        /// </summary>
        public  void SetFontRelativeSizeGdiCharset(int RelativeSize, byte GdiCharSet = 1)
        {
            BelbedexFonts.SetFontRelativeSizeGdiCharset(RelativeSize, GdiCharSet);
        }

        
        /// <summary>
        /// Returns the stored relative path without checking that the file exists; resolving and
        /// loading it is up to the caller.
        /// </summary>
        public string GetUploadImageFileName()
        {
           return UploadImageFileName;
        }

        public string GetUploadImageFileNameNew()
        {
            return UploadImageFileName21;
        }



        public string GetDownloadImageFileName()
        {
            return DownloadImageFileName;
        }

        public string GetDownloadImageFileNameNew()
        {
            return DownloadImageFileName21;
        }



        /// <summary>
        /// Loads the icon from the relative path when a file exists there. Otherwise it uses the
        /// standard WinForms form icon, read by reflection from Form's non-public static
        /// DefaultIcon property. A file that exists but is not a valid icon makes the Icon
        /// constructor throw.
        /// </summary>
        public Icon GetAppIcon()
        {
            Icon ico;

            if (File.Exists(AppIconFileName))
            {
                ico = new Icon(AppIconFileName);
            }
            else
            {
                //https://stackoverflow.com/questions/5953572/how-to-get-the-default-icon-for-form
                ico = (Icon)typeof(Form)
                    .GetProperty("DefaultIcon", BindingFlags.Static | BindingFlags.NonPublic)
                    .GetValue(null, null);
            }

            return ico;
        }

    }

    /// <summary>
    /// A standalone set of five zone colours with the same roles as BelbedexColors.ZonaSelection;
    /// BelbedexTheme itself never creates one.
    /// </summary>
    public class ZoneSelection
    {
        public Color Selection;
        public Color Default;
        public Color Antincendio;
        public Color Tecnologica;
        public Color Esclusa;
    }
}
