/*
 * Picks a brand-specific theme once and then routes WinForms objects to it for styling.
 * Constructing SirFireTheme picks the theme from the brand string and stores it, with its colors
 * and fonts, in static properties. Every static Apply method reads ActiveTheme, so a SirFireTheme
 * must be constructed before any of them runs. Apply(object) checks the runtime type and calls the
 * matching typed overload, and each typed overload forwards to the theme's own overload for that
 * type. ApplyTheme styles a whole object by passing the values of its public fields to the theme.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LibFAPLogger;
using SirFire3.Exception;
using SirFire3.Controls;
using SirFire3.GUI;

namespace SirFire3.Theme
{
    public class SirFireTheme
    {
        /// <summary>
        /// These are static and shared by all instances. Each successful construction replaces all
        /// three for the whole program, and a failed one leaves the earlier values in place.
        /// </summary>
        public static SirFireColors ThemeColors { get; private set; }
        public static SirFireFonts ThemeFonts { get; private set; }
        public static ISirFireTheme ActiveTheme { get; private set; }

        /// <summary>
        /// Matching is a case-insensitive substring search, so "My Mibeza Panel" selects
        /// MibezaTheme. Belbedex is tested first, so a string containing both names gets
        /// BelbedexTheme. A null brand fails at ToLower, and any other unmatched string throws
        /// FAPException before any property is set.
        /// </summary>
        public SirFireTheme(string brand)
        {
            if (brand.ToLower().Contains("belbedex"))
                ActiveTheme = new BelbedexTheme();
            else if (brand.ToLower().Contains("mibeza"))
                ActiveTheme = new MibezaTheme();
            else
                throw new FAPException("Unknown Brand", true);

            // Colors and fonts are read only after ActiveTheme is set, so all three describe the
            // same theme.
            ThemeColors = ActiveTheme.GetColors();
            ThemeFonts = ActiveTheme.GetFonts();
        }

        /// <summary>
        /// Reads every public field of item through reflection (Type.GetFields returns public
        /// instance and static fields) and hands each value, null included, straight to
        /// ActiveTheme.Apply with DefaultSize false. This skips the type checks in Apply(object).
        /// Non-public fields are not visited, and a null item does nothing.
        /// </summary>
        public static void ApplyTheme(object item)
        {
            if (item != null)
            {
                Type type = item.GetType();
                List<FieldInfo> FieldList = new List<FieldInfo>(type.GetFields());
                foreach (FieldInfo item1 in FieldList)
                {
                    object item2 = item1.GetValue(item);
                    ActiveTheme.Apply(item2, false);
                }
            }
        }

        /// <summary>
        /// Entry point for callers holding only an object. Null is ignored; otherwise the object is
        /// styled by its runtime type. DefaultSize is passed on to every overload except the Form
        /// one, which takes no such flag.
        /// </summary>
        public static void Apply(object c, bool DefaultSize = false)
        {
            if (c != null)
            {
                // Arrays are styled element by element through this same method, so nested arrays
                // recurse. The array object itself then also goes on to the type checks below.
                if (c.GetType().IsArray)
                {
                    object[] objArray = c as object[];
                    for (int i = 0; i < objArray.Length; i++)
                    {
                        Apply(objArray[i], DefaultSize);
                    }
                }
                // The first matching check wins, so each object reaches only one overload. For
                // types that derive from one another, the order decides which overload runs.
                // ToolStripStatusLabel is not a Control, so it needs its own check. Control
                // catches any control not listed, and a TableLayoutPanel that reaches its branch
                // is left unstyled.
                if (c is Form)
                    Apply(c as Form);
                else if (c is NumericUpDown)
                    Apply(c as NumericUpDown, DefaultSize);
                else if (c is TrackBar)
                    Apply(c as TrackBar, DefaultSize);
                else if (c is ToolStripStatusLabel)
                    Apply(c as ToolStripStatusLabel, DefaultSize);
                else if (c is Panel)
                    Apply(c as Panel, DefaultSize);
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
                else if (c is TextBoxOnlyNumbers)
                    Apply(c as TextBoxOnlyNumbers, DefaultSize);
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
                else if (c is Control_FAPConfigParam)
                    Apply(c as Control_FAPConfigParam, DefaultSize);
                else if (c is TreeView)
                    Apply(c as TreeView, DefaultSize);
                else if (c is Button)
                    Apply(c as Button, DefaultSize);
                else if (c is TableLayoutPanel)
                {
                }
                else if (c is CheckedListBox)
                    Apply(c as CheckedListBox, DefaultSize);
                else if (c is Control)
                    Apply(c as Control, DefaultSize);
                else
                {
                    // Objects that are neither listed nor a Control, such as a plain string, are
                    // only logged with their type name and are left unchanged.
                    FAPLog.App("c = " + c.GetType(), FAPLog.Type.Error);
                    FAPLog.App("UNKNOWN TYPE", FAPLog.Type.Error);
                }
            }
        }

        /// <summary>
        /// Each typed overload below forwards its argument unchanged. The parameter's static type
        /// is the listed class, so the compiler picks the theme's overload for that class, and the
        /// casts inside some of them do not change that choice.
        /// </summary>
        public static void Apply(Form c)
        {
            ActiveTheme.Apply(c);
        }

        public static void Apply(Control c, bool DefaultSize = false)
        {
            ActiveTheme.Apply(c, DefaultSize);
        }

        public static void Apply(NumericUpDown c, bool DefaultSize = false)
        {
            ActiveTheme.Apply(c, DefaultSize);
        }

        public static void Apply(TrackBar c, bool DefaultSize = false)
        {
            ActiveTheme.Apply(c, DefaultSize);
        }

        public static void Apply(ToolStripStatusLabel c, bool DefaultSize = false)
        {
            ActiveTheme.Apply((ToolStripStatusLabel)c, DefaultSize);
        }

        public static void Apply(Panel c, bool DefaultSize = false)
        {
            ActiveTheme.Apply((Panel)c, DefaultSize);
        }

        public static void Apply(ComboBox c, bool DefaultSize = false)
        {
            ActiveTheme.Apply((ComboBox)c, DefaultSize);
        }

        public static void Apply(GroupBox c, bool DefaultSize = false)
        {
            ActiveTheme.Apply((GroupBox)c, DefaultSize);
        }

        public static void Apply(CheckBox c, bool DefaultSize = false)
        {
            ActiveTheme.Apply((CheckBox)c, DefaultSize);
        }

        public static void Apply(RadioButton c, bool DefaultSize = false)
        {
            ActiveTheme.Apply((RadioButton)c, DefaultSize);
        }

        public static void Apply(TextBox c, bool DefaultSize = false)
        {
            ActiveTheme.Apply((TextBox)c, DefaultSize);
        }

        public static void Apply(TextBoxOnlyNumbers c, bool DefaultSize = false)
        {
            ActiveTheme.Apply((TextBoxOnlyNumbers)c, DefaultSize);
        }

        public static void Apply(Label c, bool DefaultSize = false)
        {
            ActiveTheme.Apply((Label)c, DefaultSize);
        }

        public static void Apply(MenuStrip c, bool DefaultSize = false)
        {
            ActiveTheme.Apply(c, DefaultSize);
        }

        public static void Apply(StatusStrip c, bool DefaultSize = false)
        {
            ActiveTheme.Apply((StatusStrip)c, DefaultSize);
        }

        public static void Apply(SplitContainer c, bool DefaultSize = false)
        {
            ActiveTheme.Apply(c, DefaultSize);
        }

        public static void Apply(SplitterPanel c, bool DefaultSize = false)
        {
            ActiveTheme.Apply(c, DefaultSize);
        }

        public static void Apply(Control_FAPConfigParam c, bool DefaultSize = false)
        {
            ActiveTheme.Apply(c, DefaultSize);
        }

        public static void Apply(TreeView c, bool DefaultSize = false)
        {
            ActiveTheme.Apply(c, DefaultSize);
        }

        public static void Apply(Button c, bool DefaultSize = false)
        {
            ActiveTheme.Apply(c, DefaultSize);
        }

        /// <summary>
        /// Unlike the others, this overload passes the list as Control, so the theme's general
        /// Control handling styles it.
        /// </summary>
        public static void Apply(CheckedListBox c, bool DefaultSize = false)
        {
            ActiveTheme.Apply((Control)c, DefaultSize);
        }
    }

}
