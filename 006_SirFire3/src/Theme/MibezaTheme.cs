/*
 * Themes WinForms controls with a fixed colour palette and a font loaded from a bundled TTF file.
 * ApplyTheme reads an object's public fields by reflection and passes each value to the Apply
 * dispatcher. The dispatcher steps into arrays and picks a per-type overload by runtime type. Each
 * overload sets colours, one of the shared MibezaFonts fonts, AutoSize and, when DefaultSize is
 * asked for, a 240×20 size. GetColors and GetFonts copy the static palette and fonts into
 * SirFireColors and SirFireFonts objects for other code. Font state is process-wide:
 * SetFontRelativeSizeGdiCharset replaces all five fonts, so controls only show a new size once
 * Apply runs on them again.
 */
using LibFAPLogger;
using SirFire3.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using static SirFire3.ReportExport.FontUtility;


namespace SirFire3.Theme
{
    /// <summary>
    /// Holds no instance state, so all instances give the same results; all colours and fonts live
    /// in the static nested classes below.
    /// </summary>
    public class MibezaTheme : ISirFireTheme
    {

        /// <summary>
        /// Width used by every overload that honours DefaultSize; the height those overloads set is
        /// always 20, giving 240×20.
        /// </summary>
        public static readonly int SizeControlDefault = 240;
        public static readonly int FontDefaultSize = 14;
        /// <summary>
        /// These resource paths are relative, so File.Exists, Icon and AddFontFile resolve them
        /// against the process's current working directory.
        /// </summary>
        public static readonly string LogoFileName = @"Resources/Logos/Mibeza_Logo.png";
        public static readonly string UploadImageFileName = @"Resources/Mibeza_Upload.png";
        public static readonly string DownloadImageFileName = @"Resources/Mibeza_Download.png";
        /// <summary>
        /// The "541" image names are the ones returned by GetUploadImageFileName and
        /// GetDownloadImageFileName; the plain names come from the "New" getters.
        /// </summary>
        public static readonly string UploadImageFileName541 = @"Resources/Mibeza541_Upload.png";
        public static readonly string DownloadImageFileName541 = @"Resources/Mibeza541_Download.png";
        public static readonly string AppIconFileName = @"Resources/Icons/Mibeza_App.ico";
        public static readonly string FontFile = @"Resources/Fonts/MyDosis-Medium.ttf";

        public MibezaTheme()
        {

        }

        public string GetLogoFileName()
        {
            return LogoFileName;
        }

        /// <summary>
        /// Only public fields are visited, because Type.GetFields with no binding flags returns
        /// public instance and static fields. Each value, null included, goes to Apply, which skips
        /// null. The item itself is not themed, only what its fields hold, and DefaultSize stays
        /// false for all of them.
        /// </summary>
        public void ApplyTheme(object item)
        {
            Type pagetype = item.GetType();
            IList<FieldInfo> list = new List<FieldInfo>(pagetype.GetFields());
            foreach (FieldInfo info in list)
            {
                object value = info.GetValue(item);
                Apply(value);
            }
        }

