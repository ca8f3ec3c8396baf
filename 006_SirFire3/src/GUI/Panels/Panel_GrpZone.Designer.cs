using System.ComponentModel;

namespace SirFire3.GUI.Panels
{
	public class Panel_GrpZone : System.Windows.Forms.UserControl
	{
		internal System.Windows.Forms.TableLayoutPanel TableLayout;

		public System.Windows.Forms.Button ShowThirdGroup_Btn;

		public System.Windows.Forms.Button ShowSecondGroup_Btn;

		public System.Windows.Forms.Button ShowFirstGroup_Btn;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;

		public System.Windows.Forms.Label GrpZone_TecnologicoAss;

		internal System.Windows.Forms.Panel GrpZone_TecnologicaAss_Pnl;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;

		internal System.Windows.Forms.Panel GrpZone_NoAss_Pnl;

		public System.Windows.Forms.Label GrpZone_NoAss;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

		public System.Windows.Forms.Label GrpZone_AntincendioAss;

		internal System.Windows.Forms.Panel GrpZone_AntincendioAss_Pnl;

		internal System.Windows.Forms.Panel panel_GrpZoneSelection;

		internal System.Windows.Forms.Panel panel_GrpZoneConfiguration;

		private System.Windows.Forms.Panel BG_Panel;

		internal SirFire3.GUI.Panels.Panel_Associazioni_Zone_GrpZone_Reports panel_Ass_Table_Lines1;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;

		public System.Windows.Forms.Label GrpZone_Escluso;

		internal System.Windows.Forms.Panel GrpZone_Escluso_Pnl;

		internal System.Windows.Forms.PictureBox RightClick_Box;

