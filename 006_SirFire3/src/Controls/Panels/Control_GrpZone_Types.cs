/*
 * Builds and drives the editor panels for fire-protection zone groups, with one class per
 * operating mode, plus a right-click menu that picks a group's type and mode. Each editor derives
 * from an abstract base that keeps a host Panel and swaps its own view into it on Show. The caller
 * loads a group with SetParamToView, which stores a ShallowCopy of it and fills the controls.
 * GetParamsFromView reads the group back, writing the controls into that held object unless a
 * project is being loaded. Between those two calls a ForceSave flag lets leaving the description
 * box push the new text straight to Control_GrpZone.
 */
using System;
using System.Windows.Forms;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Exception;
using SirFire3.GUI.Controls;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using SirFire3.Theme;

namespace SirFire3.Controls.Panels
{
   /// <summary>
   /// Base for the per-mode editors: each subclass creates its own view, and the base keeps the
   /// host panel that the view is shown in.
   /// </summary>
   public abstract class Control_GrpoZona
   {
      /** User Control reference */
      private Panel panel = null;
      /// <summary>
      /// Fills the view from a group; every shown implementation casts it to GrpZone_01Antincendio,
      /// so a group of another concrete type throws InvalidCastException.
      /// </summary>
      public abstract void SetParamToView(GrpZone param);
      /// <summary>
      /// Returns the group as edited in the view; the shown implementations return their own held
      /// instance, not a new object.
      /// </summary>
      public abstract GrpZone GetParamsFromView();

      /// <summary>
      /// Set by each subclass constructor and placed into the host panel by Show.
      /// </summary>
      public UserControl view { get; protected set; }
      public int ID { get; protected set; }
      /// <summary>
      /// Rejects a null host panel at construction, so Show never has to check it.
      /// </summary>
      public Control_GrpoZona(Panel panel)
      {
         if (panel != null)
            this.panel = panel;
         else
            throw new FAPException("Null View!");
      }

      /*****************/
      /* Show function */
      /*****************/
      public virtual void Show()
      {
         // Clearing first leaves only this editor's view in the shared panel, so switching editors
         // replaces the view rather than stacking views.
         panel.Controls.Clear();
         panel.Controls.Add(view);
      }

      /// <summary>
      /// Empty here; subclasses override it to localize their own view through the object overload.
      /// </summary>
      public virtual void ApplyLanguage()
      {
      }

      /// <summary>
      /// Hands any control tree to the global language table.
      /// </summary>
      public virtual void ApplyLanguage(Object Item)
      {
         Language.ApplyLanguage(Item);
      }

      public virtual void ApplyTheme(Object Item)
      {
         SirFireTheme.ApplyTheme(Item);
      }
   }

   /// <summary>
   /// Editor for single-consent fire groups; it holds a working group object and maps the
   /// description, excluded and master-alarm fields.
   /// </summary>
   public class Control_GrpZone_A02SingoloConsenso : Control_GrpoZona
   {
      private Panel_GrpZone_A02SingoloConsenso MyView;
      GrpZone_01Antincendio MyData;

      /// <summary>
      /// True only between SetParamToView and the next GetParamsFromView; it gates the description
      /// Leave handler.
      /// </summary>
      private bool ForceSave { get; set; }

      public Control_GrpZone_A02SingoloConsenso(System.Windows.Forms.Panel panel) : base(panel)
      {
         view = new Panel_GrpZone_A02SingoloConsenso();
         MyView = (Panel_GrpZone_A02SingoloConsenso)view;
         // Placeholder data, so the Leave handler and GetParamsFromView have an object before any
         // group is loaded.
         MyData = new GrpZone_01Antincendio(0);
         MyView.Dock = DockStyle.Fill;

         // Toggling the excluded box saves the selected group at once through Control_GrpZone.
         MyView.GrpZoneForm_Escluso.Click += (s, e) =>
         {
            Control_GrpZone.SelectedGrpZoneSave();
         };

         // Language and theme are applied after the view exists and before any data is shown.
         ApplyLanguage();
         ApplyTheme(MyView);

         // Description edits are committed when the text box loses focus, not on every keystroke.
         MyView.GrpZoneForm_Descrizione_TB.Leave += OnDescriptionChanged;
      }

      public override void ApplyLanguage()
      {
         base.ApplyLanguage(MyView);
      }

      public override void SetParamToView(GrpZone param)
      {
         // Keeps the result of ShallowCopy, cast to the fire type; a group of another concrete
         // type throws InvalidCastException here.
         MyData = (GrpZone_01Antincendio)param.ShallowCopy();
         MyView.GrpZoneForm_Descrizione_TB.Text = MyData.Descrizione;
         MyView.GrpZoneForm_Escluso.Checked = MyData.Escluso;
         MyView.GrpZoneForm_MasterAlarm.Checked = MyData.MasterAlarm;
         // Armed last, after every control holds the loaded values.
         ForceSave = true;
      }

