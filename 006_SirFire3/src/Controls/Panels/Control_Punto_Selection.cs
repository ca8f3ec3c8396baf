using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SirFire3.AppEngine;
using SirFire3.AppEngine.DataTypes;
using SirFire3.AppEngine.DataQueries;
using SirFire3.GUI.Controls;
using SirFire3.GUI.Panels;
using SirFire3.AppEngine.Engine.Punti.Types;

namespace SirFire3.Controls.Panels
{
	/// <summary>
	/// Drives the point-type selector and swaps the configuration view to the editor registered for
	/// the chosen type. It keeps one editor per Punto.Tipo_e, all drawing into the same
	/// configuration panel.
	/// </summary>
	public class Control_Punto_Selection
	{
		public event EventHandler<Punto.Tipo_e> PointTypeSelected;

		private UserControl Parent;
		private Panel SelectionPanel;
		private Panel ConfigurationPanel;

		/// <summary>
		/// Static so the SetZone and SetPosition helpers can reach the view without an instance.
		/// Each new instance replaces it, so those helpers always write to the view of the last
		/// instance built.
		/// </summary>
		static private Panel_Punto_Selection MyView;
		private Dictionary<Punto.Tipo_e, Control_Punto> ControlPoint;

		private Punto MyPoint = null;
		private Punto.Tipo_e SelectedType;

		private bool _IsIOM500;
		private bool _IsIO502;

		/// <summary>
		/// Operazioni per gestire le viste di selezione e di dettaglio dei punti
		/// </summary>
		/// <param name="Parent">UserControl FAPLOOP</param>
		/// <param name="SelectionPanel">Panel per la selezione</param>
		/// <param name="ConfigurationPanel">Panel per la configurazione del punto</param>
		public Control_Punto_Selection(UserControl Parent, Panel SelectionPanel, Panel ConfigurationPanel)
		{
			if (Parent != null && SelectionPanel != null && ConfigurationPanel != null) {
				this.Parent = Parent;
				this.SelectionPanel = SelectionPanel;
				this.ConfigurationPanel = ConfigurationPanel;
				// inizializzazione delle view per la configurazione dei punti
				MyView = new Panel_Punto_Selection();
				// Every type the combo box can yield must have a key here, otherwise SetView and
				// GetPoint throw KeyNotFoundException. Keys and editor classes are paired by the
				// shown names, not by the numeric prefixes: _13 goes to the Gas editor and _06 to
				// the 4-20mA editor.
				ControlPoint = new Dictionary<Punto.Tipo_e, Control_Punto>();
				ControlPoint.Add(Punto.Tipo_e._00_Non_presente, new Control_Punto_00NonPresente(this.ConfigurationPanel));
				ControlPoint.Add(Punto.Tipo_e._01_Rivelatore_Fumo, new Control_Punto_01RivelatoreFumo(this.ConfigurationPanel));
				ControlPoint.Add(Punto.Tipo_e._02_Rivelatore_Calore, new Control_Punto_02RivelatoreCalore(this.ConfigurationPanel));
				ControlPoint.Add(Punto.Tipo_e._03_Modulo_Uscita, new Control_Punto_03ModuloUscita(this.ConfigurationPanel));
				ControlPoint.Add(Punto.Tipo_e._04_Concentratore, new Control_Punto_04Concentratore(this.ConfigurationPanel));
				ControlPoint.Add(Punto.Tipo_e._05_Manuale, new Control_Punto_05Manuale(this.ConfigurationPanel));
				ControlPoint.Add(Punto.Tipo_e._13_Rivelatore_Gas, new Control_Punto_06RivelatoreGas(this.ConfigurationPanel));
				ControlPoint.Add(Punto.Tipo_e._07_Rivelatore_Lineare, new Control_Punto_07RivelatoreLineare(this.ConfigurationPanel));
				ControlPoint.Add(Punto.Tipo_e._08_Rivelatore_Fumo_e_Calore, new Control_Punto_08RivelatoreFumoCalore(this.ConfigurationPanel));
				ControlPoint.Add(Punto.Tipo_e._09_Ingresso_Stabile, new Control_Punto_09IngressoStabile(this.ConfigurationPanel));
				ControlPoint.Add(Punto.Tipo_e._10_Ingresso_impulsivo, new Control_Punto_10IngressoImpulsivo(this.ConfigurationPanel));
				ControlPoint.Add(Punto.Tipo_e._11_Rivelatore_Fumo_Calore_e_Gas, new Control_Punto_11RivelatoreFumoCaloreGas(this.ConfigurationPanel));
				ControlPoint.Add(Punto.Tipo_e._12_Ingresso_tirante_bagno, new Control_Punto_12IngressoTiranteBagno(this.ConfigurationPanel));
				ControlPoint.Add(Punto.Tipo_e._06_Ingresso_4_20mA, new Control_Punto_13Ingresso4_20mA(this.ConfigurationPanel));
				ControlPoint.Add(Punto.Tipo_e._14_Ingresso_stabile_con_sirena, new Control_Punto_14IngressoStabileConSirena(this.ConfigurationPanel));
				
				// The view is added before the handlers and language are applied, so it is
				// parented and docked when first shown.
				this.SelectionPanel.Controls.Add(MyView);
				MyView.Dock = DockStyle.Fill;
				// associazione della funzione di gestione dell'evento di selezione
				MyView.PointType_CB.SelectionChangeCommitted += OnSetType;
				// The starting type is _00_Non_presente until a point is shown or a type is
				// picked.
				this.SelectedType = Punto.Tipo_e._00_Non_presente; // 00 Non presente
				ApplyLanguage();
				ApplyTheme(MyView);
			} else {
				throw new ArgumentNullException();
			}
		}

