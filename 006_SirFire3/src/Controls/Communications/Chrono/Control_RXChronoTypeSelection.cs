/*
 * Lets the user pick which kind of chronological log to receive. The constructor fills the view's
 * combo box with the description list that matches the firmware version in FAPDataModel, then
 * leaves nothing selected. A committed selection is converted back to a Cronologico.Tipo_e and
 * raised through ChronoTypeSelected.
 */
using System;
using SirFire3.AppEngine.Engine.Chronological;
using SirFire3.AppEngine.DataModel;
using SirFire3.GUI.Communications.Chrono;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Exception;
using static SirFire3.AppEngine.DataTypes.Centrale;

namespace SirFire3.Controls.Communications.Chrono
{
    internal class Control_RXChronoTypeSelection
	{
		Panel_RXChronoTypeSelection MyView;
		CronologicoType ChronoType;

		public event EventHandler<Cronologico.Tipo_e> ChronoTypeSelected;

		public Control_RXChronoTypeSelection(Panel_RXChronoTypeSelection view)
		{
            if (view != null)
            {
                MyView = view;
                ChronoType = new CronologicoType();

                // The Rev20 list is used for POST20 or for any Version_e whose byte value is 3 or
                // more; every other version gets the Rev14 list.
                if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareVersion_ == Version_e.POST20 || (byte)FAPDataModel.GetInstance().Centrale.Generale.FirmwareVersion_ >= 3)
                {
                    MyView.ChronoTypeSelection_CB.DataSource = CronologicoType.GetDescriptionsListRev20();
                }
                else
                {
                    MyView.ChronoTypeSelection_CB.DataSource = CronologicoType.GetDescriptionsListRev14();
                }

                MyView.ChronoTypeSelection_CB.SelectionChangeCommitted += OnSelectionChangeCommitted;
                // Cleared after binding so that no type is preselected. SelectionChangeCommitted
                // is raised by user choices, not by this assignment.
                MyView.ChronoTypeSelection_CB.SelectedIndex = -1;

                Theme.SirFireTheme.ApplyTheme(MyView);
                Lang.Language.ApplyLanguage(MyView);
            }
            else
            {
                throw new FAPException("Null View!", false);
            }
        }

        void OnSelectionChangeCommitted(object sender, EventArgs e)
		{
			// With no subscriber the selection is ignored and ChronoType.Value is left unchanged.
			if (ChronoTypeSelected != null)
			{
				// Converte la descrizione selezionata nel valore Tipo_e
				ChronoType.Value = EnumLocalized<Cronologico.Tipo_e>.ValueFromDescription(MyView.ChronoTypeSelection_CB.GetItemText(MyView.ChronoTypeSelection_CB.SelectedItem));
				// Notifica quale tipo è stato selezionato
				ChronoTypeSelected(this, ChronoType.Value);
			}
		}
	}
}