      public override GrpZone GetParamsFromView()
      {

         // Cleared on every read, even during project load, so a later focus leave is ignored
         // until SetParamToView arms it again.
         ForceSave = false;
         // While a project is loading, the controls are skipped and the data from the last
         // SetParamToView is returned as it is.
         if (Control_GrpZone.IsLoadProject == false)
         {
            MyData.Descrizione = MyView.GrpZoneForm_Descrizione_TB.Text;
            MyData.Escluso = MyView.GrpZoneForm_Escluso.Checked;
            // Type and mode are fixed by which editor is active and are not read from any control.
            MyData.Tipo = GrpZone.Tipo_e._01_Antincendio;
            MyData.Modo = GrpZone.Modo_e.SingoloConsenso;
            MyData.MasterAlarm = MyView.GrpZoneForm_MasterAlarm.Checked;
         }

         // Returns the field itself, so the caller and this editor share one object afterwards.
         return MyData;
      }

      private void OnDescriptionChanged(object sender, System.EventArgs e)
      {
         // The handler is attached only to the description box, whose type this cast relies on.
         TextBoxNoSpecialChars source = (TextBoxNoSpecialChars)sender;

         if (ForceSave == true)
         {
            // Writes straight into the held data and asks Control_GrpZone to refresh, bypassing
            // GetParamsFromView, so the flag stays set.
            MyData.Descrizione = source.Text;
            Control_GrpZone.ForceUpdateGrpZone(sender, e);
         }
      }

   }

   /// <summary>
   /// Same flow as the single-consent editor, plus a delay value.
   /// </summary>
   public class Control_GrpZone_A03SingoloConsensoConTimer : Control_GrpoZona
   {
      private Panel_GrpZone_A03SingoloConsensoConTimer MyView;
      GrpZone_01Antincendio MyData;

      private bool ForceSave { get; set; }

      public Control_GrpZone_A03SingoloConsensoConTimer(System.Windows.Forms.Panel panel) : base(panel)
      {
         view = new Panel_GrpZone_A03SingoloConsensoConTimer();
         MyView = (Panel_GrpZone_A03SingoloConsensoConTimer)view;
         MyData = new GrpZone_01Antincendio(0);
         MyView.Dock = DockStyle.Fill;

         MyView.GrpZoneForm_Escluso.Click += (s, e) =>
         {
            Control_GrpZone.SelectedGrpZoneSave();
         };

         ApplyLanguage();
         ApplyTheme(MyView);

         MyView.GrpZoneForm_Descrizione_TB.Leave += OnDescriptionChanged;
      }

      public override void ApplyLanguage()
      {
         base.ApplyLanguage(MyView);
      }

      public override void SetParamToView(GrpZone param)
      {
         MyData = (GrpZone_01Antincendio)param.ShallowCopy();
         MyView.GrpZoneForm_Descrizione_TB.Text = MyData.Descrizione;
         MyView.GrpZoneForm_Escluso.Checked = MyData.Escluso;
         MyView.GrpZoneForm_MasterAlarm.Checked = MyData.MasterAlarm;
         // NumericUpDown throws ArgumentOutOfRangeException for a value outside its Minimum to
         // Maximum range, so the stored delay must fit the control.
         MyView.GrpZoneForm_RitardoSens_NUD.Value = MyData.RitardoGruppo;
         ForceSave = true;
      }

      public override GrpZone GetParamsFromView()
      {
         ForceSave = false;
         if (Control_GrpZone.IsLoadProject == false)
         {
            MyData.Descrizione = MyView.GrpZoneForm_Descrizione_TB.Text;
            MyData.Escluso = MyView.GrpZoneForm_Escluso.Checked;
            MyData.Tipo = GrpZone.Tipo_e._01_Antincendio;
            MyData.Modo = GrpZone.Modo_e.SingoloConsensoConTimer;
            MyData.MasterAlarm = MyView.GrpZoneForm_MasterAlarm.Checked;
            // Casting the decimal to int truncates any fraction; the control's decimal places
            // decide whether a fraction can occur.
            MyData.RitardoGruppo = (int)MyView.GrpZoneForm_RitardoSens_NUD.Value;
         }

         return MyData;
      }

      private void OnDescriptionChanged(object sender, System.EventArgs e)
      {
         TextBoxNoSpecialChars source = (TextBoxNoSpecialChars)sender;

         if (ForceSave == true)
         {
            MyData.Descrizione = source.Text;
            Control_GrpZone.ForceUpdateGrpZone(sender, e);
         }
      }

   }

