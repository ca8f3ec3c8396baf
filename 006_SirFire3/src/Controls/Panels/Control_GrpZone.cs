/*
 * Edits the 240 zone groups of the configuration through a working array of group objects, a grid
 * of clickable cells that shows them 100 at a time over three pages, and a selection panel that
 * holds the edits of the one selected group. Most state is static and is set up by the
 * constructor, so the static methods work only once an instance has been built. Select writes the
 * panel's contents back into the working array before it shows another group, and the grid follows
 * the selection across pages. StoreParams, RestoreParams and InitParams move the working array to
 * and from the shared data model with shallow copies.
 */
using System;
using System.Collections.Generic;
using LibFAPLogger;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataQueries;
using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using SirFire3.Theme;

namespace SirFire3.Controls.Panels
{
	public class Control_GrpZone : Control_FAPConfigParam
	{
		/// <summary>
		/// Page n holds the groups with zero-based indices 100*n to 100*n+99, so the third page has
		/// only 40 groups. PAGE_E_MAX serves as the count and also as the value meaning no page is
		/// shown yet.
		/// </summary>
		public enum Page_e
		{
			First = 0,
			Second = 1,
			Third = 2,
			PAGE_E_MAX
		}

		/// <summary>
		/// Zero-based index, 0 to 239, of the group shown in the selection panel; that group's ID
		/// is this value plus one.
		/// </summary>
		public static int SelectedGrpZone_IDX;

		private static int PrevSelectedGrpZone_IDX;

		private static Panel_GrpZone MyView;

		private Data_GrpZone MyData;

		private static Control_GrpZone_Selection ControlGrpZoneSelection;

		private static System.Windows.Forms.Label[] Cols;

		/// <summary>
		/// Row header labels of the page currently laid out; the constructor also uses this field
		/// as a scratch reference while it fills Pages.
		/// </summary>
		private static System.Windows.Forms.Label[] Rows;

		private static List<System.Windows.Forms.Label[]> Pages;

		private static Page_e CurrentPage;

		public static bool IsLoadProject;

		/// <summary>
		/// Working copy of every group; StoreParams or UpdateSelectedGrpZona copy it into the data
		/// model.
		/// </summary>
		private static GrpZone[] MyGrpZone;

		private static GrpZone_UserControl[] GrpZone_UC;

		private Control_Zone_GrpZone_Reports Ctrl_GrpZoneReports;

		/// <summary>
		/// For each group, whether it has zones associated, read from Associazioni_Zone_GrpZone and
		/// passed to the cells so they can set their colour.
		/// </summary>
		private static bool[] SelectedGrpZoneHasZoneAssociated;

		/// <summary>
		/// Static, so every constructed instance adds its own UpdateSelectedGrpZona handler to it.
		/// </summary>
		public static event EventHandler ForceGrpZonaUpdate;