		/// <summary>
		/// Aggiorna la lista dei punti in base alla loop
		/// </summary>
		/// <param name="IsIOM500"></param>
		/// <param name="IsIO502"></param>
		/// <param name="SelectedText"></param>
		private void UpdatePointTypeList(bool IsIOM500, bool IsIO502, string SelectedText)
		{
			// The list is rebuilt only when the module kind changes from the previous call, so the
			// selection is kept when moving between points of the same kind. Both flags start
			// false, so plain points never rebuild here and keep the full list filled by
			// ApplyLanguage.
			if (IsIOM500 != this._IsIOM500 || IsIO502!=_IsIO502) {
				MyView.PointType_CB.Items.Clear();
				MyView.PointType_CB.Enabled = true;
				// IOM500 points can only be an output module or a stable input, and the user may
				// still switch between the two.
				if(IsIOM500) { 
					MyView.PointType_CB.Items.Add(EnumLocalized<Punto.Tipo_e>.DescriptionFromValue(Punto.Tipo_e._03_Modulo_Uscita));
					MyView.PointType_CB.Items.Add(EnumLocalized<Punto.Tipo_e>.DescriptionFromValue(Punto.Tipo_e._09_Ingresso_Stabile));
				}
				else if(IsIO502)
				{
					MyView.PointType_CB.Items.Add(EnumLocalized<Punto.Tipo_e>.DescriptionFromValue(Punto.Tipo_e._03_Modulo_Uscita));
					MyView.PointType_CB.Items.Add(EnumLocalized<Punto.Tipo_e>.DescriptionFromValue(Punto.Tipo_e._09_Ingresso_Stabile));
					// For IO502 the list is limited to the same two types and the combo box is
					// locked.
					MyView.PointType_CB.Enabled = false; // con punti indovinati non posso cambiare tipo
				}
				else
				{
					foreach (var str in EnumLocalized<Punto.Tipo_e>.GetDescriptionsList())
					{
						MyView.PointType_CB.Items.Add(str);
					}
				}
				// Items.Clear drops the selection, so the current type's description is set again.
				// If the text is not among the items, nothing is selected.
				MyView.PointType_CB.SelectedItem = SelectedText; // ripristino punto selezionato

				_IsIOM500 = IsIOM500;
				_IsIO502 = IsIO502;
			}
		}