        /// <summary>
        /// The first matching "is" test wins, so order matters. TabPage, SplitterPanel and
        /// TableLayoutPanel all derive from Panel and are tested before it; the empty
        /// TableLayoutPanel branch leaves such panels untouched. Control comes last as the
        /// catch-all. ToolStripStatusLabel is a ToolStripItem, not a Control, so it needs its own
        /// branch. A field value that is no control, such as a string or number, reaches the final
        /// else and is only logged.
        /// </summary>
        public void Apply(object c, bool DefaultSize = false)
        {
            if (c != null)
            {
                if (c.GetType().IsArray == true)
                {
                    // The cast needs an array of reference types, because a value-type array such
                    // as int[] cannot be converted to object[] and throws InvalidCastException.
                    // Each element is themed with the same DefaultSize, and nested arrays recurse.
                    object[] objs = (object[])c;

                    for (int j = 0; j < objs.Length; j++)
                    {
                        Apply(objs[j], DefaultSize);
                    }
                }
                if (c is Form)
                {
                    // Forms use the overload without DefaultSize, so a form is never resized here.
                    Apply((Form)c);
                }
                else if (c is NumericUpDown)
                {
                    Apply((NumericUpDown)c, DefaultSize);
                }
                else if (c is TrackBar)
                {
                    Apply((TrackBar)c, DefaultSize);
                }
                else if (c is ToolStripStatusLabel)
                {
                    Apply((ToolStripStatusLabel)c, DefaultSize);
                }
                else if (c is ComboBox)
                {
                    Apply((ComboBox)c, DefaultSize);
                }
                else if (c is GroupBox)
                {
                    Apply((GroupBox)c, DefaultSize);
                }
                else if (c is CheckBox)
                {
                    Apply((CheckBox)c, DefaultSize);
                }
                else if (c is RadioButton)
                {
                    Apply((RadioButton)c, DefaultSize);
                }
                else if (c is TextBox)
                {
                    Apply((TextBox)c, DefaultSize);
                }
                else if (c is SirFire3.GUI.TextBoxOnlyNumbers)
                {
                    Apply((SirFire3.GUI.TextBoxOnlyNumbers)c, DefaultSize);
                }
                else if (c is Label)
                {
                    Apply((Label)c, DefaultSize);
                }
                else if (c is MenuStrip)
                {
                    Apply((MenuStrip)c, DefaultSize);
                }
                else if (c is StatusStrip)
                {
                    Apply((StatusStrip)c, DefaultSize);
                }
                else if (c is SplitContainer)
                {
                    Apply((SplitContainer)c, DefaultSize);
                }
                else if (c is SplitterPanel)
                {
                    Apply((SplitterPanel)c, DefaultSize);
                }
                else if (c is Control_FAPConfigParam)
                {
                    Apply((Control_FAPConfigParam)c, DefaultSize);
                }
                else if (c is TreeView)
                {
                    Apply((TreeView)c, DefaultSize);
                }
                else if (c is Button)
                {
                    Apply((Button)c, DefaultSize);
                }
                else if (c is TableLayoutPanel)
                {
                }
                else if (c is CheckedListBox)
                {
                    Apply((CheckedListBox)c, DefaultSize);
                }
                else if (c is TabControl)
                {
                    Apply((TabControl)c, DefaultSize);
                }
                else if (c is TabPage)
                {
                    Apply((TabPage)c, DefaultSize);
                }
                else if (c is Panel)
                {
                    Apply((Panel)c, DefaultSize);
                }
                else if (c is Control)
                {
                    Apply((Control)c, DefaultSize);
                }
                else
                {

                    // The runtime type is logged first so the error entry shows which field value
                    // had no matching branch.
                    FAPLog.App("c = " + c.GetType(), LibFAPLogger.FAPLog.Type.ERROR);
                    FAPLog.App("UNKNOWN TYPE", LibFAPLogger.FAPLog.Type.ERROR);

                }
            }
        }

        /// <summary>
        /// GetAppIcon builds a new Icon on every call.
        /// </summary>
        public void Apply(Form c)
        {
            c.BackColor = MibezaColors.Background;
            c.ForeColor = MibezaColors.Foreground;
            c.Icon = GetAppIcon();

        }

        /// <summary>
        /// Fallback for controls that have no overload of their own. DefaultSize is accepted but
        /// not read, and no font is set, so the control keeps its own or inherited font.
        /// </summary>
        public void Apply(Control c, bool DefaultSize = false)
        {
            c.BackColor = MibezaColors.Background;
            c.ForeColor = MibezaColors.Foreground;
            c.AutoSize = true;

        }

        /// <summary>
        /// Only the font and AutoSize change; the tab colours stay as they are. The Tag test here
        /// and in the other overloads casts Tag to string, so Tag must be null or a string, or the
        /// cast throws InvalidCastException. Any Tag that contains "SmallText" (case-sensitive)
        /// selects the font two points smaller.
        /// </summary>
        public void Apply(TabControl c, bool DefaultSize = false)
        {
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
            {
                c.Font = MibezaFonts.SmallText;
            }
            else
            {
                c.Font = MibezaFonts.Text;
            }


            c.AutoSize = true;

        }

        public void Apply(TabPage c, bool DefaultSize = false)
        {
            c.BackColor = MibezaColors.LightGrey;
            c.ForeColor = MibezaColors.Black;
            c.AutoSize = true;
        }

        /// <summary>
        /// With DefaultSize true the control becomes SizeControlDefault wide and 20 high, 240×20
        /// with the current value; the other overloads that honour DefaultSize use the same size.
        /// </summary>
        public void Apply(NumericUpDown c, bool DefaultSize = false)
        {
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
            {
                c.Font = MibezaFonts.SmallText;
            }
            else
            {
                c.Font = MibezaFonts.Text;
            }


            c.BackColor = MibezaColors.LightGrey;
            c.ForeColor = MibezaColors.Black;
            if (DefaultSize == true)
            {
                c.Size = new System.Drawing.Size(SizeControlDefault, 20);
            }
        }