		/// <summary>
		/// Reassigns the static fields, so a later instance replaces the view and arrays that the
		/// static methods use.
		/// </summary>
		public Control_GrpZone()
		{
			base.MyBaseView = new Panel_GrpZone();
			base.MyBaseData = FAPDataModel.GetInstance().GrpZone;
			MyView = (Panel_GrpZone)base.MyBaseView;
			MyData = (Data_GrpZone)base.MyBaseData;
			Pages = new List<System.Windows.Forms.Label[]>();
			Cols = new System.Windows.Forms.Label[10];
			CurrentPage = Page_e.PAGE_E_MAX;
			IsLoadProject = false;
			for (int i = 0; i < 5; i = checked(i + 1))
			{
				Rows = new System.Windows.Forms.Label[10];
				Pages.Add(Rows);
			}
			MyGrpZone = new GrpZone[240];
			GrpZone_UC = new GrpZone_UserControl[240];
			Ctrl_GrpZoneReports = new Control_Zone_GrpZone_Reports(MyView.panel_Ass_Table_Lines1);
			ControlGrpZoneSelection = new Control_GrpZone_Selection(MyView, MyView.panel_GrpZoneSelection, MyView.panel_GrpZoneConfiguration);
			ControlGrpZoneSelection.GrpZoneTypeSelected += delegate(object s, GrpZone.Tipo_e t)
			{
				SetGrpZoneType(t);
			};
			ControlGrpZoneSelection.GrpZoneModeSelected += delegate(object s, GrpZone.Modo_e m)
			{
				SetGrpZoneMode(m);
			};
			ForceGrpZonaUpdate += delegate(object s, EventArgs t)
			{
				UpdateSelectedGrpZona();
			};
			SelectedGrpZoneHasZoneAssociated = new bool[240];
			int num5 = 0;
			do
			{
				Cols[num5] = new System.Windows.Forms.Label();
				Cols[num5].Text = checked(num5 + 1).ToString("D2");
				Cols[num5].Anchor = System.Windows.Forms.AnchorStyles.None;
				num5 = checked(num5 + 1);
			}
			while (num5 < Cols.Length);
			int num6 = 1;
			foreach (System.Windows.Forms.Label[] page in Pages)
			{
				Rows = page;
				for (int j = 0; j < Rows.Length; j = checked(j + 1))
				{
					Rows[j] = new System.Windows.Forms.Label();
					// Row labels continue across pages at ten groups per row: the first page gets
					// "01-10" to "91-100", the second "101-110" to "191-200", and the third starts
					// at "201-210".
					Rows[j].Text = num6.ToString("D2") + "-" + checked(num6 + 9).ToString("D2");
					Rows[j].Anchor = System.Windows.Forms.AnchorStyles.None;
					num6 = checked(num6 + checked(Rows.Length));
				}
			}
			// The third page holds only groups 201 to 240, so its row labels from the fifth one
			// on, starting at "241-250", are blanked.
			System.Windows.Forms.Label[] array = Pages[2];
			for (int k = 4; k < array.Length; k = checked(k + 1))
			{
				array[k].Text = "";
			}
			for (int l = 0; l < 240; l = checked(l + 1))
			{
				// IDs are one-based, so slot 0 holds group 1.
				MyGrpZone[l] = new GrpZone_01Antincendio(checked(l + 1));
				GrpZone_UC[l] = new GrpZone_UserControl(checked(l + 1));
				GrpZone_UC[l].MouseDown += GrpZone_UC[l].OnGrpZone_Click;
			}
			// Points SelectedGrpZone_IDX at each group in turn so the normal setters apply to it.
			// Every working object and cell therefore starts as _01_Antincendio in
			// MultiploConsenso mode.
			for (int m = 0; m < 240; m = checked(m + 1))
			{
				SelectedGrpZone_IDX = m;
				SetGrpZoneType(GrpZone.Tipo_e._01_Antincendio);
				SetGrpZoneMode(GrpZone.Modo_e.MultiploConsenso);
			}
			// Both indices are reset so the first Select call treats group 0 as unchanged and does
			// not write the selection panel back into another group; the panel, left on group 240
			// by the loop, shows group 1.
			PrevSelectedGrpZone_IDX = 0;
			SelectedGrpZone_IDX = 0;
			ControlGrpZoneSelection.ShowGrpZone(MyGrpZone[0]);
			// Builds the grid for the first page, which also calls Select on group 0.
			GrpZoneUCToTable(Page_e.First);
			MyView.ShowFirstGroup_Btn.Click += delegate
			{
				GrpZoneUCToTable(Page_e.First);
			};
			MyView.ShowSecondGroup_Btn.Click += delegate
			{
				GrpZoneUCToTable(Page_e.Second);
			};
			MyView.ShowThirdGroup_Btn.Click += delegate
			{
				GrpZoneUCToTable(Page_e.Third);
			};
			MyView.GrpZone_NoAss_Pnl.BackColor = SirFireTheme.ThemeColors._GrpZoneSelection.Default;
			MyView.GrpZone_AntincendioAss_Pnl.BackColor = SirFireTheme.ThemeColors._GrpZoneSelection.Antincendio;
			MyView.GrpZone_TecnologicaAss_Pnl.BackColor = SirFireTheme.ThemeColors._GrpZoneSelection.Tecnologica;
			MyView.GrpZone_Escluso_Pnl.BackColor = SirFireTheme.ThemeColors._GrpZoneSelection.Escluso;
			Select(0);
			ApplyLanguage();
			ApplyTheme(MyView);
			SirFireTheme.Apply(Cols, false);
			foreach (System.Windows.Forms.Label[] theLabels in Pages)
			{
				SirFireTheme.Apply(theLabels, false);
			}
			DirtyRegister(base.MyBaseView);
		}

