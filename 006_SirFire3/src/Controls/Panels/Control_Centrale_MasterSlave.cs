/*
 * Connects the master/slave page of the panel view to the Centrale object held by the data model.
 * The constructor creates the view, takes the data, hooks the master checkbox, applies language
 * and theme, loads the values through RestoreParams and then calls DirtyRegister. RestoreParams
 * re-reads the Centrale from the model and copies the master flag and each slave's fields into the
 * view's per-index control arrays. StoreParams writes those arrays back into the same slots and
 * returns the data object. OnMasterSlaveChanged shows either the slave table and its legend
 * panels, or the slave's own address.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using System;

namespace SirFire3.Controls.Panels
{
	// Classe che implementa il controllo master/slave della centrale
	// i parametri gestiti sono: centrale master o slave, e per la master le 32 centrali slave
	// (indirizzo, descrizione, stato, segnalazioni, zona associata)

	internal class Control_Centrale_MasterSlave : Control_FAPConfigParam
	{
		/// <summary>
		/// Typed alias of MyBaseView, so the panel's controls can be reached without casting each
		/// time.
		/// </summary>
		private Panel_Centrale_MasterSlave MyView;                  // vista del pannello
        /// <summary>
        /// Typed alias of MyBaseData. InitParams and RestoreParams reassign both fields together,
        /// so they point at the same object.
        /// </summary>
        private Data_Centrale MyData;   // dati sulla centrale

        public Control_Centrale_MasterSlave()
		{
            MyBaseView = new Panel_Centrale_MasterSlave();
            MyBaseData = FAPDataModel.GetInstance().Centrale;
            MyView = (Panel_Centrale_MasterSlave)MyBaseView;
            MyData = (Data_Centrale)MyBaseData;

            // Only the master checkbox is hooked. Its Checked state alone decides the layout in
            // OnMasterSlaveChanged.
            MyView.CentraleGenerale_CheckMaster.CheckedChanged += OnMasterSlaveChanged;

            ApplyLanguage();
            ApplyTheme(MyView);
            RestoreParams();

            // Runs after RestoreParams, once the controls already hold the loaded values.
            DirtyRegister(MyBaseView);
		}

        public override void ApplyLanguage()
        {
            // The page label doubles as the control's Text.
            Label = Language.GetString("CentraleTab_MasterSlave");
            Text = Label;
            ApplyLanguage(MyView);
        }

        /// <summary>
        /// Si rilegge la centrale dal modello: dopo Nuovo/Apri l'oggetto non è più quello della
        /// costruzione.
        /// </summary>
        public override void InitParams()
        {
            MyBaseData = FAPDataModel.GetInstance().Centrale;
            MyData = (Data_Centrale)MyBaseData;
        }

        /// <summary>
        /// La master mostra la tabella delle slave con la legenda, la slave il proprio indirizzo:
        /// le due parti occupano lo stesso posto nella vista.
        /// </summary>
        private void OnMasterSlaveChanged(object sender, EventArgs e)
        {
            // The slave checkbox is not read here, because the layout follows the master checkbox
            // alone.
            bool master = MyView.CentraleGenerale_CheckMaster.Checked;

            MyView.SlavesTable.Visible = master;
            MyView.tableLayoutPanel1.Visible = master;
            MyView.tableLayoutPanel3.Visible = master;
            MyView.tableLayoutPanel4.Visible = master;
            MyView.tableLayoutPanel5.Visible = master;
            MyView.tableLayoutPanel6.Visible = master;
            // The slave details take the opposite visibility of the master-only parts.
            MyView.SlaveDetailsTable.Visible = !master;
        }

        public override void RestoreParams()
        {
            // The Centrale is fetched again before it is read, in the same way as InitParams.
            MyBaseData = FAPDataModel.GetInstance().Centrale;
            MyData = (Data_Centrale)MyBaseData;

            MyView.CentraleGenerale_CheckMaster.Checked = MyData.MasterSlave.IsMaster;
            // Both checkboxes are set from the one IsMaster flag, so they always load as
            // opposites.
            MyView.CentraleGenerale_CheckSlave.Checked = !MyData.MasterSlave.IsMaster;
            // This call is explicit because CheckedChanged fires only when Checked actually
            // changes. For example, if a master configuration is loaded into a view already set to
            // master, the event would not fire and the layout would not be refreshed.
            OnMasterSlaveChanged(null, null);

            // The slave's own address comes from the general settings, not from the Masters
            // entries.
            MyView.CentraleSlave_address.Text = Language.GetString("CentraleSlave_address") + " " + MyData.Generale.Indirizzo;

            // Each slot i of Masters maps to index i of every control array in the view, and
            // StoreParams relies on the same pairing.
            for (int i = 0; i < Centrale_MasterSlave.Master_Number; i++)
            {
                Master slave = MyData.MasterSlave.Masters[i];

                MyView.SlaveAddr_NUD[i].Value = slave.SlaveIndirizzo;
                MyView.SlaveDescr_TB[i].Text = slave.SlaveDescrizione;
                // The state is shown as its localized description. StoreParams maps it back with
                // ValueFromDescription, so the control's text has to match one of those
                // descriptions.
                MyView.SlaveEnabled_CB[i].Text = slave.SlaveState.GetDescription();
                MyView.SlaveEstinzione_CBX[i].Checked = slave.ExtintionFlag;
                MyView.SlaveAlarm_CBX[i].Checked = slave.ReleAlmFlag;
                MyView.SlaveAck_CBX[i].Checked = slave.AckFlag;
                MyView.SlaveGenAlarm_CBX[i].Checked = slave.GenAlarmFlag;
                MyView.SlaveColor_CBX[i].Checked = slave.ColorDisplayFlag;
                MyView.SlaveMasterZoneOut_SBX[i].Value = slave.ZoneMaster;
            }
        }

        public override FAPConfigParam StoreParams()
        {
            // IsMaster is taken from the master checkbox alone, mirroring how RestoreParams
            // derived both checkboxes from it.
            MyData.MasterSlave.IsMaster = MyView.CentraleGenerale_CheckMaster.Checked;

            for (int i = 0; i < Centrale_MasterSlave.Master_Number; i++)
            {
                Master slave = MyData.MasterSlave.Masters[i];

                slave.SlaveIndirizzo = (int)MyView.SlaveAddr_NUD[i].Value;
                slave.SlaveDescrizione = MyView.SlaveDescr_TB[i].Text;
                // The state is recovered from the displayed text, which is the reverse of
                // GetDescription in RestoreParams.
                slave.SlaveState.Value = EnumLocalized<Master.State>.ValueFromDescription(MyView.SlaveEnabled_CB[i].Text);
                slave.ExtintionFlag = MyView.SlaveEstinzione_CBX[i].Checked;
                slave.ReleAlmFlag = MyView.SlaveAlarm_CBX[i].Checked;
                slave.AckFlag = MyView.SlaveAck_CBX[i].Checked;
                slave.GenAlarmFlag = MyView.SlaveGenAlarm_CBX[i].Checked;
                slave.ColorDisplayFlag = MyView.SlaveColor_CBX[i].Checked;
                slave.ZoneMaster = (int)MyView.SlaveMasterZoneOut_SBX[i].Value;
            }
            // The same data object that was updated in place is returned.
            return MyBaseData;
        }
    }
}