        /// <summary>
        /// Tag is not checked, so a track bar always gets the Text font, drawn as yellow on medium
        /// grey.
        /// </summary>
        public void Apply(TrackBar c, bool DefaultSize = false)
        {
            c.Font = MibezaFonts.Text;
            c.BackColor = MibezaColors.MediumGrey;
            c.ForeColor = MibezaColors.Yellow;
            if (DefaultSize == true)
            {
                c.Size = new System.Drawing.Size(SizeControlDefault, 20);
            }
        }

        /// <summary>
        /// Gets the same colours as StatusStrip, white on dark grey, because MibezaColors.Text is
        /// White and Foreground is DarkGrey. No font or size is set.
        /// </summary>
        public void Apply(ToolStripStatusLabel c, bool DefaultSize = false)
        {
            c.BackColor = MibezaColors.DarkGrey;
            c.ForeColor = MibezaColors.Text;
        }

        /// <summary>
        /// A transparent background lets the parent's colour show through. The font and size are
        /// left alone, and DefaultSize is ignored.
        /// </summary>
        public void Apply(Panel c, bool DefaultSize = false)
        {
            c.BackColor = MibezaColors.Transparent;
            c.ForeColor = MibezaColors.Black;
        }

        public void Apply(ComboBox c, bool DefaultSize = false)
        {
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
            {
                c.Font = MibezaFonts.SmallText;
            }
            else
            {
                c.Font = MibezaFonts.Text;
            }


            c.BackColor = MibezaColors.LightGrey;
            c.ForeColor = MibezaColors.Black;
            if (DefaultSize == true)
            {
                c.Size = new System.Drawing.Size(SizeControlDefault, 20);
            }
        }

        /// <summary>
        /// Uses the same Tag rule for the font as the other overloads, with black on transparent so
        /// the group takes its parent's colour.
        /// </summary>
        public void Apply(GroupBox c, bool DefaultSize = false)
        {
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
            {
                c.Font = MibezaFonts.SmallText;
            }
            else
            {
                c.Font = MibezaFonts.Text;
            }


            c.BackColor = MibezaColors.Transparent;
            c.ForeColor = MibezaColors.Black;
        }


        /// <summary>
        /// Tag is not checked, so check boxes always use the Text font; the radio button and
        /// checked list box overloads below follow the same rule.
        /// </summary>
        public void Apply(CheckBox c, bool DefaultSize = false)
        {
            c.Font = MibezaFonts.Text;
            c.BackColor = MibezaColors.Transparent;
            c.ForeColor = MibezaColors.Black;
            if (DefaultSize == true)
            {
                c.Size = new System.Drawing.Size(SizeControlDefault, 20);

            }
        }

        public void Apply(CheckedListBox c, bool DefaultSize = false)
        {
            c.Font = MibezaFonts.Text;
            c.BackColor = MibezaColors.LightGrey;
            c.ForeColor = MibezaColors.Black;
            if (DefaultSize == true)
            {
                c.Size = new System.Drawing.Size(SizeControlDefault, 20);
            }
        }

        public void Apply(RadioButton c, bool DefaultSize = false)
        {
            c.Font = MibezaFonts.Text;
            c.BackColor = MibezaColors.Transparent;
            c.ForeColor = MibezaColors.Black;
            if (DefaultSize == true)
            {
                c.Size = new System.Drawing.Size(SizeControlDefault, 20);
            }
        }

        /// <summary>
        /// Text boxes fall back to the Header font rather than Text. Both are currently built at
        /// the same size, so only a "SmallText" Tag makes them smaller. AutoSize is set before the
        /// optional resize, so the 240×20 size is applied last.
        /// </summary>
        public void Apply(TextBox c, bool DefaultSize = false)
        {
            c.BackColor = MibezaColors.LightGrey;
            c.ForeColor = MibezaColors.Foreground;

            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
            {
                c.Font = MibezaFonts.SmallText;
            }
            else
            {
                c.Font = MibezaFonts.Header;
            }
            c.AutoSize = true;

            if (DefaultSize == true)
            {
                c.Size = new System.Drawing.Size(SizeControlDefault, 20);
            }
        }