		/// <summary>
		/// Visualizza le views dei punti
		/// </summary>
		public void Show()
		{
			this.SelectionPanel.Visible = true;
			this.ConfigurationPanel.Visible = true;
		}

		/// <summary>
		/// Hides the Views
		/// </summary>
		public void Hide()
		{
			this.SelectionPanel.Visible = false;
			this.ConfigurationPanel.Visible = false;
		}

		/// <summary>
		/// Operazioni per la selezione dal menu del tipo di punto
		/// </summary>
		/// <param name="sender">Usercontrol</param>
		/// <param name="e">Argomenti</param>
		public void OnSetType(object sender, EventArgs e)
		{
			// Copia del tipo punto
			var ty = new PuntoType();
			// Conversione da Stringa a Valore
			ty.Value = EnumLocalized<Punto.Tipo_e>.ValueFromDescription(((ComboBoxNoScrollWheel)sender).SelectedItem.ToString());

			// Visualizzo la configurazione del punto corretto
			SetView(ty.Value);

			// Valutazione esistenza handler
			if (PointTypeSelected != null)
			{
				// esecuzione handler
				PointTypeSelected(this, ty.Value);
			}
		}

		/// <summary>
		/// The configuration panel is emptied before the editor for t is shown, so only one editor
		/// is visible at a time. Negative values are ignored, and SelectedType stays unchanged.
		/// </summary>
		private void SetView(Punto.Tipo_e t)
		{
			if (t >= 0)
			{
				this.SelectedType = t;
				ConfigurationPanel.Controls.Clear();
				ConfigurationPanel.AutoSize = true;
				ControlPoint[t].Show();
			}
		}

		/// <summary>
		/// Applica la lingua all'interfaccia.
		/// </summary>
		public void ApplyLanguage()
		{
			var ty = new PuntoType();

			MyView.PuntiForm_PuntoNumero.Text = Lang.Language.GetString("PuntiForm_PuntoNumero");
			MyView.PuntiForm_PuntoNumero_Num.Text = Lang.Language.GetString("PuntiForm_PuntoNumero_Num");
			MyView.PointType_CB.Text = Lang.Language.GetString("PointType_CB");
			MyView.PuntiForm_SelezioneTipo.Text = Lang.Language.GetString("PuntiForm_SelezioneTipo");
            MyView.Zone_Lbl.Text = Lang.Language.GetString("PuntiForm_GruppoComune_Zona");
            MyView.ZoneNum_Lbl.Text = " ";
			MyView.Position_Lbl.Text = " ";

			// This refills the full, unfiltered list, so calling it after an IOM500 or IO502 point
			// has been shown replaces the restricted list while _IsIOM500 and _IsIO502 still keep
			// their old values.
			MyView.PointType_CB.Items.Clear();
			foreach (var str in EnumLocalized<Punto.Tipo_e>.GetDescriptionsList())
			{
				MyView.PointType_CB.Items.Add(str);
			}
		}

		/// <summary>
		/// Applica il tema alle view passate
		/// </summary>
		/// <param name="item">Oggetto a cui applicare lo stilo</param>
		public void ApplyTheme(object item)
		{
			// Only public fields of the view are themed, because GetFields() without binding flags
			// returns public members only.
			var TheView = item.GetType();
			var TheFields = new List<System.Reflection.FieldInfo>(TheView.GetFields());
			foreach (var Field in TheFields)
			{
				var FieldObj = Field.GetValue(item);
				Theme.SirFireTheme.Apply(FieldObj);
			}
		}

