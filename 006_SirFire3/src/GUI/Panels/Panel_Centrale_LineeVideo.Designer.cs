using System.Drawing;
using System.Windows.Forms;
namespace SirFire3.GUI.Panels
{ 

    public class Panel_Centrale_LineeVideo : UserControl
    {
        private TableLayoutPanel tableLayoutPanel1;

        public Label CentraleVideo_LineeBoxRiposo;
        public Label CentraleVideo_Linee1;
        public Label CentraleVideo_Linee2;
        public Label CentraleVideo_Linee3;
        public Label CentraleVideo_Linee4;
        public Controls.TextBoxNoSpecialChars CentraleVideo_Linee1_TB;
        public Controls.TextBoxNoSpecialChars CentraleVideo_Linee2_TB;
        public Controls.TextBoxNoSpecialChars CentraleVideo_Linee3_TB;
        public Controls.TextBoxNoSpecialChars CentraleVideo_Linee4_TB;
        private TableLayoutPanel tableLayoutPanel2;
        public Label CentraleVideo_LineeBoxAllarme;
        public Label CentraleVideo_Linee5;
        public Label CentraleVideo_Linee6;
        public Label CentraleVideo_Linee7;
        public Label CentraleVideo_Linee8;
        public Controls.TextBoxNoSpecialChars CentraleVideo_Linee5_TB;
        public Controls.TextBoxNoSpecialChars CentraleVideo_Linee6_TB;
        public Controls.TextBoxNoSpecialChars CentraleVideo_Linee7_TB;
        public Controls.TextBoxNoSpecialChars CentraleVideo_Linee8_TB;

        public Panel_Centrale_LineeVideo()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.CentraleVideo_LineeBoxRiposo = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.CentraleVideo_Linee4 = new System.Windows.Forms.Label();
            this.CentraleVideo_Linee4_TB = new SirFire3.GUI.Controls.TextBoxNoSpecialChars();
            this.CentraleVideo_Linee3_TB = new SirFire3.GUI.Controls.TextBoxNoSpecialChars();
            this.CentraleVideo_Linee2_TB = new SirFire3.GUI.Controls.TextBoxNoSpecialChars();
            this.CentraleVideo_Linee1_TB = new SirFire3.GUI.Controls.TextBoxNoSpecialChars();
            this.CentraleVideo_Linee3 = new System.Windows.Forms.Label();
            this.CentraleVideo_Linee2 = new System.Windows.Forms.Label();
            this.CentraleVideo_Linee1 = new System.Windows.Forms.Label();
            this.CentraleVideo_LineeBoxAllarme = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.CentraleVideo_Linee8 = new System.Windows.Forms.Label();
            this.CentraleVideo_Linee7 = new System.Windows.Forms.Label();
            this.CentraleVideo_Linee6 = new System.Windows.Forms.Label();
            this.CentraleVideo_Linee5 = new System.Windows.Forms.Label();
            this.CentraleVideo_Linee8_TB = new SirFire3.GUI.Controls.TextBoxNoSpecialChars();
            this.CentraleVideo_Linee7_TB = new SirFire3.GUI.Controls.TextBoxNoSpecialChars();
            this.CentraleVideo_Linee6_TB = new SirFire3.GUI.Controls.TextBoxNoSpecialChars();
            this.CentraleVideo_Linee5_TB = new SirFire3.GUI.Controls.TextBoxNoSpecialChars();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();

            this.CentraleVideo_LineeBoxRiposo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_LineeBoxRiposo.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.CentraleVideo_LineeBoxRiposo, 2);
            this.CentraleVideo_LineeBoxRiposo.Location = new System.Drawing.Point(3, 11);
            this.CentraleVideo_LineeBoxRiposo.Name = "CentraleVideo_LineeBoxRiposo";
            this.CentraleVideo_LineeBoxRiposo.Size = new System.Drawing.Size(156, 13);
            this.CentraleVideo_LineeBoxRiposo.TabIndex = 0;
            this.CentraleVideo_LineeBoxRiposo.Text = "CentraleVideo_LineeBoxRiposo";

            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.Controls.Add(this.CentraleVideo_Linee4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.CentraleVideo_Linee4_TB, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.CentraleVideo_Linee3_TB, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.CentraleVideo_LineeBoxRiposo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.CentraleVideo_Linee2_TB, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.CentraleVideo_Linee1_TB, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.CentraleVideo_Linee3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.CentraleVideo_Linee2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.CentraleVideo_Linee1, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 180);
            this.tableLayoutPanel1.TabIndex = 1;