		public Panel_GrpZone()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.TableLayout = new System.Windows.Forms.TableLayoutPanel();
			this.RightClick_Box = new System.Windows.Forms.PictureBox();
			this.ShowThirdGroup_Btn = new System.Windows.Forms.Button();
			this.ShowSecondGroup_Btn = new System.Windows.Forms.Button();
			this.ShowFirstGroup_Btn = new System.Windows.Forms.Button();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.GrpZone_TecnologicoAss = new System.Windows.Forms.Label();
			this.GrpZone_TecnologicaAss_Pnl = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.GrpZone_NoAss_Pnl = new System.Windows.Forms.Panel();
			this.GrpZone_NoAss = new System.Windows.Forms.Label();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.GrpZone_AntincendioAss = new System.Windows.Forms.Label();
			this.GrpZone_AntincendioAss_Pnl = new System.Windows.Forms.Panel();
			this.panel_GrpZoneSelection = new System.Windows.Forms.Panel();
			this.panel_GrpZoneConfiguration = new System.Windows.Forms.Panel();
			this.BG_Panel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.GrpZone_Escluso = new System.Windows.Forms.Label();
			this.GrpZone_Escluso_Pnl = new System.Windows.Forms.Panel();
			this.panel_Ass_Table_Lines1 = new SirFire3.GUI.Panels.Panel_Associazioni_Zone_GrpZone_Reports();
			this.TableLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.RightClick_Box)).BeginInit();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.BG_Panel.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			base.SuspendLayout();
			this.TableLayout.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.TableLayout.ColumnCount = 12;
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86f));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50f));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50f));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50f));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50f));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50f));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50f));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50f));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50f));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50f));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50f));
			this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51f));
			this.TableLayout.Controls.Add(this.RightClick_Box, 0, 0);
			this.TableLayout.Location = new System.Drawing.Point(7, 7);
			this.TableLayout.Name = "TableLayout";
			this.TableLayout.RowCount = 11;
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
			this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
			this.TableLayout.Size = new System.Drawing.Size(597, 451);
			this.TableLayout.TabIndex = 4;
			this.RightClick_Box.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.RightClick_Box.Location = new System.Drawing.Point(26, 9);
			this.RightClick_Box.Name = "RightClick_Box";
			this.RightClick_Box.Size = new System.Drawing.Size(35, 24);
			this.RightClick_Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.RightClick_Box.TabIndex = 6;
			this.RightClick_Box.TabStop = false;
			this.ShowThirdGroup_Btn.Location = new System.Drawing.Point(297, 464);
			this.ShowThirdGroup_Btn.Name = "ShowThirdGroup_Btn";
			this.ShowThirdGroup_Btn.Size = new System.Drawing.Size(90, 30);
			this.ShowThirdGroup_Btn.TabIndex = 11;
			this.ShowThirdGroup_Btn.Text = "201 - 240";
			this.ShowThirdGroup_Btn.UseVisualStyleBackColor = true;
			this.ShowSecondGroup_Btn.Location = new System.Drawing.Point(196, 464);
			this.ShowSecondGroup_Btn.Name = "ShowSecondGroup_Btn";
			this.ShowSecondGroup_Btn.Size = new System.Drawing.Size(90, 30);
			this.ShowSecondGroup_Btn.TabIndex = 12;
			this.ShowSecondGroup_Btn.Text = "101 - 200";
			this.ShowSecondGroup_Btn.UseVisualStyleBackColor = true;
			this.ShowFirstGroup_Btn.Location = new System.Drawing.Point(94, 464);
			this.ShowFirstGroup_Btn.Name = "ShowFirstGroup_Btn";
			this.ShowFirstGroup_Btn.Size = new System.Drawing.Size(90, 30);
			this.ShowFirstGroup_Btn.TabIndex = 13;
			this.ShowFirstGroup_Btn.Text = "001 - 100";
			this.ShowFirstGroup_Btn.UseVisualStyleBackColor = true;
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55f));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel4.Controls.Add(this.GrpZone_TecnologicoAss, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.GrpZone_TecnologicaAss_Pnl, 0, 0);
			this.tableLayoutPanel4.Location = new System.Drawing.Point(91, 570);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(499, 25);
			this.tableLayoutPanel4.TabIndex = 21;
			this.GrpZone_TecnologicoAss.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.GrpZone_TecnologicoAss.AutoSize = true;
			this.GrpZone_TecnologicoAss.Location = new System.Drawing.Point(58, 4);
			this.GrpZone_TecnologicoAss.Name = "GrpZone_TecnologicoAss";
			this.GrpZone_TecnologicoAss.Size = new System.Drawing.Size(173, 17);
			this.GrpZone_TecnologicoAss.TabIndex = 2;
			this.GrpZone_TecnologicoAss.Text = "GrpZone_TecnologicoAss";
			this.GrpZone_TecnologicaAss_Pnl.Location = new System.Drawing.Point(3, 3);
			this.GrpZone_TecnologicaAss_Pnl.Name = "GrpZone_TecnologicaAss_Pnl";
			this.GrpZone_TecnologicaAss_Pnl.Size = new System.Drawing.Size(47, 19);
			this.GrpZone_TecnologicaAss_Pnl.TabIndex = 0;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55f));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel3.Controls.Add(this.GrpZone_NoAss_Pnl, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.GrpZone_NoAss, 1, 0);
			this.tableLayoutPanel3.Location = new System.Drawing.Point(94, 511);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(499, 25);
			this.tableLayoutPanel3.TabIndex = 22;
			this.GrpZone_NoAss_Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.GrpZone_NoAss_Pnl.Location = new System.Drawing.Point(3, 3);
			this.GrpZone_NoAss_Pnl.Name = "GrpZone_NoAss_Pnl";
			this.GrpZone_NoAss_Pnl.Size = new System.Drawing.Size(47, 19);
			this.GrpZone_NoAss_Pnl.TabIndex = 0;
			this.GrpZone_NoAss.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.GrpZone_NoAss.AutoSize = true;
			this.GrpZone_NoAss.Location = new System.Drawing.Point(58, 4);
			this.GrpZone_NoAss.Name = "GrpZone_NoAss";
			this.GrpZone_NoAss.Size = new System.Drawing.Size(114, 17);
			this.GrpZone_NoAss.TabIndex = 2;
			this.GrpZone_NoAss.Text = "GrpZone_NoAss";
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55f));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel2.Controls.Add(this.GrpZone_AntincendioAss, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.GrpZone_AntincendioAss_Pnl, 0, 0);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(91, 539);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(499, 25);
			this.tableLayoutPanel2.TabIndex = 23;
			this.GrpZone_AntincendioAss.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.GrpZone_AntincendioAss.AutoSize = true;
			this.GrpZone_AntincendioAss.Location = new System.Drawing.Point(58, 4);
			this.GrpZone_AntincendioAss.Name = "GrpZone_AntincendioAss";
			this.GrpZone_AntincendioAss.Size = new System.Drawing.Size(170, 17);
			this.GrpZone_AntincendioAss.TabIndex = 1;
			this.GrpZone_AntincendioAss.Text = "GrpZone_AntincendioAss";
			this.GrpZone_AntincendioAss_Pnl.Location = new System.Drawing.Point(3, 3);
			this.GrpZone_AntincendioAss_Pnl.Name = "GrpZone_AntincendioAss_Pnl";
			this.GrpZone_AntincendioAss_Pnl.Size = new System.Drawing.Size(47, 19);
			this.GrpZone_AntincendioAss_Pnl.TabIndex = 0;
			this.panel_GrpZoneSelection.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.panel_GrpZoneSelection.Location = new System.Drawing.Point(625, 7);
			this.panel_GrpZoneSelection.Name = "panel_GrpZoneSelection";
			this.panel_GrpZoneSelection.Size = new System.Drawing.Size(360, 142);
			this.panel_GrpZoneSelection.TabIndex = 25;
			this.panel_GrpZoneConfiguration.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.panel_GrpZoneConfiguration.Location = new System.Drawing.Point(625, 155);
			this.panel_GrpZoneConfiguration.Name = "panel_GrpZoneConfiguration";
			this.panel_GrpZoneConfiguration.Size = new System.Drawing.Size(360, 400);
			this.panel_GrpZoneConfiguration.TabIndex = 24;
			this.BG_Panel.Controls.Add(this.tableLayoutPanel2);
			this.BG_Panel.Controls.Add(this.tableLayoutPanel5);
			this.BG_Panel.Controls.Add(this.tableLayoutPanel4);
			this.BG_Panel.Location = new System.Drawing.Point(3, 3);
			this.BG_Panel.Name = "BG_Panel";
			this.BG_Panel.Size = new System.Drawing.Size(982, 691);
			this.BG_Panel.TabIndex = 26;
			this.tableLayoutPanel5.ColumnCount = 2;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55f));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel5.Controls.Add(this.GrpZone_Escluso, 1, 0);
			this.tableLayoutPanel5.Controls.Add(this.GrpZone_Escluso_Pnl, 0, 0);
			this.tableLayoutPanel5.Location = new System.Drawing.Point(91, 601);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 1;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(499, 25);
			this.tableLayoutPanel5.TabIndex = 21;
			this.GrpZone_Escluso.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.GrpZone_Escluso.AutoSize = true;
			this.GrpZone_Escluso.Location = new System.Drawing.Point(58, 4);
			this.GrpZone_Escluso.Name = "GrpZone_Escluso";
			this.GrpZone_Escluso.Size = new System.Drawing.Size(122, 17);
			this.GrpZone_Escluso.TabIndex = 2;
			this.GrpZone_Escluso.Text = "GrpZone_Escluso";
			this.GrpZone_Escluso_Pnl.Location = new System.Drawing.Point(3, 3);
			this.GrpZone_Escluso_Pnl.Name = "GrpZone_Escluso_Pnl";
			this.GrpZone_Escluso_Pnl.Size = new System.Drawing.Size(47, 19);
			this.GrpZone_Escluso_Pnl.TabIndex = 0;
			this.panel_Ass_Table_Lines1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel_Ass_Table_Lines1.Location = new System.Drawing.Point(0, 46);
			this.panel_Ass_Table_Lines1.Margin = new System.Windows.Forms.Padding(0);
			this.panel_Ass_Table_Lines1.Name = "panel_Ass_Table_Lines1";
			this.panel_Ass_Table_Lines1.Size = new System.Drawing.Size(1029, 651);
			this.panel_Ass_Table_Lines1.TabIndex = 27;
			base.Controls.Add(this.panel_GrpZoneSelection);
			base.Controls.Add(this.panel_GrpZoneConfiguration);
			base.Controls.Add(this.tableLayoutPanel3);
			base.Controls.Add(this.ShowThirdGroup_Btn);
			base.Controls.Add(this.ShowSecondGroup_Btn);
			base.Controls.Add(this.ShowFirstGroup_Btn);
			base.Controls.Add(this.TableLayout);
			base.Controls.Add(this.BG_Panel);
			base.Controls.Add(this.panel_Ass_Table_Lines1);
			base.Name = "Panel_GrpZone";
			base.Size = new System.Drawing.Size(1042, 697);
			this.TableLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.RightClick_Box)).EndInit();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.BG_Panel.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
