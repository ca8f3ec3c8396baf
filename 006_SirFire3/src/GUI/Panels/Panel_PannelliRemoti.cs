using System.Windows.Forms;

using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    /// <summary>
    /// Pannello Pannelli Remoti: stato e descrizione dei 16 pannelli, tipo e velocità della linea.
    /// </summary>
    public partial class Panel_PannelliRemoti : UserControl
    {
        /// <summary>
        /// Combo dello stato, filled with the PannelloRemoto.State_e descriptions.
        /// </summary>
        public ComboBoxNoScrollWheel[] State_CB;

        /// <summary>
        /// TextBoxes for the panel descriptions.
        /// </summary>
        public TextBoxNoSpecialChars[] Description_TB;

        /// <summary>
        /// Labels for the panel numbers.
        /// </summary>
        public Label[] Number_Lbl;

        public Panel_PannelliRemoti()
        {
            InitializeComponent();
            InitializeTable();
        }

        /// <summary>
        /// One row per remote panel: number, state, description.
        /// </summary>
        private void InitializeTable()
        {
            State_CB = new ComboBoxNoScrollWheel[16];
            Description_TB = new TextBoxNoSpecialChars[16];
            Number_Lbl = new Label[16];

            TableLayout.SuspendLayout();

            for (int i = 0; i < 16; i++)
            {
                Number_Lbl[i] = new Label();
                Number_Lbl[i].Anchor = AnchorStyles.None;
                Number_Lbl[i].AutoSize = true;
                Number_Lbl[i].Text = (i + 1).ToString("D2");

                State_CB[i] = new ComboBoxNoScrollWheel();
                // Dock fills the cell: Mono keeps a combo at its first height when the theme font grows.
                State_CB[i].Dock = DockStyle.Fill;
                State_CB[i].DropDownStyle = ComboBoxStyle.DropDownList;
                State_CB[i].Name = "State_CB" + i;
                // The descriptions exist once the data model has built its panels, which the
                // controller's base constructor does before this view is made.
                State_CB[i].Items.AddRange(PannelloRemotoStateType.GetDescriptionsList().ToArray());

                Description_TB[i] = new TextBoxNoSpecialChars();
                Description_TB[i].Anchor = AnchorStyles.Left | AnchorStyles.Right;
                Description_TB[i].MaxLength = 32;
                Description_TB[i].Name = "Description_TB" + i;

                TableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
                TableLayout.Controls.Add(Number_Lbl[i], 0, i + 1);
                TableLayout.Controls.Add(State_CB[i], 1, i + 1);
                TableLayout.Controls.Add(Description_TB[i], 2, i + 1);
            }

            TableLayout.ResumeLayout(true);
        }
    }
}