        /// <summary>
        /// Gets the same colours, font rule, AutoSize and optional resize as the TextBox overload.
        /// </summary>
        public void Apply(SirFire3.GUI.TextBoxOnlyNumbers c, bool DefaultSize = false)
        {
            c.BackColor = MibezaColors.LightGrey;
            c.ForeColor = MibezaColors.Foreground;

            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
            {
                c.Font = MibezaFonts.SmallText;
            }
            else
            {
                c.Font = MibezaFonts.Header;
            }
            c.AutoSize = true;

            if (DefaultSize == true)
            {
                c.Size = new System.Drawing.Size(SizeControlDefault, 20);
            }

        }

        /// <summary>
        /// Labels take black text on a transparent background, the Text font unless Tag asks for
        /// SmallText, and AutoSize before the optional resize.
        /// </summary>
        public void Apply(Label c, bool DefaultSize = false)
        {

            c.BackColor = MibezaColors.Transparent;
            c.ForeColor = MibezaColors.Black;
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
            {
                c.Font = MibezaFonts.SmallText;
            }
            else
            {
                c.Font = MibezaFonts.Text;
            }
            c.AutoSize = true;
            if (DefaultSize == true)
            {
                c.Size = new System.Drawing.Size(SizeControlDefault, 20);
            }
        }

        /// <summary>
        /// The menu bar gets white text on dark grey and is always set to the Text font, whatever
        /// its Tag holds.
        /// </summary>
        public void Apply(MenuStrip c, bool DefaultSize = false)
        {
            c.BackColor = MibezaColors.DarkGrey;
            c.ForeColor = MibezaColors.White;
            c.Font = MibezaFonts.Text;
            c.AutoSize = true;
        }

        /// <summary>
        /// BackColor uses MibezaColors.Foreground (dark grey) and ForeColor uses Text (white), the
        /// reverse of the roles those names suggest elsewhere.
        /// </summary>
        public void Apply(StatusStrip c, bool DefaultSize = false)
        {
            c.Font = MibezaFonts.Text;
            c.BackColor = MibezaColors.Foreground;
            c.ForeColor = MibezaColors.Text;
            c.AutoSize = true;
        }

        /// <summary>
        /// HorizontalScroll.Maximum is set to zero before AutoScroll is turned on. The
        /// SplitterPanel overload below does the same but turns AutoSize off instead of on.
        /// </summary>
        public void Apply(SplitContainer c, bool DefaultSize = false)
        {
            c.BackColor = MibezaColors.Background;
            c.ForeColor = MibezaColors.Foreground;
            c.HorizontalScroll.Maximum = 0;
            c.AutoScroll = true;
            c.AutoSize = true;
        }

        public void Apply(SplitterPanel c, bool DefaultSize = false)
        {
            c.BackColor = MibezaColors.LightGrey;
            c.ForeColor = MibezaColors.Foreground;
            c.HorizontalScroll.Maximum = 0;
            c.AutoScroll = true;
            c.AutoSize = false;
        }

        /// <summary>
        /// Only colours are set here: white text on medium grey. The font and size of this control
        /// are left alone.
        /// </summary>
        public void Apply(Control_FAPConfigParam c, bool DefaultSize = false)
        {
            c.BackColor = MibezaColors.Background;
            c.ForeColor = MibezaColors.Text;
        }

        /// <summary>
        /// Rows are a fixed 32 pixels high whatever the TreeView font size is. With plus/minus
        /// signs and lines hidden and FullRowSelect on, the whole row shows the selection.
        /// </summary>
        public void Apply(TreeView c, bool DefaultSize = false)
        {
            c.ShowPlusMinus = false;
            c.ShowLines = false;
            c.FullRowSelect = true;
            c.ItemHeight = 32;
            c.Font = MibezaFonts.TreeView;
            c.BackColor = MibezaColors.Background;
            c.ForeColor = MibezaColors.Text;
        }

        /// <summary>
        /// Colours are not set, so buttons keep their own. Only AutoSize, the font (Header unless
        /// Tag asks for SmallText) and the optional size change.
        /// </summary>
        public void Apply(Button c, bool DefaultSize = false)
        {
            c.AutoSize = true;
            if (c.Tag != null && ((string)c.Tag).Contains("SmallText"))
            {
                c.Font = MibezaFonts.SmallText;
            }
            else
            {
                c.Font = MibezaFonts.Header;
            }
            if (DefaultSize == true)
            {
                c.Size = new System.Drawing.Size(SizeControlDefault, 20);
            }
        }

