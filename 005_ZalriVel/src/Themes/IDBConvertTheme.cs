/*
 * Contract for a visual theme: image file names, colour and font sets, the app icon, and methods
 * that apply it to given objects.
 */
using System;
using System.Drawing;

namespace ZalriVel.Themes
{
    public interface IDBConvertTheme
    {
        String GetLogoFileName();
        String GetUploadImageFileName();
        String GetDownloadImageFileName();
        SirFireColors GetColors();
        SirFireFonts GetFonts();
        Icon GetAppIcon();
        void ApplyTheme(Object item);
        void Apply(Object c, Boolean DefaultSize = false);

    }
}