		/// <summary>
		/// Rebuilds the whole grid for one page: a header row, a header column, then 10 by 10 cells
		/// starting at group 100*page. Layout is suspended and the table hidden while the 121
		/// controls are added, so the table is laid out once, when ResumeLayout runs.
		/// </summary>
		public static void GrpZoneUCToTable(Page_e page)
		{
			// The page is made current first, so the Select call at the end finds it already shown
			// and does not rebuild the grid a second time.
			SelectActivePage(page);
			MyView.TableLayout.SuspendLayout();
			MyView.TableLayout.Visible = false;
			MyView.TableLayout.Controls.Clear();
			Rows = Pages[(int)page];
			// Added without a cell position, it takes the first free cell, which is the top-left
			// corner the headers leave empty.
			MyView.TableLayout.Controls.Add(MyView.RightClick_Box);
			int num = 0;
			do
			{
				MyView.TableLayout.Controls.Add(Cols[num], checked(num + 1), 0);
				num = checked(num + 1);
			}
			while (num < Cols.Length);
			int num2 = 0;
			do
			{
				MyView.TableLayout.Controls.Add(Rows[num2], 0, checked(num2 + 1));
				num2 = checked(num2 + 1);
			}
			while (num2 < Rows.Length);
			int num3 = checked(100 * (int)page);
			int num4 = 1;
			do
			{
				int num5 = 1;
				do
				{
					// On the third page the index runs past 239 up to 299. Those reads throw
					// IndexOutOfRangeException, which the empty catch swallows, so only 40 cells
					// appear.
					try
					{
						if (GrpZone_UC[num3] != null)
						{
							MyView.TableLayout.Controls.Add(GrpZone_UC[num3], num5, num4);
						}
					}
					catch
					{
					}
					num3 = checked(num3 + 1);
					num5 = checked(num5 + 1);
				}
				while (num5 < checked(Cols.Length + 1));
				num4 = checked(num4 + 1);
			}
			while (num4 < checked(checked(checked(Rows.Length - 1) + 1) + 1));
			MyView.TableLayout.Visible = true;
			MyView.TableLayout.ResumeLayout();
			// Keeps the same position within the page. With group 57 selected, showing the second
			// page selects 157; on the third page 257 is clamped by Select to 239.
			Select(checked(checked(SelectedGrpZone_IDX % 100) + 100 * (int)page));
		}

		/// <summary>
		/// Returns early when the page is already current. Because the constructor starts
		/// CurrentPage at PAGE_E_MAX, the first call always colours the buttons.
		/// </summary>
		private static void SelectActivePage(Page_e ActivePage)
		{
			if (ActivePage == CurrentPage)
			{
				return;
			}
			System.Windows.Forms.Button[] array = new System.Windows.Forms.Button[3]
			{
				MyView.ShowFirstGroup_Btn,
				MyView.ShowSecondGroup_Btn,
				MyView.ShowThirdGroup_Btn
			};
			for (Page_e page_e = Page_e.First; page_e < Page_e.PAGE_E_MAX; page_e = (Page_e)checked((int)page_e + 1))
			{
				if (page_e == ActivePage)
				{
					array[(int)page_e].BackColor = SirFireTheme.ThemeColors.Selection;
					CurrentPage = ActivePage;
				}
				else
				{
					array[(int)page_e].BackColor = SirFireTheme.ThemeColors.LightGrey;
				}
			}
		}

		/// <summary>
		/// Integer division maps an index to its page, for example 150 to Second and 239 to Third.
		/// The grid is rebuilt only when that page is not the one shown.
		/// </summary>
		private static void SetCurrentPage(int Zone_IDX)
		{
			Page_e page_e = (Page_e)checked(Zone_IDX / 100);
			if (page_e != CurrentPage)
			{
				GrpZoneUCToTable(page_e);
			}
		}