        /// <summary>
        /// Builds a new SirFireColors on each call. Color is a value type, so each assignment
        /// copies the colour. Some names change on the way: Antifire goes into Antincendio and
        /// Technological goes into Tecnologica.
        /// </summary>
        public SirFireColors GetColors()
        {

            SirFireColors ret = new SirFireColors();

            ret.DarkGrey = MibezaColors.DarkGrey;
            ret.MediumGrey = MibezaColors.MediumGrey;
            ret.LightGrey = MibezaColors.LightGrey;
            ret.Red = MibezaColors.Red;
            ret.White = MibezaColors.White;
            ret.Black = MibezaColors.Black;
            ret.Yellow = MibezaColors.Yellow;
            ret.Green = MibezaColors.Green;
            ret.Blue = MibezaColors.Blue;

            // Background and Foreground repeat the MibezaColors aliases: MediumGrey and
            // DarkGrey.
            ret.Background = MibezaColors.MediumGrey;
            ret.Foreground = MibezaColors.DarkGrey;
            // The general Selection colour comes from the Windows system highlight colour, not
            // from MibezaColors.Selection. The per-panel selections below use Red.
            ret.Selection = SystemColors.Highlight;
            ret.Text = MibezaColors.White;
            ret.Transparent = MibezaColors.Transparent;
            ret.Cyan = MibezaColors.Cyan;
            ret.DarkBlue = MibezaColors.DarkBlue;

            // Both panels are filled from the top-level colours: the left panel is white on medium
            // grey, the right panel black on light grey, and both select in red.
            ret._LeftPanel.Text = MibezaColors.White;
            ret._LeftPanel.Selection = MibezaColors.Red;
            ret._LeftPanel.Background = MibezaColors.MediumGrey;
            ret._LeftPanel.Foreground = MibezaColors.DarkGrey;

            ret._RightPanel.Text = MibezaColors.Black;
            ret._RightPanel.Selection = MibezaColors.Red;
            ret._RightPanel.Background = MibezaColors.LightGrey;
            ret._RightPanel.Foreground = MibezaColors.MediumGrey;

            ret._PointSelection.Selection = MibezaColors.PuntoSelection.Selection;
            ret._PointSelection.ZoneDefault = MibezaColors.PuntoSelection.ZoneDefault;
            ret._PointSelection.ZoneOther = MibezaColors.PuntoSelection.ZoneOther;
            ret._PointSelection.ZonesMultiple = MibezaColors.PuntoSelection.MultipleZone;
            ret._PointSelection.Escluso = MibezaColors.PuntoSelection.Escluso;

            // In the zone and both group palettes, Selection and Antifire are both red, so a
            // selected item and an anti-fire item share a colour.
            ret._ZoneSelection.Selection = MibezaColors.ZonaSelection.Selection;
            ret._ZoneSelection.Default = MibezaColors.ZonaSelection.Default;
            ret._ZoneSelection.Antincendio = MibezaColors.ZonaSelection.Antifire;
            ret._ZoneSelection.Tecnologica = MibezaColors.ZonaSelection.Technological;
            ret._ZoneSelection.Esclusa = MibezaColors.ZonaSelection.Esclusa;

            ret._GrpPuntiSelection.Selection = MibezaColors.GrpPuntiSelection.Selection;
            ret._GrpPuntiSelection.Default = MibezaColors.GrpPuntiSelection.Default;
            ret._GrpPuntiSelection.Antincendio = MibezaColors.GrpPuntiSelection.Antifire;
            ret._GrpPuntiSelection.Tecnologica = MibezaColors.GrpPuntiSelection.Technological;
            ret._GrpPuntiSelection.Escluso = MibezaColors.GrpPuntiSelection.Escluso;

            ret._GrpZoneSelection.Selection = MibezaColors.GrpZoneSelection.Selection;
            ret._GrpZoneSelection.Default = MibezaColors.GrpZoneSelection.Default;
            ret._GrpZoneSelection.Antincendio = MibezaColors.GrpZoneSelection.Antifire;
            ret._GrpZoneSelection.Tecnologica = MibezaColors.GrpZoneSelection.Technological;
            ret._GrpZoneSelection.Escluso = MibezaColors.GrpZoneSelection.Escluso;

            // The association palettes share one scheme: green for current, blue for other, orange
            // for multiple, and light grey for not associated or not present.
            ret._AssPointToZone.OutputModuleMultipleZones = MibezaColors.Associazione_Punto_Zona.OutputModuleMultipleZone;
            ret._AssPointToZone.CurrentZone = MibezaColors.Associazione_Punto_Zona.CurrentZone;
            ret._AssPointToZone.DefaultZone = MibezaColors.Associazione_Punto_Zona.DefaultZone;
            ret._AssPointToZone.OtherZone = MibezaColors.Associazione_Punto_Zona.OtherZone;
            ret._AssPointToZone.NotPresent = MibezaColors.Associazione_Punto_Zona.NotPresent;

            ret._AssPointToGrpPunti.CurrentGrpPunti = MibezaColors.Associazione_Punto_GrpPunti.CurrentGrpPunti;
            ret._AssPointToGrpPunti.OtherGrpPunti = MibezaColors.Associazione_Punto_GrpPunti.OtherGrpPunti;
            ret._AssPointToGrpPunti.NotAssociated = MibezaColors.Associazione_Punto_GrpPunti.NotAssociated;
            ret._AssPointToGrpPunti.MultipleGrpPunti = MibezaColors.Associazione_Punto_GrpPunti.MultipleGrpPunti;

            ret._AssZoneToGrpZone.CurrentGrpZone = MibezaColors.Associazione_Zona_GrpZone.CurrentGrpZone;
            ret._AssZoneToGrpZone.OtherGrpZone = MibezaColors.Associazione_Zona_GrpZone.OtherGrpZone;
            ret._AssZoneToGrpZone.NotAssociated = MibezaColors.Associazione_Zona_GrpZone.NotAssociated;
            ret._AssZoneToGrpZone.MultipleGrpZone = MibezaColors.Associazione_Zona_GrpZone.MultipleGrpZone;


            ret._AssMUToGrpZone.NotAssociated = MibezaColors.Associazione_MU_GrpZone.NotAssociated;
            ret._AssMUToGrpZone.CurrentGrpZone = MibezaColors.Associazione_MU_GrpZone.CurrentGrpZone;
            ret._AssMUToGrpZone.OtherGrpZone = MibezaColors.Associazione_MU_GrpZone.OtherGrpZone;

            return ret;
        }

