/*
 * Drives the point-group selector and its configuration area. A selector view holding a number
 * spinner, a type combo and a mode combo goes into SelectionPanel, and user changes there are
 * raised as the GrpPuntiIDXSelected, GrpPuntiTypeSelected and GrpPuntiModeSelected events. The
 * type editors all draw into ConfigurationPanel and are kept in two dictionaries keyed by mode:
 * one for _01_Antincendio and one for every other type. SetGrpPuntiType followed by
 * SetGrpPuntiMode, or ShowGrpPunti, picks the editor shown; ShowGrpPunti also fills it from a
 * group, and GetGrpPunti reads the group back from that same editor.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using SirFire3.Exception;
using SirFire3.GUI.Panels;

using SirFire3.AppEngine.DataTypes;
using SirFire3.Theme;
using SirFire3.Lang;

namespace SirFire3.Controls.Panels
{
	public class Control_GrpPunti_Selection
	{
		#region Constructors
		private UserControl Parent;

		private Panel SelectionPanel;
		private Panel ConfigurationPanel;

		/// <summary>
		/// Current selection, readable by callers. Both start at _99_ERROR, so the first
		/// SetGrpPuntiType with any other type counts as a change and fills the mode list.
		/// </summary>
		public GrpPunti.Tipo_e MyGrpPuntiType;
		public GrpPunti.Modo_e MyGrpPuntiMode;

		private Panel_GrpPunti_Selection MyView;

		/// <summary>
		/// Editors for _01_Antincendio groups, keyed by mode. There is no Alarm1 entry, so an
		/// Antincendio group with mode Alarm1 makes indexing throw KeyNotFoundException.
		/// </summary>
		Dictionary<GrpPunti.Modo_e, Control_GrpoPunti> ControlGrpPuntiA = new Dictionary<GrpPunti.Modo_e, Control_GrpoPunti>();
		Dictionary<GrpPunti.Modo_e, Control_GrpoPunti> ControlGrpPuntiT = new Dictionary<GrpPunti.Modo_e, Control_GrpoPunti>();

		/// <summary>
		/// Group last passed to ShowGrpPunti. GetGrpPunti reads its type and mode, so GetGrpPunti
		/// must be called after ShowGrpPunti.
		/// </summary>
		GrpPunti MyGrpPunti;

		/// <summary>
		/// Control for Selecting GrpPunti and Type and Modality of the selected one
		/// </summary>
		/// <param name="Parent">Control that calls this</param>
		/// <param name="SelectionPanel">View element where to put the panel for selection (grppunti. type, mode)</param>
		/// <param name="ConfigurationPanel">VIew element where to put the view for configure a grppunti</param>
		public Control_GrpPunti_Selection(	UserControl Parent,
											Panel SelectionPanel,
											Panel ConfigurationPanel)
		{
			// All three panels are required; if any of them is null, a FAPException is thrown and
			// nothing is built.
			if ((Parent != null) && (SelectionPanel != null) && (ConfigurationPanel != null))
			{
				this.Parent = Parent;
				this.SelectionPanel = SelectionPanel;
				this.ConfigurationPanel = ConfigurationPanel;

				MyView = new Panel_GrpPunti_Selection();

				MyGrpPuntiType = GrpPunti.Tipo_e._99_ERROR;
				MyGrpPuntiMode = GrpPunti.Modo_e._99_ERROR;

				ControlGrpPuntiA.Add(GrpPunti.Modo_e.SingoloConsenso, new Control_GrpPunti_A02SingoloConsenso(ConfigurationPanel));
				ControlGrpPuntiA.Add(GrpPunti.Modo_e.SingoloConsensoConTimer, new Control_GrpPunti_A03SingoloConsensoConTimer(ConfigurationPanel));
				ControlGrpPuntiA.Add(GrpPunti.Modo_e.MultiploConsenso, new Control_GrpPunti_A04MultiploConsenso(ConfigurationPanel));
				ControlGrpPuntiA.Add(GrpPunti.Modo_e.MultiploConsensoConTimer, new Control_GrpPunti_A05MultiploConsensoConTimer(ConfigurationPanel));
				
				ControlGrpPuntiT.Add(GrpPunti.Modo_e.Alarm1, new Control_GrpPunti_T01Alarm1(ConfigurationPanel));
				ControlGrpPuntiT.Add(GrpPunti.Modo_e.SingoloConsenso, new Control_GrpPunti_T02SingoloConsenso(ConfigurationPanel));
				ControlGrpPuntiT.Add(GrpPunti.Modo_e.SingoloConsensoConTimer, new Control_GrpPunti_T03SingoloConsensoConTimer(ConfigurationPanel));
				ControlGrpPuntiT.Add(GrpPunti.Modo_e.MultiploConsenso, new Control_GrpPunti_T04MultiploConsenso(ConfigurationPanel));
				ControlGrpPuntiT.Add(GrpPunti.Modo_e.MultiploConsensoConTimer, new Control_GrpPunti_T05MultiploConsensoConTimer(ConfigurationPanel));

				SelectionPanel.Controls.Add(MyView);

				// The type combo is filled once, here. The mode combo is filled later by
				// SetGrpPuntiType, according to the chosen type.
				for (int i = 0; i < GrpPuntiTipoType.GetTypeList().Count; i++)
				{
					MyView.GrpPuntiForm_Tipo_CB.Items.Add(GrpPuntiTipoType.GetTypeList()[i]);
				}

				MyView.GrpPuntiForm_Numero_Num.ValueChanged += GrpPuntiForm_Numero_Num_ValueChanged;
				// SelectionChangeCommitted is raised only by a user pick, so setting the combo
				// text in code does not raise GrpPuntiTypeSelected. SelectedIndexChanged on the
				// mode combo also fires for changes made in code.
				MyView.GrpPuntiForm_Tipo_CB.SelectionChangeCommitted += new EventHandler(OnGrpPuntiTypeChanged);
				MyView.GrpPuntiForm_Modo_CB.SelectedIndexChanged += new EventHandler(OnGrpPuntiModeChanged);

				Language.ApplyLanguage(MyView);
				SirFireTheme.ApplyTheme(MyView);
			}
			else
			{
				throw new FAPException("Null View!", false);
			}
		}
		#endregion

		#region Events
		private void GrpPuntiForm_Numero_Num_ValueChanged(object sender, EventArgs e)
		{
			// The spinner is 1-based and the selection index is 0-based: a value of 5 selects
			// index 4. When the spinner already equals SelectedGrpPunti_IDX + 1, nothing is
			// selected or raised.
			if (MyView.GrpPuntiForm_Numero_Num.Value != ((Control_GrpPunti.SelectedGrpPunti_IDX + 1)))
			{
				int idx = ((int)MyView.GrpPuntiForm_Numero_Num.Value - 1);

				Control_GrpPunti.Select(idx);

				if (GrpPuntiIDXSelected != null)
				{
					GrpPuntiIDXSelected(this, (int)idx);
				}
			}
		}

		/// <summary>
		/// Static, so every instance shares one subscriber list. The event carries the 0-based
		/// index.
		/// </summary>
		public static event EventHandler<int> GrpPuntiIDXSelected;

		public event EventHandler<GrpPunti.Tipo_e> GrpPuntiTypeSelected;
		public event EventHandler<GrpPunti.Modo_e> GrpPuntiModeSelected;

		/// <summary>
		/// Show this control
		/// </summary>
		public void Show()
		{
			SelectionPanel.Visible = true;
			ConfigurationPanel.Visible = true;
		}

		/// <summary>
		/// Hides this control
		/// </summary>
		public void Hide()
		{
			SelectionPanel.Visible = false;
			ConfigurationPanel.Visible = false;
		}
		#endregion

		#region Control Methods
		/// <summary>
		/// Shows the grppunti
		/// </summary>
		/// <param name="grpPunti">GrpPunti data</param>
		internal void ShowGrpPunti(GrpPunti grpPunti)
		{
			// A null group throws FAPException. Otherwise the ID is shown with at least three
			// digits (7 becomes "007"), the editor is switched by SetView, and that editor is then
			// filled from the group.
			if (grpPunti != null)
			{
				MyGrpPunti = grpPunti;

				MyView.GrpPuntiForm_Numero_Num.Text = MyGrpPunti.ID.ToString("D3");
				MyView.GrpPuntiForm_Tipo_CB.Text = MyGrpPunti.GetTypeName();
				MyView.GrpPuntiForm_Modo_CB.Text = MyGrpPunti.GetModeName();
				// The editor is chosen from the group's own type and mode; MyGrpPuntiType and
				// MyGrpPuntiMode are left unchanged here.
				SetView(MyGrpPunti.Tipo, MyGrpPunti.Modo);

				if(MyGrpPunti.Tipo == GrpPunti.Tipo_e._01_Antincendio)
				{
					ControlGrpPuntiA[MyGrpPunti.Modo].SetParamToView(MyGrpPunti);
				}
				else
				{
					ControlGrpPuntiT[MyGrpPunti.Modo].SetParamToView(MyGrpPunti);
				}
			}
			else
			{
				throw new FAPException("Null grpPunti", false);
			}
		}

		internal GrpPunti GetGrpPunti()
		{
			GrpPunti grpPunti;

			if (MyGrpPunti.Tipo == GrpPunti.Tipo_e._01_Antincendio)
			{
				// The editor is the one ShowGrpPunti filled: the shown group's type and mode.
				grpPunti = ControlGrpPuntiA[MyGrpPunti.Modo].GetParamsFromView();
			}
			else
			{
				grpPunti = ControlGrpPuntiT[MyGrpPunti.Modo].GetParamsFromView();
			}

			return grpPunti;
		}

		#endregion

		#region Control Handlers
		private void OnGrpPuntiTypeChanged(object sender, EventArgs e)
		{
			if (GrpPuntiTypeSelected != null)
			{
				// The type is recovered from the selected item's text, so the text must match a
				// name known to GrpPuntiTipoType.
				GrpPuntiTypeSelected(sender, GrpPuntiTipoType.GetGrpPuntiType(((GUI.Controls.ComboBoxNoScrollWheel)sender).SelectedItem.ToString()));
			}
		}

		private void OnGrpPuntiModeChanged(object sender, EventArgs e)
		{
			if (GrpPuntiModeSelected != null)
			{
				GrpPuntiModeSelected(sender, GrpPuntiModoType.GetGrpPuntiModeType(((GUI.Controls.ComboBoxNoScrollWheel)sender).Text));
			}
		}
		#endregion
		
		#region Control Functionalities
		/// <summary>
		/// Set the Grppunto type for Selection
		/// </summary>
		/// <param name="t">Type</param>
		public void SetGrpPuntiType(GrpPunti.Tipo_e t)
		{
			// The mode list is rebuilt only when the type actually changes. Setting the same type
			// again keeps the current mode items.
			if (MyGrpPuntiType != t)
			{
				MyGrpPuntiType = t;

				MyView.GrpPuntiForm_Modo_CB.Items.Clear();

				if (MyView.GrpPuntiForm_Tipo_CB.Text != GrpPuntiTipoType.GetName(t))
				{
					MyView.GrpPuntiForm_Tipo_CB.Text = GrpPuntiTipoType.GetName(t);
				}

				for (int m = 0; m < GrpPuntiModoType.GetModeList(t).Count; m++)
				{
					MyView.GrpPuntiForm_Modo_CB.Items.Add(GrpPuntiModoType.GetModeList(t)[m]);
				}
			}

			MyView.GrpPuntiForm_Modo_CB.Text = GrpPuntiTipoType.GetName(t);
		}

		/// <summary>
		/// Set the Grppunto mode for selection
		/// </summary>
		/// <param name="m">Mode</param>
		public void SetGrpPuntiMode(GrpPunti.Modo_e m)
		{
			MyGrpPuntiMode = m;
			MyView.GrpPuntiForm_Modo_CB.Text = GrpPuntiModoType.GetName(m);

			// SetView uses the stored MyGrpPuntiType, so SetGrpPuntiType must be called first.
			// While the type is still _99_ERROR, the editor for m in the non-Antincendio
			// dictionary is used.
			SetView(MyGrpPuntiType, MyGrpPuntiMode);
		}

		/// <summary>
		/// Set the grp punti view to show parameters
		/// </summary>
		/// <param name="t">Type</param>
		/// <param name="m">mode</param>
		private void SetView(GrpPunti.Tipo_e t, GrpPunti.Modo_e m)
		{
			// Clearing the panel before Show removes the previous editor's view. Any type other
			// than _01_Antincendio, _99_ERROR included, is looked up in the second dictionary.
			ConfigurationPanel.Controls.Clear();

			if (t == GrpPunti.Tipo_e._01_Antincendio)
			{
				ControlGrpPuntiA[m].Show();
			}
			else
			{
				ControlGrpPuntiT[m].Show();
			}
		}
		#endregion

	}
}