		/// <summary>
		/// Mostra la configurazione del punto
		/// </summary>
		/// <param name="point">Punto da mostrare</param>
		/// <exception cref="Exception.FAPException">Eccezione se è null o non corretto</exception>
		internal void ShowPoint(Punto point)
		{
			// The number and type text are set before the list is rebuilt. The rebuild then
			// reselects the item by its description.
			if (point != null)
			{
				MyPoint = point;
				MyView.PuntiForm_PuntoNumero_Num.Text = MyPoint.ID.ToString(); // numerazione punto
				MyView.PointType_CB.Text = MyPoint.GetTypeName(); // tipologia punto
				// The IOM500 check comes first, so a point that reports both IOM500 and IO502 is
				// treated as IOM500.
				if (point is IIOM500 && ((point as IIOM500)).IsIOM500)
				{
					UpdatePointTypeList(IsIOM500: true, IsIO502: false, MyPoint.Tipo.GetDescription());
				}
				else if (point is IIO502 && (point as IIO502).IsIO502)
				{
					UpdatePointTypeList(IsIOM500: false, IsIO502: true, MyPoint.Tipo.GetDescription());
				}
				else
				{
					UpdatePointTypeList(IsIOM500: false, IsIO502: false, MyPoint.Tipo.GetDescription());
				}

				// Passa alle view della configurazione il punto per la visualizzazione
				SetView(MyPoint.Tipo.Value);
				this.ControlPoint[MyPoint.Tipo.Value].SetParamToView(MyPoint);
			}
			else
			{
				throw new Exception.FAPException("Null point");
			}
		}

		/// <summary>
		/// Cambia il punto attuale
		/// </summary>
		internal void ChangePoint()
		{
			// Requires ShowPoint to have been called first. Before that, MyPoint is null and this
			// throws.
			this.ControlPoint[MyPoint.Tipo.Value].ChangePoint();
		}

		/// <summary>
		/// Ritorna il punto in configurazione
		/// </summary>
		/// <returns>Punto</returns>
		internal Punto GetPoint()
		{
			// The point is read back from the editor of the type stored in MyPoint, not from
			// SelectedType picked in the combo box.
			return this.ControlPoint[MyPoint.Tipo.Value].GetParamsFromView();
		}

		/// <summary>
		/// Setta la zona associata al punto
		/// </summary>
		/// <param name="Zone">Zona (InRange)</param>
		public static void SetZone(int Zone)
		{
			// The number is padded to three digits, for example 7 shows as "007".
			MyView.ZoneNum_Lbl.Text = Zone.ToString("D3");
		}

		/// <summary>
		/// Setta la zona standard o modulo uscita
		/// </summary>
		/// <param name="str">stringa associata al punto</param>
		public static void SetZone(string str)
		{
			if (str != null)
			{
				MyView.ZoneNum_Lbl.Text = str;
			}
		}

		/// <summary>
		/// Setta la zona del modulo uscita "sovraccaricato"
		/// </summary>
		/// <param name="MU">Punto modulo uscita</param>
		public static void SetZone(Punto_03ModuloUscita MU)
		{
			if (MU != null)
			{
				if (MU.Zone.Count == 0)
				{
					MyView.ZoneNum_Lbl.Text = Punto_03ModuloUscita.NonAssiciatoString;
				}
				else if (MU.Zone.Count == 1)
				{
					// Zones are stored from zero and shown from one, for example Min 4 shows as
					// "005". checked turns an overflow into an exception instead of a wrap.
					MyView.ZoneNum_Lbl.Text = checked(MU.Zone.Min + 1).ToString("D3");
				}
				else
				{
					MyView.ZoneNum_Lbl.Text = Punto_03ModuloUscita.AssiciatoZoneMultipleString;
				}
			}
		}

		/// <summary>
		/// Setta la posizione associata al punto
		/// </summary>
		/// <param name="Position">Posizione della lupa</param>
		public static void SetPosition(string Position)
		{
            MyView.Position_Lbl.Text = Position;
		}
	}
}