        /// <summary>
        /// Copies the references held in MibezaFonts at the moment of the call. A later resize
        /// swaps in new Font objects, so an earlier result keeps the old fonts until GetFonts is
        /// called again. The first access to MibezaFonts loads the font file.
        /// </summary>
        public SirFireFonts GetFonts()
        {
            SirFireFonts ret = new SirFireFonts();
            ret.Size = MibezaFonts.Size;
            ret.Header = MibezaFonts.Header;
            ret.MenuBar = MibezaFonts.MenuBar;
            ret.TreeView = MibezaFonts.TreeView;
            ret.Text = MibezaFonts.Text;
            ret.SmallText = MibezaFonts.SmallText;

            return ret;
        }

        /// <summary>
        /// RelativeSize is an offset from FontDefaultSize, not from the current size. Two calls
        /// with 2 both give 16 pt, not 16 and then 18. Only the fonts change; controls themed
        /// earlier keep their old Font until Apply runs on them again.
        /// </summary>
        public void SetFontRelativeSizeGdiCharset(int RelativeSize, byte GdiCharSet = (byte)GDI_CharSet.DEFAULT_CHARSET)
        {
            MibezaFonts.SetFontRelativeSizeGdiCharset(RelativeSize, GdiCharSet);
        }

        /// <summary>
        /// Returns the 541 variant; GetUploadImageFileNameNew returns the other image.
        /// </summary>
        public string GetUploadImageFileName()
        {
            return UploadImageFileName541;
        }
        public string GetUploadImageFileNameNew()
        {
            return UploadImageFileName;
        }

        /// <summary>
        /// Same pairing as upload: this getter returns the 541 image and
        /// GetDownloadImageFileNameNew returns the plain one.
        /// </summary>
        public string GetDownloadImageFileName()
        {
            return DownloadImageFileName541;
        }
        public string GetDownloadImageFileNameNew()
        {
            return DownloadImageFileName;
        }

