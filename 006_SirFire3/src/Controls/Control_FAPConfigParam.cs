/*
 * Base class for the configuration pages shown as tree nodes. Each instance hands its init, load,
 * save and restore callbacks to the main window when it is constructed. When selected, it moves
 * its view into the right-hand split panel, reloads values from the data model and repaints once.
 * When deselected, it stores its values back into MyBaseData. Subclasses supply the view,
 * ApplyLanguage, RestoreParams and StoreParams, and DirtyRegister connects their input controls to
 * the shared static Dirty event.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.GUI;
using System;
using System.Windows.Forms;
using SirFire3.Theme;
using SirFire3.Lang;
using System.Runtime.InteropServices;
using System.Drawing;
using SirFire3.Controls;
using SirFire3.GUI.Controls;

namespace SirFire3.Controls
{
    public abstract class Control_FAPConfigParam : TreeNode, IFAPParamConfigurator
    {
        protected Control MyBaseView;
        public FAPConfigParam MyBaseData;

        public String Label;

        /// <summary>
        /// Win32 message id: sent with false it stops the control from repainting, and sent with
        /// true it lets the control repaint again.
        /// </summary>
        const int WM_SETREDRAW = 11;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);

        public abstract void ApplyLanguage();

        public abstract void RestoreParams();

        public abstract FAPConfigParam StoreParams();

        public static event EventHandler Dirty = null;

        public Control_FAPConfigParam()
        {
            Label = "Default label";
            FAPDataModel MyData = FAPDataModel.GetInstance();

            SirFireTheme.Apply(this, false);
            // The methods are bound as delegates, so when the main window runs its lists it calls
            // the subclass overrides.
            Control_MainWindow.AddoToInitList(new InitParameter(InitParams));
            Control_MainWindow.AddToLoadList(new LoadParameter(RestoreParams));
            Control_MainWindow.AddToSaveList(new SaveParameter(StoreParams));
            Control_MainWindow.AddToRestoreList(new RestoreParameter(RestoreParams));
        }

        public virtual void OnSelected()
        {
            // Pages without a view do nothing when selected, and RestoreParams is not called for
            // them.
            if (MyBaseView != null)
            {
                //Suspend drawing while the view is rebuilt
                SuspendDrawing(MyBaseView);
                //Set the new panel's view in the proper view location
                MyBaseView.Location = new System.Drawing.Point(0, 0);

                // Clearing Panel2 first leaves only this page's view in the panel; the previous
                // view is removed from it, not disposed.
                Control_MainWindow_Panels.Window.SplitPanels.Panel2.Controls.Clear();
                Control_MainWindow_Panels.Window.SplitPanels.Panel2.Controls.Add(MyBaseView);
                MyBaseView.Dock = DockStyle.Fill;

                // Restore runs before OnShown, so an OnShown override works on freshly loaded
                // values.
                RestoreParams();
                OnShown();

                ResumeDrawing(MyBaseView);
            }
        }

        public virtual void OnDeselected()
        {
            // Only pages holding base data store on deselect; whatever StoreParams returns
            // replaces MyBaseData, so a null return clears it.
            if (MyBaseData != null)
            {
                MyBaseData = StoreParams();
            }
        }

        public static void SuspendDrawing(Control parent)
        {
            try { SendMessage(parent.Handle, WM_SETREDRAW, false, 0); }
            catch (TypeLoadException) { } // no user32 (Mono on Linux): drawing is not suspended
        }

        public static void ResumeDrawing(Control parent)
        {
            try { SendMessage(parent.Handle, WM_SETREDRAW, true, 0); }
            catch (TypeLoadException) { }
            // Refresh forces one full repaint, because changes made while redraw was off were
            // never painted.
            parent.Refresh();
        }

        // Apply language to given Item
        public virtual void ApplyLanguage(Object Item)
        {
            Language.ApplyLanguage(Item);
        }

        // Apply Theme to given Item 
        public virtual void ApplyTheme(Object Item)
        {
            SirFireTheme.ApplyTheme(Item);
        }

        /// <summary>
        /// Implements Event Handler for Shown Event, if needed
        /// </summary>
        public virtual void OnShown()
        {

        }

        /// <summary>
        /// Recursive walk: matching input controls get SetDirty, and other controls that have
        /// children are searched further; the children of a matching control are not visited.
        /// </summary>
        protected void DirtyRegister(Control ctrl)
        {
            foreach (Control c in ctrl.Controls)
            {
                if (c is TextBox)
                    ((TextBox)c).TextChanged += SetDirty;
                else if (c is CheckBox)
                    ((CheckBox)c).CheckedChanged += SetDirty;
                else if (c is RadioButton)
                    ((RadioButton)c).CheckedChanged += SetDirty;
                else if (c is ListBox)
                    ((ListBox)c).SelectedIndexChanged += SetDirty;
                else if (c is ComboBoxNoScrollWheel)
                    ((ComboBoxNoScrollWheel)c).SelectedIndexChanged += SetDirty;
                else if (c.Controls.Count > 0)
                    DirtyRegister(c);
            }
        }

        /// <summary>
        /// Passes the original sender on, so listeners can tell which control changed.
        /// </summary>
        void SetDirty(object sender, EventArgs e)
        {
            if (Control_FAPConfigParam.Dirty != null)
                Control_FAPConfigParam.Dirty(sender, e);
        }

        public virtual void InitParams()
        {
        }

        /// <summary>
        /// Default implementation for interface
        /// </summary>
        public virtual void RestoreDefaultParams()
        {
        }


    }
}
