/*
 * Contract for a visual theme. It returns image file names, colours, fonts and an application
 * icon, and it applies styling to WinForms controls. The many Apply overloads are chosen at
 * compile time by the argument's static type, and Apply(object) accepts any other argument. Most
 * overloads take an optional DefaultSize flag that defaults to false.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SirFire3.Theme
{
    public interface ISirFireTheme
    {
        string GetLogoFileName();
        string GetUploadImageFileName();
        string GetUploadImageFileNameNew();
        string GetDownloadImageFileName();
        string GetDownloadImageFileNameNew();

        SirFireColors GetColors();
        SirFireFonts GetFonts();
        /// <summary>
        /// GdiCharSet defaults to 0x01 when the caller omits it.
        /// </summary>
        void SetFontRelativeSizeGdiCharset(int RelativeSize, byte GdiCharSet = 0x01);
        Icon GetAppIcon();

        /// <summary>
        /// Takes object, so callers can pass any item without casting first.
        /// </summary>
        void ApplyTheme(object item);
        void Apply(object c, bool DefaultSize = false);
        /// <summary>
        /// The Form overload is the only one without a DefaultSize parameter.
        /// </summary>
        void Apply(Form c);
        void Apply(Control c, bool DefaultSize = false);
        void Apply(NumericUpDown c, bool DefaultSize = false);
        void Apply(TrackBar c, bool DefaultSize = false);
        void Apply(ToolStripStatusLabel c, bool DefaultSize = false);
        void Apply(Panel c, bool DefaultSize = false);
        void Apply(ComboBox c, bool DefaultSize = false);
        void Apply(GroupBox c, bool DefaultSize = false);
        void Apply(CheckBox c, bool DefaultSize = false);
        void Apply(RadioButton c, bool DefaultSize = false);
        void Apply(TextBox c, bool DefaultSize = false);
        /// <summary>
        /// TextBoxOnlyNumbers has its own overload, so a variable of that static type binds here
        /// and not to the TextBox overload.
        /// </summary>
        void Apply(GUI.TextBoxOnlyNumbers c, bool DefaultSize = false);
        void Apply(Label c, bool DefaultSize = false);
        void Apply(MenuStrip c, bool DefaultSize = false);
        void Apply(StatusStrip c, bool DefaultSize = false);
        void Apply(SplitContainer c, bool DefaultSize = false);
        /// <summary>
        /// SplitterPanel is listed separately from Panel, so a SplitterPanel variable binds to this
        /// overload.
        /// </summary>
        void Apply(SplitterPanel c, bool DefaultSize = false);
        void Apply(Controls.Control_FAPConfigParam c, bool DefaultSize = false);
        void Apply(TreeView c, bool DefaultSize = false);
        void Apply(Button c, bool DefaultSize = false);
    }



}
