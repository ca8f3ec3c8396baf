/*
 * Builds the right-click menu for a zone button. A configure submenu lists every mode of the
 * antifire and technological types, and a group submenu opens the group-zone dialog. Choosing a
 * mode sets the type first and then the mode through Control_Zone. Choosing a group applies it to
 * the zone index remembered when the menu was opened.
 */
using System;
using System.Windows.Forms;

using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using SirFire3.Controls.Panels.Control_ZoneInsertGrpZone;

namespace SirFire3.Controls.Panels
{
    public class Control_Zona_ContextMenu
    {
        private System.Windows.Forms.ContextMenu Zone_Menu;
        private System.Windows.Forms.MenuItem Zone_Configure;
        private System.Windows.Forms.MenuItem Zone_Antifire;
        private System.Windows.Forms.MenuItem Zone_Tech;
        private System.Windows.Forms.MenuItem Zone_Associate;
        private System.Windows.Forms.MenuItem GrpZone_SetTo;

        /// <summary>
        /// Zero-based index of the zone the menu was last opened on; OnZoneMenu_Show_Click sets it
        /// and the group dialog handler reads it.
        /// </summary>
        private int SelectedZone_IDX;

        public Control_Zona_ContextMenu()
        {
            Zone_Menu = new System.Windows.Forms.ContextMenu();

            // Created without text; ApplyLanguage gives them the type names at the end of the
            // constructor.
            Zone_Antifire = new System.Windows.Forms.MenuItem();
            Zone_Tech = new System.Windows.Forms.MenuItem();

            Zone_Configure = new MenuItem(Language.GetString("Zone_Configure"));
            Zone_Associate = new MenuItem(Language.GetString("SetToGrpZone"));
            GrpZone_SetTo = new MenuItem(Language.GetString("ChooseGrpZone"));

            Zone_Menu.MenuItems.Add(Zone_Configure);
            Zone_Configure.MenuItems.Add(Zone_Antifire);
            Zone_Configure.MenuItems.Add(Zone_Tech);

            foreach (string element in ZonaModoType.GetModeList(Zona.Tipo_e._01_Antincendio))
            {
                MenuItem item = new MenuItem(element);
                Zone_Antifire.MenuItems.Add(item);
                // Every mode item shares one handler, which recovers the mode from the item's own
                // text, so the text must stay the name GetModeList returned.
                item.Click += Zone_AntifireSetTypeAndZone_Click;
            }

            foreach (string element in ZonaModoType.GetModeList(Zona.Tipo_e._02_Tecnologico))
            {
                MenuItem item = new MenuItem(element);
                Zone_Tech.MenuItems.Add(item);
                item.Click += Zone_TechSetTypeAndZone_Click;
            }

            // A "-" caption makes WinForms draw a separator.
            Zone_Menu.MenuItems.Add("-");

            Zone_Menu.MenuItems.Add(Zone_Associate);
            Zone_Associate.MenuItems.Add(GrpZone_SetTo);
            GrpZone_SetTo.Click += OnGrpZone_SetCustom_Click;

            ApplyLanguage();
        }

        private void ApplyLanguage()
        {
            Zone_Antifire.Text = ZonaTipoType.GetName(Zona.Tipo_e._01_Antincendio);
            Zone_Tech.Text = ZonaTipoType.GetName(Zona.Tipo_e._02_Tecnologico);
        }

        private void Zone_AntifireSetTypeAndZone_Click(object sender, EventArgs e)
        {
            // The clicked text is mapped back to a mode, then the type is set before the mode.
            Zona.Modo_e mode = ZonaModoType.GetZoneModeType(((MenuItem)sender).Text);

            Control_Zone.SetZoneType(Zona.Tipo_e._01_Antincendio);
            Control_Zone.SetZoneMode(mode);
        }

        private void Zone_TechSetTypeAndZone_Click(object sender, EventArgs e)
        {
            Zona.Modo_e mode = ZonaModoType.GetZoneModeType(((MenuItem)sender).Text);

            Control_Zone.SetZoneType(Zona.Tipo_e._02_Tecnologico);
            Control_Zone.SetZoneMode(mode);
        }

        public void OnZoneMenu_Show_Click(Zone_UserControl sender, int x, int y)
        {
            // Zones with ID 0 or less get no menu; ID 5, for example, is stored as index 4.
            if (sender.ID > 0)
            {
                SelectedZone_IDX = sender.ID - 1;
                Zone_Menu.Show(sender, new System.Drawing.Point(x, y));
            }
        }

        private void OnGrpZone_SetCustom_Click(object sender, EventArgs e)
        {
            Zone_InsertGrpZone window = new Zone_InsertGrpZone();
            Control_Zone_InsertGrpZone control = new Control_Zone_InsertGrpZone(window);

            // The group is applied only when the dialog closes with OK; the form is disposed in
            // either case.
            if(window.ShowDialog() == DialogResult.OK)
            {
                Control_Zone.SetGrpZone(SelectedZone_IDX, control.GetGrpZone());
            }

            window.Dispose();
        }
    }
}