        /// <summary>
        /// When the icon file is missing from the working directory, the WinForms default icon is
        /// read through the non-public static Form.DefaultIcon property by reflection.
        /// </summary>
        public Icon GetAppIcon()
        {
            Icon ret;
            if (File.Exists(AppIconFileName))
            {
                ret = new Icon(AppIconFileName);
            }
            else
            {
                ret = (Icon)typeof(Form).GetProperty("DefaultIcon", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null, null);
            }

            return ret;
        }


        /// <summary>
        /// Base colours come first, then role aliases built from them, then nested classes that
        /// group per-screen colours from the same base set.
        /// </summary>
        public class MibezaColors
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
            /// Static readonly initialisers run in textual order, so these aliases must stay below
            /// the colours they copy. Moved above them, they would read the default empty Color.
            /// </summary>
            public static readonly Color Background = MibezaColors.MediumGrey;
            public static readonly Color Foreground = MibezaColors.DarkGrey;
            public static readonly Color Selection = MibezaColors.Red;
            public static readonly Color Text = MibezaColors.White;
            public static readonly Color Transparent = Color.Transparent;
            public static readonly Color Cyan = Color.Cyan;
            public static readonly Color DarkBlue = Color.DarkBlue;

            public class LeftPanel
            {
                public static readonly Color Text = MibezaColors.White;
                public static readonly Color Selection = MibezaColors.Red;
                public static readonly Color Background = MibezaColors.MediumGrey;
                public static readonly Color Foreground = MibezaColors.DarkGrey;
            }

            public class RightPanel
            {
                public static readonly Color Text = MibezaColors.Black;
                public static readonly Color Selection = MibezaColors.Red;
                public static readonly Color Background = MibezaColors.LightGrey;
                public static readonly Color Foreground = MibezaColors.MediumGrey;
            }


            /// <summary>
            /// Selected points are red, points in the default zone yellow, in another zone green,
            /// in several zones orange, and excluded points cyan.
            /// </summary>
            public class PuntoSelection
            {
                public static readonly Color Selection = MibezaColors.Red;
                public static readonly Color ZoneDefault = MibezaColors.Yellow;
                public static readonly Color ZoneOther = MibezaColors.Green;
                public static readonly Color MultipleZone = MibezaColors.Orange;
                public static readonly Color Escluso = MibezaColors.Cyan;
            }

            public class ZonaSelection
            {
                public static readonly Color Selection = MibezaColors.Red;
                public static readonly Color Default = MibezaColors.LightGrey;
                public static readonly Color Antifire = MibezaColors.Red;
                public static readonly Color Technological = MibezaColors.Yellow;
                public static readonly Color Esclusa = MibezaColors.Cyan;
            }

            public class GrpPuntiSelection
            {
                public static readonly Color Selection = MibezaColors.Red;
                public static readonly Color Default = MibezaColors.LightGrey;
                public static readonly Color Antifire = MibezaColors.Red;
                public static readonly Color Technological = MibezaColors.Yellow;
                public static readonly Color Escluso = MibezaColors.Cyan;
            }

            public class GrpZoneSelection
            {
                public static readonly Color Selection = MibezaColors.Red;
                public static readonly Color Default = MibezaColors.LightGrey;
                public static readonly Color Antifire = MibezaColors.Red;
                public static readonly Color Technological = MibezaColors.Yellow;
                public static readonly Color Escluso = MibezaColors.Cyan;
            }


            /// <summary>
            /// CurrentZone is green and OtherZone blue. A point whose output module serves several
            /// zones is orange.
            /// </summary>
            public class Associazione_Punto_Zona
            {
                public static readonly Color OutputModuleMultipleZone = MibezaColors.Orange;
                public static readonly Color CurrentZone = MibezaColors.Green;
                public static readonly Color DefaultZone = MibezaColors.Yellow;
                public static readonly Color OtherZone = MibezaColors.Blue;
                public static readonly Color NotPresent = MibezaColors.LightGrey;
            }

            public class Associazione_Punto_GrpPunti
            {
                public static readonly Color NotAssociated = MibezaColors.LightGrey;
                public static readonly Color CurrentGrpPunti = MibezaColors.Green;
                public static readonly Color MultipleGrpPunti = MibezaColors.Orange;
                public static readonly Color OtherGrpPunti = MibezaColors.Blue;
            }

            public class Associazione_Zona_GrpZone
            {
                public static readonly Color NotAssociated = MibezaColors.LightGrey;
                public static readonly Color CurrentGrpZone = MibezaColors.Green;
                public static readonly Color MultipleGrpZone = MibezaColors.Orange;
                public static readonly Color OtherGrpZone = MibezaColors.Blue;
            }