            this.CentraleVideo_Linee4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee4.AutoSize = true;
            this.CentraleVideo_Linee4.Location = new System.Drawing.Point(3, 153);
            this.CentraleVideo_Linee4.Name = "CentraleVideo_Linee4";
            this.CentraleVideo_Linee4.Size = new System.Drawing.Size(111, 13);
            this.CentraleVideo_Linee4.TabIndex = 0;
            this.CentraleVideo_Linee4.Text = "CentraleVideo_Linee4";

            this.CentraleVideo_Linee4_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee4_TB.Location = new System.Drawing.Point(153, 150);
            this.CentraleVideo_Linee4_TB.MaxLength = 40;
            this.CentraleVideo_Linee4_TB.Name = "CentraleVideo_Linee4_TB";
            this.CentraleVideo_Linee4_TB.Size = new System.Drawing.Size(444, 20);
            this.CentraleVideo_Linee4_TB.TabIndex = 4;

            this.CentraleVideo_Linee3_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee3_TB.Location = new System.Drawing.Point(153, 112);
            this.CentraleVideo_Linee3_TB.MaxLength = 40;
            this.CentraleVideo_Linee3_TB.Name = "CentraleVideo_Linee3_TB";
            this.CentraleVideo_Linee3_TB.Size = new System.Drawing.Size(444, 20);
            this.CentraleVideo_Linee3_TB.TabIndex = 3;

            this.CentraleVideo_Linee2_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee2_TB.Location = new System.Drawing.Point(153, 77);
            this.CentraleVideo_Linee2_TB.MaxLength = 40;
            this.CentraleVideo_Linee2_TB.Name = "CentraleVideo_Linee2_TB";
            this.CentraleVideo_Linee2_TB.Size = new System.Drawing.Size(444, 20);
            this.CentraleVideo_Linee2_TB.TabIndex = 2;

            this.CentraleVideo_Linee1_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee1_TB.Location = new System.Drawing.Point(153, 42);
            this.CentraleVideo_Linee1_TB.MaxLength = 40;
            this.CentraleVideo_Linee1_TB.Name = "CentraleVideo_Linee1_TB";
            this.CentraleVideo_Linee1_TB.Size = new System.Drawing.Size(444, 20);
            this.CentraleVideo_Linee1_TB.TabIndex = 1;

            this.CentraleVideo_Linee3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee3.AutoSize = true;
            this.CentraleVideo_Linee3.Location = new System.Drawing.Point(3, 116);
            this.CentraleVideo_Linee3.Name = "CentraleVideo_Linee3";
            this.CentraleVideo_Linee3.Size = new System.Drawing.Size(111, 13);
            this.CentraleVideo_Linee3.TabIndex = 0;
            this.CentraleVideo_Linee3.Text = "CentraleVideo_Linee3";


            this.CentraleVideo_Linee2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee2.AutoSize = true;
            this.CentraleVideo_Linee2.Location = new System.Drawing.Point(3, 81);
            this.CentraleVideo_Linee2.Name = "CentraleVideo_Linee2";
            this.CentraleVideo_Linee2.Size = new System.Drawing.Size(111, 13);
            this.CentraleVideo_Linee2.TabIndex = 0;
            this.CentraleVideo_Linee2.Text = "CentraleVideo_Linee2";


            this.CentraleVideo_Linee1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee1.AutoSize = true;
            this.CentraleVideo_Linee1.Location = new System.Drawing.Point(3, 46);
            this.CentraleVideo_Linee1.Name = "CentraleVideo_Linee1";
            this.CentraleVideo_Linee1.Size = new System.Drawing.Size(111, 13);
            this.CentraleVideo_Linee1.TabIndex = 0;
            this.CentraleVideo_Linee1.Text = "CentraleVideo_Linee1";

