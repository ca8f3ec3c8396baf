/*
 * Builds a WinForms context menu for a grid of device points. Its items let the user add a device
 * of a chosen type or remove one, and mark a point as an IOM500 or IO502 module. They also set a
 * point's zone or point group. The constructor builds the menu tree once and wires every handler.
 * OnPointMenu_Show_Click must run before any handler: it stores the clicked point's ID in
 * SelectedPoint_IDX. It then turns items on or off to match that point's state and shows the menu.
 * Each click handler passes SelectedPoint_IDX to the static Control_Punti, which holds the point
 * grid and the selected line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls.Panels;
using SirFire3.Controls.Panels.Control_PuntoInsertGrpPunti;
using SirFire3.Controls.Panels.Control_PuntoInsertZone;
using SirFire3.GUI.Panels;
using SirFire3.Lang;

namespace SirFire3.GUI
{
    public class Control_Punto_ContextMenu
    {
        private ContextMenu Point_Menu;
        private MenuItem Point_Add;
        private MenuItem Point_Remove;
        private MenuItem Point_IO500;
        private MenuItem Point_IO502;
        private MenuItem SetIOM500;
        private MenuItem UnsetIOM500;
        private MenuItem SetIO502;
        private MenuItem UnsetIO502;
        private MenuItem Zone_SetTo;
        private MenuItem Zone_Custom;
        private MenuItem Zone_Default;
        private MenuItem GrpPunti_SetTo;
        private MenuItem GrpPunti_Custom;

        /// <summary>
        /// Scratch value, reused in the constructor only to turn each enum value into its localized
        /// description.
        /// </summary>
        private PuntoType Type;

        /// <summary>
        /// ID of the point last right-clicked. The click handlers act on this index, so they only
        /// work after the menu has been shown.
        /// </summary>
        private int SelectedPoint_IDX;

        public Control_Punto_ContextMenu()
        {
            Point_Menu = new ContextMenu();

            Point_Add = new MenuItem(Language.GetString("AddDevice"));
            Point_Remove = new MenuItem(Language.GetString("RemoveDevice"));

            Point_IO500 = new MenuItem(PuntoCodFWType.IOM500_String);
            Point_IO502 = new MenuItem(PuntoCodFWType.IO502_String);

            Zone_SetTo = new MenuItem(Language.GetString("SetToZone"));
            Zone_Custom = new MenuItem(Language.GetString("ChooseZone"));
            Zone_Default = new MenuItem(Language.GetString("DefaultZone"));

            GrpPunti_SetTo = new MenuItem(Language.GetString("SetToGrpPunti"));
            GrpPunti_Custom = new MenuItem(Language.GetString("ChooseGrpPunti"));


            // A single PuntoType is reused for every enum value in the add-device loop below
            // instead of creating one per item.
            Type = new PuntoType();

            Point_Menu.MenuItems.Add(Point_Add);
            Point_Menu.MenuItems.Add(Point_Remove);

            Point_Menu.MenuItems.Add("-");

            Point_Menu.MenuItems.Add(Point_IO500);

            // The brand name picks which set of resource keys labels the four IOM500/IO502
            // sub-items. The menu structure and handlers are the same either way.
            if (Conf.Settings.Brand.ToLower().Contains("mibeza"))
            {
                SetIOM500 = new MenuItem(Language.GetString("AddIOM500_Mibeza"));
                UnsetIOM500 = new MenuItem(Language.GetString("RemoveIOM500_Mibeza"));
                SetIO502 = new MenuItem(Language.GetString("AddIO502_Mibeza"));
                UnsetIO502 = new MenuItem(Language.GetString("RemoveIO502_Mibeza"));
            }
            else
            {
                SetIOM500 = new MenuItem(Language.GetString("AddIOM500_Belbedex"));
                UnsetIOM500 = new MenuItem(Language.GetString("RemoveIOM500_Belbedex"));
                SetIO502 = new MenuItem(Language.GetString("AddIOM502_Belbedex"));
                UnsetIO502 = new MenuItem(Language.GetString("RemoveIOM502_Belbedex"));
            }

            Point_IO500.MenuItems.Add(SetIOM500);
            Point_IO500.MenuItems.Add(UnsetIOM500);

            // The remove items start disabled. OnPointMenu_Show_Click sets their real state each
            // time the menu opens.
            UnsetIOM500.Enabled = false;

            Point_Menu.MenuItems.Add(Point_IO502);

            Point_IO502.MenuItems.Add(SetIO502);
            Point_IO502.MenuItems.Add(UnsetIO502);

            UnsetIO502.Enabled = false;

            Point_Menu.MenuItems.Add("-");

            // One add-device item is created per Punto.Tipo_e value, skipping the zero value.
            // Every item shares OnPoint_Add_Click, which recovers the type from the item's text.
            foreach (var en in EnumLocalized<Punto.Tipo_e>.GetValuesList())
                if (en != 0)
                {
                    Type.Value = en;
                    MenuItem m = new MenuItem(Type.GetDescription());
                    Point_Add.MenuItems.Add(m);
                    m.Click += OnPoint_Add_Click; // Event Handler
                }

            Point_Menu.MenuItems.Add(Zone_SetTo);
            Zone_SetTo.MenuItems.Add(Zone_Custom);
            Zone_SetTo.MenuItems.Add("-");
            Zone_SetTo.MenuItems.Add(Zone_Default);

            Point_Menu.MenuItems.Add("-");

            Point_Menu.MenuItems.Add(GrpPunti_SetTo);
            GrpPunti_SetTo.MenuItems.Add(GrpPunti_Custom);

            // Event Handler
            Point_Remove.Click += OnPoint_Remove_Click;
            SetIOM500.Click += OnSetIOM500;
            UnsetIOM500.Click += OnUnsetIOM500;

            SetIO502.Click += OnSetIO502;
            UnsetIO502.Click += OnUnsetIO502;

            Zone_Custom.Click += OnZone_SetCustom_Click;
            Zone_Default.Click += OnZone_SetDefault_Click;

            GrpPunti_Custom.Click += OnGrpPunti_SetCustom_Click;

            // Resets the texts of the five main items from the current language. The group and
            // module items keep the texts set above.
            ApplyLanguage();
        }

        /// <summary>
        /// Shows the group chooser as a modal dialog, with a finder object that reads the chosen
        /// group from it. On OK, the selected point is saved before its group is set. The dialog is
        /// disposed after either result.
        /// </summary>
        private void OnGrpPunti_SetCustom_Click(object sender, EventArgs e)
        {
            var control = new Punti_InsertGrpPunti();
            var finder = new Control_Punti_InsertGrpPunti(control);
            var res = control.ShowDialog();
            if (res == DialogResult.OK)
            {
                Control_Punti.SaveSelectedPoint();
                Control_Punti.SetGrpPunti(SelectedPoint_IDX, finder.GetGrpPunti());
            }

            control.Dispose();
        }



        /// <summary>
        /// These four handlers forward straight to Control_Punti with the stored point index. Which
        /// of them can be clicked is decided in OnPointMenu_Show_Click.
        /// </summary>
        private void OnUnsetIOM500(object sender, EventArgs e)
        {
            Control_Punti.UnsetIOM500(SelectedPoint_IDX);
        }

        private void OnSetIOM500(object sender, EventArgs e)
        {
            Control_Punti.SetIOM500(SelectedPoint_IDX);
        }

        private void OnUnsetIO502(object sender, EventArgs e)
        {
            Control_Punti.UnsetIO502(SelectedPoint_IDX);
        }

        private void OnSetIO502(object sender, EventArgs e)
        {
            Control_Punti.SetIO502(SelectedPoint_IDX);
        }



        private void ApplyLanguage()
        {
            Point_Add.Text = Language.GetString("AddDevice");
            Point_Remove.Text = Language.GetString("RemoveDevice");
            Zone_SetTo.Text = Language.GetString("SetToZone");
            Zone_Custom.Text = Language.GetString("ChooseZone");
            Zone_Default.Text = Language.GetString("DefaultZone");
        }

        /// <summary>
        /// Saves the selected point first, then assigns Data_Zone.Default_Zone without asking the
        /// user.
        /// </summary>
        private void OnZone_SetDefault_Click(object sender, EventArgs e)
        {
            Control_Punti.SaveSelectedPoint();
            Control_Punti.SetZone(SelectedPoint_IDX, Data_Zone.Default_Zone);
        }

        /// <summary>
        /// Same flow as the group chooser: modal zone dialog, save the selected point and apply the
        /// chosen zone only on OK, then dispose.
        /// </summary>
        private void OnZone_SetCustom_Click(object sender, EventArgs e)
        {
            var control = new Punti_InsertZone();
            var finder = new Control_Punti_InsertZone(control);
            var res = control.ShowDialog();
            if (res == DialogResult.OK)
            {
                Control_Punti.SaveSelectedPoint();
                Control_Punti.SetZone(SelectedPoint_IDX, finder.GetZona());
            }

            control.Dispose();
        }

        private void OnPoint_Remove_Click(object sender, EventArgs e)
        {
            Control_Punti.Remove(SelectedPoint_IDX);
        }

        /// <summary>
        /// The enum value is looked up from the clicked item's displayed text. This depends on each
        /// description being unique and still matching the text set at construction.
        /// </summary>
        private void OnPoint_Add_Click(object sender, EventArgs e)
        {
            var type = EnumLocalized<Punto.Tipo_e>.ValueFromDescription(((MenuItem) sender).Text);
            Control_Punti.SetType(type);
        }

        /// <summary>
        /// Runs when a point is right-clicked: it records the point's ID, sets the enabled state of
        /// every item for that point and opens the menu at (x, y) relative to the point control.
        /// </summary>
        public void OnPointMenu_Show_Click(Punti_UserControl sender, int x, int y)
        {
            SelectedPoint_IDX = sender.ID;

            // The point is looked up in the grid by the currently selected line and the clicked
            // point's ID.
            var point = Control_Punti.MyPunti[Control_Punti.SelectedLine_IDX, SelectedPoint_IDX];

            // Remove, zone and group actions are offered only for a point that reports itself
            // present. The module checks further down can override Remove.
            if (point.IsPresent())
            {
                Point_Remove.Enabled = true;
                Zone_SetTo.Enabled = true;
                GrpPunti_SetTo.Enabled = true;
            }
            else
            {
                Point_Remove.Enabled = false;
                Zone_SetTo.Enabled = false;
                GrpPunti_SetTo.Enabled = false;
            }

            // Settings IO500
            if (!(point.ID > 125)) // IO500 alert zone!
            {
                Point_IO500.Enabled = true;
                Point_IO502.Enabled = true;
                // An empty point (type _00_Non_presente) can become either module type, and there
                // is nothing yet to remove.
                if (point.Tipo.Value == Punto.Tipo_e._00_Non_presente)
                {
                    SetIOM500.Enabled = true;
                    UnsetIOM500.Enabled = false;

                    SetIO502.Enabled = true;
                    UnsetIO502.Enabled = false;
                }
                else if (point is AppEngine.Engine.Punti.Types.IIOM500 || point is AppEngine.Engine.Punti.Types.IIO502)
                {
                    var io500 = (AppEngine.Engine.Punti.Types.IIOM500) point;
                    var io502 = (AppEngine.Engine.Punti.Types.IIO502) point;

                    // For a point that is already an IOM500, the set item is turned off (!true is
                    // false). Remove is offered only on the module's first point, and all IO502
                    // actions are off. For example, the first point of an IOM500 gets Set off,
                    // Unset on and both IO502 items off.
                    if (io500.IsIOM500)
                    {
                        SetIOM500.Enabled = !io500.IsIOM500;
                        UnsetIOM500.Enabled = io500.IsIOM500_First;

                        SetIO502.Enabled = false;
                        UnsetIO502.Enabled = false;
                    }
                    else if (io502.IsIO502)
                    {
                        SetIO502.Enabled = !io502.IsIO502;
                        UnsetIO502.Enabled = io502.IsIO502_First;

                        SetIOM500.Enabled = false;
                        UnsetIOM500.Enabled = false;
                    }
                    else
                    {
                        SetIOM500.Enabled = false;
                        UnsetIOM500.Enabled = false;

                        SetIO502.Enabled = false;
                        UnsetIO502.Enabled = false;
                    }
                }
                else
                {
                    SetIOM500.Enabled = false;
                    UnsetIOM500.Enabled = false;

                    SetIO502.Enabled = false;
                    UnsetIO502.Enabled = false;
                }
            }
            else
            {
                // Settings IO500
                Point_IO500.Enabled = false;
                // Above the ID cutoff both module submenus are off. Their sub-items keep whatever
                // state they had but cannot be reached.
                Point_IO502.Enabled = false;
            }

            // Controllo la revisione del Firmware per l'IO502
            if (FirmwareVersion.GetRevision() < 25)
            {
                // Applied after the checks above, so a firmware revision below 25 turns off the
                // IO502 submenu for every point.
                Point_IO502.Enabled = false;
            }

            // Add Devices
            Point_Add.Enabled = true;

            // A point inside an IOM500 keeps the add menu, renamed to a change action. Only the
            // output-module and stable-input types stay enabled, matched by their localized
            // descriptions, and removal is blocked.
            if (point is AppEngine.Engine.Punti.Types.IIOM500 && ((AppEngine.Engine.Punti.Types.IIOM500) point).IsIOM500)
            {
                Point_Add.Text = Language.GetString("ChangeIOM500");
                Point_Remove.Enabled = false;

                foreach (MenuItem item in Point_Add.MenuItems)
                    if ((item.Text == EnumLocalized<Punto.Tipo_e>.DescriptionFromValue(Punto.Tipo_e._03_Modulo_Uscita)) || 
                        (item.Text == EnumLocalized<Punto.Tipo_e>.DescriptionFromValue(Punto.Tipo_e._09_Ingresso_Stabile)))
                        item.Enabled = true;
                    else
                        item.Enabled = false;
            }
            else if (point is AppEngine.Engine.Punti.Types.IIO502 && ((AppEngine.Engine.Punti.Types.IIO502) point).IsIO502)
            {
                // A point inside an IO502 allows neither adding nor removing. The add item's text
                // is left as it was.
                Point_Add.Enabled = false;
                Point_Remove.Enabled = false;
            }
            else
            {
                // Other points get back the default add text, Remove and every type item, undoing
                // any changes made by an earlier IOM500 selection.
                Point_Add.Text = Language.GetString("AddDevice");
                Point_Remove.Enabled = true;

                foreach (MenuItem item in Point_Add.MenuItems)
                    item.Enabled = true;
            }

            Point_Menu.Show(sender, new Point(x, y));
        }
    }
}