            public class Associazione_MU_GrpZone
            {
                public static readonly Color NotAssociated = MibezaColors.LightGrey;
                public static readonly Color CurrentGrpZone = MibezaColors.Green;
                public static readonly Color MultipleGrpZone = MibezaColors.Orange;
                public static readonly Color OtherGrpZone = MibezaColors.Blue;
            }

        }

        /// <summary>
        /// Process-wide fonts shared by every theme call. The static constructor loads the font
        /// file once; resizing replaces all five Font fields together.
        /// </summary>
        public static class MibezaFonts
        {
            /// <summary>
            /// Set to FontDefaultSize by the static constructor. Resizing does not change it,
            /// because the parameter of the same name in SetFontSizeGdiCharset hides this field.
            /// </summary>
            public static int Size;
            /// <summary>
            /// Each resize replaces these fields with new Font objects, so code that kept an
            /// earlier reference still holds the old size.
            /// </summary>
            public static Font Header;
            public static Font MenuBar;
            public static Font TreeView;
            public static Font Text;
            public static Font SmallText;

            /// <summary>
            /// Kept in a static field, so the collection lives as long as the fonts built from
            /// Family.
            /// </summary>
            private static PrivateFontCollection pfc;

            /// <summary>
            /// The family of the font file. Mono's libgdiplus can't measure a font of a
            /// PrivateFontCollection, so there the installed family of the same name is used.
            /// </summary>
            private static FontFamily Family;

            /// <summary>
            /// Runs on first access to any member. If the font file is missing or unreadable, or
            /// contains no family, the failure surfaces as TypeInitializationException, and every
            /// later access to MibezaFonts throws again.
            /// </summary>
            static MibezaFonts()
            {
                Size = FontDefaultSize;
                Size = FontDefaultSize;

                pfc = new PrivateFontCollection();

                //Carico fonts in PrivateFontCollection
                pfc.AddFontFile(FontFile);
                Family = Type.GetType("Mono.Runtime") == null ? pfc.Families[0] : new FontFamily(pfc.Families[0].Name);

                // Starts at 14 pt with SmallText at 12 pt and the default GDI charset.
                SetFontSizeGdiCharset(FontDefaultSize, (byte)GDI_CharSet.DEFAULT_CHARSET);
            }

            /// <summary>
            /// Creates five new Font objects at the given point size, with SmallText two points
            /// smaller. Size must therefore exceed 2, or the Font constructor throws
            /// ArgumentException for a non-positive size.
            /// </summary>
            private static void SetFontSizeGdiCharset(int Size, byte GdiCharSet)
            {
                Header = new Font(Family, Size, FontStyle.Regular, GraphicsUnit.Point, GdiCharSet);
                MenuBar = new Font(Family, Size, FontStyle.Regular, GraphicsUnit.Point, GdiCharSet);
                TreeView = new Font(Family, Size, FontStyle.Regular, GraphicsUnit.Point, GdiCharSet);
                Text = new Font(Family, Size, FontStyle.Regular, GraphicsUnit.Point, GdiCharSet);
                SmallText = new Font(Family, Size - 2, FontStyle.Regular, GraphicsUnit.Point, GdiCharSet);
            }

            /// <summary>
            /// Example: RelativeSize -3 gives 11 pt fonts with SmallText at 9 pt. Any RelativeSize
            /// of -12 or lower makes SmallText zero or negative and throws.
            /// </summary>
            public static void SetFontRelativeSizeGdiCharset(int RelativeSize, byte GdiCharSet)
            {
                int newSize = FontDefaultSize + RelativeSize;
                SetFontSizeGdiCharset(newSize, GdiCharSet);
            }


        }
    }

    /// <summary>
    /// A top-level LeftPanel with instance fields, separate from the nested static
    /// MibezaColors.LeftPanel. The names match, but they are different types.
    /// </summary>
    public class LeftPanel
    {
        public Color Text;
        public Color Selection;
        public Color Background;
        public Color Foreground;
    }

    /// <summary>
    /// Holds per-instance point-selection colours. GetColors fills these from
    /// MibezaColors.PuntoSelection, with MultipleZone going into ZonesMultiple.
    /// </summary>
    public class PointSelection
    {
        public Color Selection;
        public Color ZoneDefault;
        public Color ZoneOther;
        public Color ZonesMultiple;
        public Color Escluso;
    }
}