   /// <summary>
   /// Multiple-consent editor: same flow, adding a weight taken from the sum-of-weights box.
   /// </summary>
   public class Control_GrpZone_A04MultiploConsenso : Control_GrpoZona
   {
      private Panel_GrpZone_A04MultiploConsenso MyView;
      GrpZone_01Antincendio MyData;

      private bool ForceSave { get; set; }

      public Control_GrpZone_A04MultiploConsenso(System.Windows.Forms.Panel panel) : base(panel)
      {
         view = new Panel_GrpZone_A04MultiploConsenso();
         MyView = (Panel_GrpZone_A04MultiploConsenso)view;
         MyData = new GrpZone_01Antincendio(0);
         MyView.Dock = DockStyle.Fill;
         MyView.GrpZoneForm_Escluso.Click += (s, e) =>
         {
            Control_GrpZone.SelectedGrpZoneSave();
         };
         ApplyLanguage();
         ApplyTheme(MyView);

         MyView.GrpZoneForm_Descrizione_TB.Leave += OnDescriptionChanged;
      }

      public override void ApplyLanguage()
      {
         base.ApplyLanguage(MyView);
      }

      public override void SetParamToView(GrpZone param)
      {
         MyData = (GrpZone_01Antincendio)param.ShallowCopy();
         MyView.GrpZoneForm_Descrizione_TB.Text = MyData.Descrizione;
         MyView.GrpZoneForm_Escluso.Checked = MyData.Escluso;
         MyView.GrpZoneForm_MasterAlarm.Checked = MyData.MasterAlarm;
         // As with the delay, a stored weight outside the control's range throws here.
         MyView.GrpZoneForm_SommaPesi_NUD.Value = MyData.Peso;

         ForceSave = true;
      }

      public override GrpZone GetParamsFromView()
      {
         ForceSave = false;
         if (Control_GrpZone.IsLoadProject == false)
         {
            MyData.Descrizione = MyView.GrpZoneForm_Descrizione_TB.Text;
            MyData.Escluso = MyView.GrpZoneForm_Escluso.Checked;
            MyData.Tipo = GrpZone.Tipo_e._01_Antincendio;
            MyData.Modo = GrpZone.Modo_e.MultiploConsenso;
            MyData.MasterAlarm = MyView.GrpZoneForm_MasterAlarm.Checked;
            MyData.Peso = (int)MyView.GrpZoneForm_SommaPesi_NUD.Value;
         }

         return MyData;
      }

      private void OnDescriptionChanged(object sender, System.EventArgs e)
      {
         TextBoxNoSpecialChars source = (TextBoxNoSpecialChars)sender;

         if (ForceSave == true)
         {
            MyData.Descrizione = source.Text;
            Control_GrpZone.ForceUpdateGrpZone(sender, e);
         }
      }

   }

   /// <summary>
   /// Combines the delay of the timer editor with the weight of the multiple-consent editor.
   /// </summary>
   public class Control_GrpZone_A05MultiploConsensoConTimer : Control_GrpoZona
   {
      private Panel_GrpZone_A05MultiploConsensoConTimer MyView;
      GrpZone_01Antincendio MyData;

      private bool ForceSave { get; set; }

      public Control_GrpZone_A05MultiploConsensoConTimer(System.Windows.Forms.Panel panel) : base(panel)
      {
         view = new Panel_GrpZone_A05MultiploConsensoConTimer();
         MyView = (Panel_GrpZone_A05MultiploConsensoConTimer)view;
         MyData = new GrpZone_01Antincendio(0);
         MyView.Dock = DockStyle.Fill;

         MyView.GrpZoneForm_Escluso.Click += (s, e) =>
         {
            Control_GrpZone.SelectedGrpZoneSave();
         };

         ApplyLanguage();
         ApplyTheme(MyView);

         MyView.GrpZoneForm_Descrizione_TB.Leave += OnDescriptionChanged;
      }

      public override void ApplyLanguage()
      {
         base.ApplyLanguage(MyView);
      }

      public override void SetParamToView(GrpZone param)
      {
         MyData = (GrpZone_01Antincendio)param.ShallowCopy();
         MyView.GrpZoneForm_Descrizione_TB.Text = MyData.Descrizione;
         MyView.GrpZoneForm_Escluso.Checked = MyData.Escluso;
         MyView.GrpZoneForm_MasterAlarm.Checked = MyData.MasterAlarm;
         // Here the delay comes from RitardoGruppo_NUD, not from the RitardoSens_NUD used by the
         // single-consent timer editor.
         MyView.GrpZoneForm_RitardoGruppo_NUD.Value = MyData.RitardoGruppo;
         MyView.GrpZoneForm_SommaPesi_NUD.Value = MyData.Peso;
         ForceSave = true;
      }