		/// <summary>
		/// Stores G in both the working array and the data model at index ID minus one, each as its
		/// own shallow copy. A null G is ignored. If G's type differs from the stored one and is
		/// neither of the two known kinds, the error is logged and thrown before either array is
		/// written.
		/// </summary>
		public static void SaveGrpZone(GrpZone G)
		{
			if (G == null)
			{
				return;
			}
			Data_GrpZone grpZone = FAPDataModel.GetInstance().GrpZone;
			int num = checked(G.ID - 1);
			if (MyGrpZone[num].Tipo != G.Tipo)
			{
				if (G.Tipo == GrpZone.Tipo_e._01_Antincendio)
				{
					MyGrpZone[num] = new GrpZone_01Antincendio(checked(num + 1));
				}
				else if (G.Tipo == GrpZone.Tipo_e._02_Tecnologico)
				{
					MyGrpZone[num] = new GrpZone_02Tecnologico(checked(num + 1));
				}
				else
				{
					SirFire3.Exception.FAPException ex = new SirFire3.Exception.FAPException("Error in SetZoneType!", true);
					ex.Log("ZoneType : " + checked((byte)G.Tipo), false);
					throw ex;
				}
			}
			if (grpZone.GrpZone[num].Tipo != G.Tipo)
			{
				if (G.Tipo == GrpZone.Tipo_e._01_Antincendio)
				{
					grpZone.GrpZone[num] = new GrpZone_01Antincendio(checked(num + 1));
				}
				else if (G.Tipo == GrpZone.Tipo_e._02_Tecnologico)
				{
					grpZone.GrpZone[num] = new GrpZone_02Tecnologico(checked(num + 1));
				}
				else
				{
					SirFire3.Exception.FAPException ex2 = new SirFire3.Exception.FAPException("Error in SetZoneType!", true);
					ex2.Log("ZoneType : " + checked((byte)G.Tipo), false);
					throw ex2;
				}
			}
			MyGrpZone[num] = (GrpZone)G.ShallowCopy();
			grpZone.GrpZone[num] = (GrpZone)G.ShallowCopy();
			// The selection view is read back by StoreParams: it must show the saved group.
			if (num == SelectedGrpZone_IDX)
			{
				ControlGrpZoneSelection.SetGrpZoneType(G.Tipo);
				ControlGrpZoneSelection.ShowGrpZone(MyGrpZone[num]);
			}
		}

		/// <summary>
		/// A type change swaps in a new object of the matching class. Only Descrizione is carried
		/// over, and every other field takes the new object's defaults. The cell and the panel are
		/// refreshed even when the type is unchanged.
		/// </summary>
		public static void SetGrpZoneType(GrpZone.Tipo_e t)
		{
			if (t != MyGrpZone[SelectedGrpZone_IDX].Tipo)
			{
				string descrizione = MyGrpZone[SelectedGrpZone_IDX].Descrizione;
				if (t == GrpZone.Tipo_e._01_Antincendio)
				{
					MyGrpZone[SelectedGrpZone_IDX] = new GrpZone_01Antincendio(checked(SelectedGrpZone_IDX + 1));
				}
				else if (t == GrpZone.Tipo_e._02_Tecnologico)
				{
					MyGrpZone[SelectedGrpZone_IDX] = new GrpZone_02Tecnologico(checked(SelectedGrpZone_IDX + 1));
				}
				else
				{
					SirFire3.Exception.FAPException ex = new SirFire3.Exception.FAPException("Error in SetGrpZoneType!", true);
					ex.Log("SetGrpZoneType : " + checked((byte)t), false);
					throw ex;
				}
				MyGrpZone[SelectedGrpZone_IDX].Descrizione = descrizione;
			}
			GrpZone_UC[SelectedGrpZone_IDX].SetType(t, SelectedGrpZoneHasZoneAssociated[SelectedGrpZone_IDX], MyGrpZone[SelectedGrpZone_IDX].Escluso);
			ControlGrpZoneSelection.SetGrpZoneType(t);
			ControlGrpZoneSelection.ShowGrpZone(MyGrpZone[SelectedGrpZone_IDX]);
		}