            this.CentraleVideo_LineeBoxAllarme.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_LineeBoxAllarme.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.CentraleVideo_LineeBoxAllarme, 2);
            this.CentraleVideo_LineeBoxAllarme.Location = new System.Drawing.Point(3, 11);
            this.CentraleVideo_LineeBoxAllarme.Name = "CentraleVideo_LineeBoxAllarme";
            this.CentraleVideo_LineeBoxAllarme.Size = new System.Drawing.Size(157, 13);
            this.CentraleVideo_LineeBoxAllarme.TabIndex = 2;
            this.CentraleVideo_LineeBoxAllarme.Text = "CentraleVideo_LineeBoxAllarme";

            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.Controls.Add(this.CentraleVideo_LineeBoxAllarme, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.CentraleVideo_Linee8, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.CentraleVideo_Linee7, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.CentraleVideo_Linee6, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.CentraleVideo_Linee5, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.CentraleVideo_Linee8_TB, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.CentraleVideo_Linee7_TB, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.CentraleVideo_Linee6_TB, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.CentraleVideo_Linee5_TB, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 209);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(600, 180);
            this.tableLayoutPanel2.TabIndex = 3;

            this.CentraleVideo_Linee8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee8.AutoSize = true;
            this.CentraleVideo_Linee8.Location = new System.Drawing.Point(3, 153);
            this.CentraleVideo_Linee8.Name = "CentraleVideo_Linee8";
            this.CentraleVideo_Linee8.Size = new System.Drawing.Size(111, 13);
            this.CentraleVideo_Linee8.TabIndex = 0;
            this.CentraleVideo_Linee8.Text = "CentraleVideo_Linee8";

            this.CentraleVideo_Linee7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee7.AutoSize = true;
            this.CentraleVideo_Linee7.Location = new System.Drawing.Point(3, 116);
            this.CentraleVideo_Linee7.Name = "CentraleVideo_Linee7";
            this.CentraleVideo_Linee7.Size = new System.Drawing.Size(111, 13);
            this.CentraleVideo_Linee7.TabIndex = 0;
            this.CentraleVideo_Linee7.Text = "CentraleVideo_Linee7";


            this.CentraleVideo_Linee6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee6.AutoSize = true;
            this.CentraleVideo_Linee6.Location = new System.Drawing.Point(3, 81);
            this.CentraleVideo_Linee6.Name = "CentraleVideo_Linee6";
            this.CentraleVideo_Linee6.Size = new System.Drawing.Size(111, 13);
            this.CentraleVideo_Linee6.TabIndex = 0;
            this.CentraleVideo_Linee6.Text = "CentraleVideo_Linee6";


            this.CentraleVideo_Linee5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee5.AutoSize = true;
            this.CentraleVideo_Linee5.Location = new System.Drawing.Point(3, 46);
            this.CentraleVideo_Linee5.Name = "CentraleVideo_Linee5";
            this.CentraleVideo_Linee5.Size = new System.Drawing.Size(111, 13);
            this.CentraleVideo_Linee5.TabIndex = 0;
            this.CentraleVideo_Linee5.Text = "CentraleVideo_Linee5";

            this.CentraleVideo_Linee8_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee8_TB.Location = new System.Drawing.Point(153, 150);
            this.CentraleVideo_Linee8_TB.MaxLength = 40;
            this.CentraleVideo_Linee8_TB.Name = "CentraleVideo_Linee8_TB";
            this.CentraleVideo_Linee8_TB.Size = new System.Drawing.Size(444, 20);
            this.CentraleVideo_Linee8_TB.TabIndex = 8;

            this.CentraleVideo_Linee7_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee7_TB.Location = new System.Drawing.Point(153, 112);
            this.CentraleVideo_Linee7_TB.MaxLength = 40;
            this.CentraleVideo_Linee7_TB.Name = "CentraleVideo_Linee7_TB";
            this.CentraleVideo_Linee7_TB.Size = new System.Drawing.Size(444, 20);
            this.CentraleVideo_Linee7_TB.TabIndex = 7;

            this.CentraleVideo_Linee6_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee6_TB.Location = new System.Drawing.Point(153, 77);
            this.CentraleVideo_Linee6_TB.MaxLength = 40;
            this.CentraleVideo_Linee6_TB.Name = "CentraleVideo_Linee6_TB";
            this.CentraleVideo_Linee6_TB.Size = new System.Drawing.Size(444, 20);
            this.CentraleVideo_Linee6_TB.TabIndex = 6;

            this.CentraleVideo_Linee5_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CentraleVideo_Linee5_TB.Location = new System.Drawing.Point(153, 42);
            this.CentraleVideo_Linee5_TB.MaxLength = 40;
            this.CentraleVideo_Linee5_TB.Name = "CentraleVideo_Linee5_TB";
            this.CentraleVideo_Linee5_TB.Size = new System.Drawing.Size(444, 20);
            this.CentraleVideo_Linee5_TB.TabIndex = 5;


            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Panel_Centrale_LineeVideo";
            this.Size = new System.Drawing.Size(682, 484);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