      public override GrpZone GetParamsFromView()
      {
         ForceSave = false;
         if (Control_GrpZone.IsLoadProject == false)
         {
            MyData.Descrizione = MyView.GrpZoneForm_Descrizione_TB.Text;
            MyData.Escluso = MyView.GrpZoneForm_Escluso.Checked;
            MyData.Tipo = GrpZone.Tipo_e._01_Antincendio;
            MyData.Modo = GrpZone.Modo_e.MultiploConsensoConTimer;
            MyData.MasterAlarm = MyView.GrpZoneForm_MasterAlarm.Checked;
            MyData.RitardoGruppo = (int)MyView.GrpZoneForm_RitardoGruppo_NUD.Value;
            MyData.Peso = (int)MyView.GrpZoneForm_SommaPesi_NUD.Value;
         }

         return MyData;
      }

      private void OnDescriptionChanged(object sender, System.EventArgs e)
      {
         TextBoxNoSpecialChars source = (TextBoxNoSpecialChars)sender;

         if (ForceSave == true)
         {
            MyData.Descrizione = source.Text;
            Control_GrpZone.ForceUpdateGrpZone(sender, e);
         }
      }

   }

   #region GRPZONE_ORDER_MENU

   /// <summary>
   /// Right-click menu that lists the modes of both group types; choosing an item sets the type and
   /// mode on Control_GrpZone.
   /// </summary>
   public class Control_GrpZone_ContextMenu
   {
      private ContextMenu GrpZone_Menu;
      private MenuItem Antifire;
      private MenuItem Tech;
      private int SelectedGrpZone_ID;

      public Control_GrpZone_ContextMenu()
      {
         //
         //  Start building each menu
         //
         GrpZone_Menu = new ContextMenu();

         // Two parent entries, one per group type, whose submenus are filled from GrpZoneModoType
         // below.
         Antifire = new MenuItem();
         Tech = new MenuItem();

         GrpZone_Menu.MenuItems.Add(Antifire);
         GrpZone_Menu.MenuItems.Add(Tech);

         System.Collections.Generic.List<string> antifireModes = GrpZoneModoType.GetModeList(GrpZone.Tipo_e._01_Antincendio);
         foreach (String item in antifireModes)
         {
            // The item caption is the mode name itself, because the click handler maps the caption
            // back to a mode; altering item captions would break that lookup.
            MenuItem it = new MenuItem(item);
            Antifire.MenuItems.Add(it);
            it.Click += GrpZone_AntifireSetTypeAndZone_Click;
         }

         System.Collections.Generic.List<string> techModes = GrpZoneModoType.GetModeList(GrpZone.Tipo_e._02_Tecnologico);
         foreach (String item in techModes)
         {
            MenuItem it = new MenuItem(item);
            Tech.MenuItems.Add(it);
            it.Click += GrpZone_TechSetTypeAndZone_Click;
         }
         ApplyLanguage();
      }

      //
      //   Apply language to Menu Items
      //
      private void ApplyLanguage()
      {

         // Only the two parent captions are localized here; submenu captions keep the text that
         // GetModeList returned.
         Antifire.Text = GrpZoneTipoType.GetName(GrpZone.Tipo_e._01_Antincendio);
         Tech.Text = GrpZoneTipoType.GetName(GrpZone.Tipo_e._02_Tecnologico);
      }


      private void GrpZone_AntifireSetTypeAndZone_Click(System.Object sender, System.EventArgs e)
      {
         // Recovers the mode from the clicked item's caption.
         GrpZone.Modo_e modo = GrpZoneModoType.GetGrpZoneModeType(((MenuItem)sender).Text);

         //*******************
         // UPDATE REFERENCES
         //*******************
         Control_GrpZone.SetGrpZoneType(GrpZone.Tipo_e._01_Antincendio);
         // Type is set before mode, the same order in both handlers.
         Control_GrpZone.SetGrpZoneMode(modo);
      }

      private void GrpZone_TechSetTypeAndZone_Click(System.Object sender, System.EventArgs e)
      {
         GrpZone.Modo_e modo = GrpZoneModoType.GetGrpZoneModeType(((MenuItem)sender).Text);

         //*******************
         // UPDATE REFERENCES
         //*******************
         Control_GrpZone.SetGrpZoneType(GrpZone.Tipo_e._02_Tecnologico);
         Control_GrpZone.SetGrpZoneMode(modo);
      }

      public void OnGrpZoneMenu_Show_Click(GrpZone_UserControl sender, int x, int y)
      {
         // Records which group the menu was opened for, then shows the menu at x, y relative to
         // that control.
         SelectedGrpZone_ID = sender.ID;
         GrpZone_Menu.Show(sender, new System.Drawing.Point(x, y));
      }

   }

   #endregion
}
