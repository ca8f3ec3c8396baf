using System.Windows.Forms;

using SirFire3.AppEngine.DataTypes;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_Punto_03_ModuloUscita : UserControl
    {
        public ToolTip t_Tip;

        public Panel_Punto_03_ModuloUscita()
        {
            InitializeComponent();
        }

        public void Create_Tooltip(string title)
        {
            // Each call replaces t_Tip, so tips are attached after calling this.
            t_Tip = new ToolTip();
            t_Tip.ToolTipTitle = title;
            t_Tip.Active = true;
            t_Tip.UseFading = true;
            t_Tip.UseAnimation = true;
            t_Tip.IsBalloon = true;
        }

        /// <summary>
        /// Shows only the fields the module's firmware code carries, as Control_Punto_03ModuloUscita
        /// reads them back in GetParamsFromView: the generic modules (NonDefinito, 126, 132) have
        /// the mode, where mode Tre swaps hold-off and feedback for reset and activation time; 134
        /// and 193 (IO502) have fixed timers; the sounders 165, 169 and 179 have the sound settings.
        /// Activation, type, LEDs and master alarm are read for every code and stay visible.
        /// </summary>
        public void SetLayout(FirmwareVersion.CodiceFW_e fw, Punto_03ModuloUscita.Modo_e modo)
        {
            bool generico = fw == FirmwareVersion.CodiceFW_e.NonDefinito || fw == FirmwareVersion.CodiceFW_e.Cod_126 || fw == FirmwareVersion.CodiceFW_e.Cod_132;
            bool sirena = fw == FirmwareVersion.CodiceFW_e.Cod_165 || fw == FirmwareVersion.CodiceFW_e.Cod_169;
            bool sirenaOttica = fw == FirmwareVersion.CodiceFW_e.Cod_179;
            bool tre = generico && modo == Punto_03ModuloUscita.Modo_e.Tre;

            PuntiForm_GruppoB_UscitaRipAllarme.Visible = generico;
            PuntiForm_GruppoD_ModeAttuatore.Visible = generico;
            Modo_CB.Visible = generico;
            PuntiForm_ControlloAttivazione.Visible = tre;
            PuntiForm_GruppoD_Alimentazione.Visible = generico || fw == FirmwareVersion.CodiceFW_e.Cod_134 || fw == FirmwareVersion.CodiceFW_e.Cod_193;
            PuntiForm_GruppoD_Silenziabile.Visible = generico || sirena || sirenaOttica || fw == FirmwareVersion.CodiceFW_e.Cod_134 || fw == FirmwareVersion.CodiceFW_e.Cod_193;

            PuntiForm_GruppoD_HoldOff.Visible = !tre;
            PuntiForm_GruppoD_HoldOff_NUD.Visible = !tre;
            PuntiForm_GruppoD_TempoFeed.Visible = (generico && !tre) || fw == FirmwareVersion.CodiceFW_e.Cod_193;
            PuntiForm_GruppoD_TempoFeed_NUD.Visible = PuntiForm_GruppoD_TempoFeed.Visible;
            PuntiForm_GruppoD_TempoReset.Visible = tre;
            PuntiForm_GruppoD_TempoReset_NUD.Visible = tre;
            PuntiForm_GruppoD_TempoAtt.Visible = tre;
            PuntiForm_GruppoD_TempoAtt_NUD.Visible = tre;

            PuntiForm_GruppoB_LampeggioBase.Visible = sirena;
            PuntiForm_GruppoD_Volume.Visible = sirena || sirenaOttica;
            Volume_CB.Visible = sirena || sirenaOttica;
            PuntiForm_GruppoD_ModoAcust.Visible = sirena || sirenaOttica;
            ModoAcust_CB.Visible = sirena || sirenaOttica;
            PuntiForm_GruppoC_AttivaSyncro.Visible = sirena || sirenaOttica;
            PuntiForm_GruppoC_GestioneAL1AL2.Visible = sirena || sirenaOttica;
            PuntiForm_GruppoD_ModOttica.Visible = sirenaOttica;
            ModOttica_CB.Visible = sirenaOttica;
        }
    }
}