		/// <summary>
		/// Sets the mode on the selected group's existing object and refreshes its cell and the
		/// panel.
		/// </summary>
		public static void SetGrpZoneMode(GrpZone.Modo_e m)
		{
			MyGrpZone[SelectedGrpZone_IDX].Modo = m;
			GrpZone_UC[SelectedGrpZone_IDX].SetMode(m, SelectedGrpZoneHasZoneAssociated[SelectedGrpZone_IDX], MyGrpZone[SelectedGrpZone_IDX].Escluso);
			ControlGrpZoneSelection.SetGrpZoneMode(m);
			ControlGrpZoneSelection.ShowGrpZone(MyGrpZone[SelectedGrpZone_IDX]);
		}

		/// <summary>
		/// Counts one more output module on the group, up to 50. Returns false without changing
		/// anything when the group already has 50 or the index is past the end.
		/// </summary>
		public static bool AssociateOutputModule(int GrpZone_IDX)
		{
			bool result = false;
			if (GrpZone_IDX < MyGrpZone.Length)
			{
				if (MyGrpZone[GrpZone_IDX].ModuliUscitaAssociati < 50)
				{
					MyGrpZone[GrpZone_IDX].ModuliUscitaAssociati = checked(MyGrpZone[GrpZone_IDX].ModuliUscitaAssociati + 1);
					result = true;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		/// <summary>
		/// Never lets the count go below zero; indices past the end are ignored.
		/// </summary>
		public static void RemoveOutputModule(int GrpZone_IDX)
		{
			if (GrpZone_IDX < MyGrpZone.Length && MyGrpZone[GrpZone_IDX].ModuliUscitaAssociati > 0)
			{
				MyGrpZone[GrpZone_IDX].ModuliUscitaAssociati = checked(MyGrpZone[GrpZone_IDX].ModuliUscitaAssociati - 1);
			}
		}

		/// <summary>
		/// Only checks whether one more zone fits, meaning fewer than 50 are associated, and
		/// records nothing.
		/// </summary>
		public static bool AssociateZone(int GrpZone_IDX)
		{
			bool result = false;
			if (GrpZone_IDX < MyGrpZone.Length && Associazioni_Zone_GrpZone.GetNumeroZoneAssociate(GrpZone_IDX) < 50)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Indices past the end are clamped to the last group. On a change, the panel's contents
		/// are written back to the previous group before the new group is shown, because the panel
		/// is where that group's edits live. The type and mode selectors are synced even when the
		/// selection is unchanged.
		/// </summary>
		public static void Select(int GrpZone_IDX)
		{
			if (GrpZone_IDX >= MyGrpZone.Length)
			{
				GrpZone_IDX = checked(MyGrpZone.Length - 1);
			}
			PrevSelectedGrpZone_IDX = SelectedGrpZone_IDX;
			SelectedGrpZone_IDX = GrpZone_IDX;
			if (PrevSelectedGrpZone_IDX != SelectedGrpZone_IDX)
			{
				MyGrpZone[PrevSelectedGrpZone_IDX] = ControlGrpZoneSelection.GetGrpZone();
				ControlGrpZoneSelection.ShowGrpZone(MyGrpZone[SelectedGrpZone_IDX]);
			}
			GrpZone_UC[SelectedGrpZone_IDX].Highlight();
			if (SelectedGrpZone_IDX != PrevSelectedGrpZone_IDX)
			{
				GrpZone_UC[PrevSelectedGrpZone_IDX].DeHighlight();
				SetCurrentPage(SelectedGrpZone_IDX);
			}
			ControlGrpZoneSelection.SetGrpZoneType(MyGrpZone[SelectedGrpZone_IDX].Tipo);
			ControlGrpZoneSelection.SetGrpZoneMode(MyGrpZone[SelectedGrpZone_IDX].Modo);
		}

		/// <summary>
		/// Every subscribed instance then pushes the panel's group into the working array and the
		/// data model.
		/// </summary>
		public static void ForceUpdateGrpZone(object sender, EventArgs e)
		{
			if (ForceGrpZonaUpdate != null)
			{
				ForceGrpZonaUpdate(sender, e);
			}
		}

		/// <summary>
		/// The working array and the data model each receive a separate shallow copy of the panel's
		/// group.
		/// </summary>
		public void UpdateSelectedGrpZona()
		{
			MyGrpZone[SelectedGrpZone_IDX] = (GrpZone)ControlGrpZoneSelection.GetGrpZone().ShallowCopy();
			MyData.GrpZone[SelectedGrpZone_IDX] = (GrpZone)MyGrpZone[SelectedGrpZone_IDX].ShallowCopy();
		}

		/// <summary>
		/// Unlike UpdateSelectedGrpZona, this leaves the data model untouched. It re-reads whether
		/// the group has zones associated and recolours its cell.
		/// </summary>
		public static void SelectedGrpZoneSave()
		{
			MyGrpZone[SelectedGrpZone_IDX] = (GrpZone)ControlGrpZoneSelection.GetGrpZone().ShallowCopy();
			SelectedGrpZoneHasZoneAssociated[SelectedGrpZone_IDX] = Associazioni_Zone_GrpZone.HasZoneAssociated(SelectedGrpZone_IDX);
			GrpZone_UC[SelectedGrpZone_IDX].SetType(MyGrpZone[SelectedGrpZone_IDX].Tipo, SelectedGrpZoneHasZoneAssociated[SelectedGrpZone_IDX], MyGrpZone[SelectedGrpZone_IDX].Escluso);
			GrpZone_UC[SelectedGrpZone_IDX].SetMode(MyGrpZone[SelectedGrpZone_IDX].Modo, SelectedGrpZoneHasZoneAssociated[SelectedGrpZone_IDX], MyGrpZone[SelectedGrpZone_IDX].Escluso);
		}

		public static void HideTable()
		{
			MyView.TableLayout.Visible = false;
		}

		public static void ShowTable()
		{
			MyView.TableLayout.Visible = true;
		}

		public override void ApplyLanguage()
		{
			Label = Language.GetString("Config_Tab_GrpZone");
			Text = Label;
			ApplyLanguage(MyView);
		}

		/// <summary>
		/// Fetches the data model again, then overwrites every working entry with a shallow copy of
		/// the model's entry. Entries whose type is neither known kind are logged.
		/// </summary>
		public override void RestoreParams()
		{
			base.MyBaseData = FAPDataModel.GetInstance().GrpZone;
			MyData = (Data_GrpZone)base.MyBaseData;
			for (int num = 0; num < MyGrpZone.Length; num = checked(num + 1))
			{
				if (MyGrpZone[num].GetType() != MyData.GrpZone[num].GetType())
				{
					if (MyData.GrpZone[num].Tipo == GrpZone.Tipo_e._01_Antincendio)
					{
						MyGrpZone[num] = new GrpZone_01Antincendio();
					}
					else if (MyData.GrpZone[num].Tipo == GrpZone.Tipo_e._02_Tecnologico)
					{
						MyGrpZone[num] = new GrpZone_02Tecnologico();
					}
					else
					{
						global::LibFAPLogger.FAPLog.App("MyData.GrpZone[i].Type");
					}
				}
				MyGrpZone[num] = (GrpZone)MyData.GrpZone[num].ShallowCopy();
			}
			ControlGrpZoneSelection.ShowGrpZone(MyGrpZone[SelectedGrpZone_IDX]);
		}

		/// <summary>
		/// The panel's group replaces the selected entry but keeps the working entry's output
		/// module count, which is where AssociateOutputModule and RemoveOutputModule keep it. All
		/// 240 entries are then copied into the returned data model.
		/// </summary>
		public override FAPConfigParam StoreParams()
		{
			int moduliUscitaAssociati = MyGrpZone[SelectedGrpZone_IDX].ModuliUscitaAssociati;
			MyGrpZone[SelectedGrpZone_IDX] = ControlGrpZoneSelection.GetGrpZone();
			MyGrpZone[SelectedGrpZone_IDX].ModuliUscitaAssociati = moduliUscitaAssociati;
			int num = 0;
			do
			{
				if (MyGrpZone[num].GetType() != MyData.GrpZone[num].GetType())
				{
					if (MyGrpZone[num].Tipo == GrpZone.Tipo_e._01_Antincendio)
					{
						MyData.GrpZone[num] = new GrpZone_01Antincendio();
					}
					else if (MyGrpZone[num].Tipo == GrpZone.Tipo_e._02_Tecnologico)
					{
						MyData.GrpZone[num] = new GrpZone_02Tecnologico();
					}
					else
					{
						global::LibFAPLogger.FAPLog.App("GrpZone[i].Type");
					}
				}
				MyData.GrpZone[num] = (GrpZone)MyGrpZone[num].ShallowCopy();
				num = checked(num + 1);
			}
			while (num < 240);
			return base.MyBaseData;
		}

		/// <summary>
		/// Recomputes every group's association flag and recolours all 240 cells from type, mode
		/// and exclusion.
		/// </summary>
		private void Update_Table()
		{
			int num = 0;
			do
			{
				SelectedGrpZoneHasZoneAssociated[num] = Associazioni_Zone_GrpZone.HasZoneAssociated(num);
				GrpZone_UC[num].SetType(MyGrpZone[num].Tipo, SelectedGrpZoneHasZoneAssociated[num], MyGrpZone[num].Escluso);
				GrpZone_UC[num].SetMode(MyGrpZone[num].Modo, SelectedGrpZoneHasZoneAssociated[num], MyGrpZone[num].Escluso);
				num = checked(num + 1);
			}
			while (num < 240);
		}

		/// <summary>
		/// Resets every group to a fresh _01_Antincendio object with its ID, then copies them all
		/// into the data model. The reset group is shown in the panel before Select(0), so the
		/// write-back inside Select stores the reset group rather than old edits.
		/// </summary>
		public override void InitParams()
		{
			base.MyBaseData = FAPDataModel.GetInstance().GrpZone;
			MyData = (Data_GrpZone)base.MyBaseData;
			int num = 0;
			do
			{
				MyGrpZone[num] = new GrpZone_01Antincendio(checked(num + 1));
				num = checked(num + 1);
			}
			while (num < 240);
			RestoreDefaultParams();
			int num2 = 0;
			do
			{
				if (MyGrpZone[num2].GetType() != MyData.GrpZone[num2].GetType())
				{
					if (MyGrpZone[num2].Tipo == GrpZone.Tipo_e._01_Antincendio)
					{
						MyData.GrpZone[num2] = new GrpZone_01Antincendio();
					}
					else if (MyGrpZone[num2].Tipo == GrpZone.Tipo_e._02_Tecnologico)
					{
						MyData.GrpZone[num2] = new GrpZone_02Tecnologico();
					}
					else
					{
						global::LibFAPLogger.FAPLog.App("GrpZone[i].Type");
					}
				}
				MyData.GrpZone[num2] = (GrpZone)MyGrpZone[num2].ShallowCopy();
				num2 = checked(num2 + 1);
			}
			while (num2 < 240);
			Update_Table();
			ControlGrpZoneSelection.ShowGrpZone(MyGrpZone[SelectedGrpZone_IDX]);
			Select(0);
		}

		/// <summary>
		/// Runs only when Conf.Settings.DefaultLables is set. It names the groups "GrpZone - 001"
		/// to "GrpZone - 240" and changes nothing else.
		/// </summary>
		public override void RestoreDefaultParams()
		{
			if (!Conf.Settings.DefaultLables)
			{
				return;
			}
			int num = 0;
			do
			{
				MyGrpZone[num].Descrizione = "GrpZone - " + checked(num + 1).ToString("D3");
				num = checked(num + 1);
			}
			while (num < 240);
		}

		/// <summary>
		/// Association flags are read only by Update_Table and SelectedGrpZoneSave, so the cells
		/// are refreshed each time the panel is shown.
		/// </summary>
		public override void OnShown()
		{
			Update_Table();
		}
	}
}
