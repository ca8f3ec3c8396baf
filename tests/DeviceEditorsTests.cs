using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SirFire3;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls.Panels;
using SirFire3.GUI.Panels;
using Xunit;
using static SirFire3.FirmwareVersion;

namespace Tests
{
    /// <summary>
    /// The per-type device editors, without a window: the selection controller builds every editor
    /// into one configuration panel, as the Devices page does; ShowPoint fills the editor of the
    /// point's type and GetPoint reads it back into the point (what the page stores).
    /// </summary>
    [Collection("CentralePages")]
    public class DeviceEditorsTests
    {
        /// <summary>
        /// The controller under test. Its editors are put into Configuration, and ShowPoint and
        /// GetPoint act on the editor currently shown.
        /// </summary>
        readonly Control_Punto_Selection Selection;
        /// <summary>
        /// The panel that receives the editor of the shown point; Show expects it to hold exactly
        /// one control.
        /// </summary>
        readonly Panel Configuration;

        public DeviceEditorsTests()
        {
            // FirmwareVersion is static and other tests set other revisions, so each test sets
            // Rev25 again.
            FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev25);
            // Filled once at start by Control_MainWindow.
            if (!FirmwareVersion.PuntoFW.Contains(CodiceFW_e.NonDefinito))
            {
                // The dictionaries are filled only when NonDefinito is not yet in PuntoFW, so
                // later constructor runs skip the filling.
                FirmwareVersion.LineFW.FillDictionary();
                FirmwareVersion.PuntoFW.FillDictonary();
            }
            // Each test starts from a new project; the editors read the lines of the current model
            // instance.
            FAPDataModel.New();
            // The device models are offered only on a line whose firmware is 115.
            FAPDataModel.GetInstance().Linee.Linee[0].CodiceFirmware = CodiceFW_e.Cod_115;

            Configuration = new Panel();
            // Lists set as DataSource fill only once the view has a BindingContext.
            Configuration.BindingContext = new BindingContext();
            // Only Configuration is inspected; the other two arguments are throwaway containers.
            Selection = new Control_Punto_Selection(new UserControl(), new Panel(), Configuration);
        }

        /// <summary>
        /// Shows the point in its editor and gives back the editor's view.
        /// </summary>
        T Show<T>(Punto point) where T : Control
        {
            // ShowPoint is private, so it is invoked by reflection; an exception inside it
            // surfaces as a TargetInvocationException.
            typeof(Control_Punto_Selection).GetMethod("ShowPoint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Selection, new object[] { point });
            // Single fails on an empty panel or on several editors. A second Show therefore checks
            // that the new editor replaced the previous one instead of being added beside it.
            return Assert.IsType<T>(Assert.Single(Configuration.Controls.Cast<Control>()));
        }

        Punto Read()
        {
            // Reads the values of the shown editor back into a point, as the Devices page does
            // before storing it.
            return (Punto)typeof(Control_Punto_Selection).GetMethod("GetPoint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Selection, null);
        }

        static string Description<E>(E value)
        {
            // The localized text shown in the combo boxes; the tests choose an item by setting a
            // combo's Text to it.
            return EnumLocalized<E>.DescriptionFromValue(value);
        }

        /// <summary>
        /// Each row gives the firmware, the mode and the short names of the fields expected
        /// visible, in table order. Example: Cod_134 in mode Tre shows only "Alim Sil HoldOff".
        /// </summary>
        [Theory]
        // generic modules: mode 0..2 hold-off and feedback, mode 3 reset and activation time
        [InlineData(CodiceFW_e.NonDefinito, Punto_03ModuloUscita.Modo_e.Zero, "Modo RipAll Alim Sil HoldOff Feed")]
        [InlineData(CodiceFW_e.Cod_132, Punto_03ModuloUscita.Modo_e.Tre, "Modo RipAll Ctrl Alim Sil Reset Att")]
        [InlineData(CodiceFW_e.Cod_134, Punto_03ModuloUscita.Modo_e.Tre, "Alim Sil HoldOff")]
        [InlineData(CodiceFW_e.Cod_165, Punto_03ModuloUscita.Modo_e.Zero, "Sil HoldOff LampBase Volume Acust Syncro AL1AL2")]
        [InlineData(CodiceFW_e.Cod_179, Punto_03ModuloUscita.Modo_e.Zero, "Sil HoldOff Volume Acust Syncro AL1AL2 Ottica")]
        [InlineData(CodiceFW_e.Cod_193, Punto_03ModuloUscita.Modo_e.Tre, "Alim Sil HoldOff Feed")]
        public void OutputModule_LayoutShowsWhatTheFirmwareCarries(CodiceFW_e fw, Punto_03ModuloUscita.Modo_e modo, string shown)
        {
            Panel_Punto_03_ModuloUscita view = new Panel_Punto_03_ModuloUscita();
            // SetLayout is called directly on a standalone view, with no point or controller
            // involved.
            view.SetLayout(fw, modo);

            // The order of this table fixes the order of the names in the joined string compared
            // below.
            var fields = new (string, Control)[]
            {
                ("Modo", view.Modo_CB), ("RipAll", view.PuntiForm_GruppoB_UscitaRipAllarme), ("Ctrl", view.PuntiForm_ControlloAttivazione),
                ("Alim", view.PuntiForm_GruppoD_Alimentazione), ("Sil", view.PuntiForm_GruppoD_Silenziabile),
                ("HoldOff", view.PuntiForm_GruppoD_HoldOff_NUD), ("Feed", view.PuntiForm_GruppoD_TempoFeed_NUD),
                ("Reset", view.PuntiForm_GruppoD_TempoReset_NUD), ("Att", view.PuntiForm_GruppoD_TempoAtt_NUD),
                ("LampBase", view.PuntiForm_GruppoB_LampeggioBase), ("Volume", view.Volume_CB), ("Acust", view.ModoAcust_CB),
                ("Syncro", view.PuntiForm_GruppoC_AttivaSyncro), ("AL1AL2", view.PuntiForm_GruppoC_GestioneAL1AL2), ("Ottica", view.ModOttica_CB),
            };
            // Joins the names of the fields that SetLayout left visible, e.g. "Sil HoldOff
            // LampBase Volume Acust Syncro AL1AL2" for Cod_165 in mode Zero.
            string visible = string.Join(" ", fields.Where(f => f.Item2.Visible).Select(f => f.Item1));
            Assert.Equal(shown, visible);
            // read for every firmware
            Assert.True(view.Attivazione_CB.Visible && view.Tipo_CB.Visible && view.PuntiForm_GruppoC_MasterAlarm.Visible);
        }

        [Fact]
        public void OutputModule_ModeThreeStoresResetAndActivationTime()
        {
            Punto_03ModuloUscita mu = new Punto_03ModuloUscita(5) { Linea = 0, CodiceFirmware = CodiceFW_e.Cod_126 };
            mu.MUModo.Value = Punto_03ModuloUscita.Modo_e.Tre;
            mu.TempoHoldOff = 4;
            mu.TempoFeedback = 9;
            // In mode Tre the two stored times change role: TempoHoldOff is shown as the reset
            // time and TempoFeedback as the activation time.
            Panel_Punto_03_ModuloUscita view = Show<Panel_Punto_03_ModuloUscita>(mu);

            Assert.Equal(FirmwareVersion.PuntoFW.GetDescription(CodiceFW_e.Cod_126), view.NomeCommerciale_CB.Text);
            Assert.True(view.PuntiForm_GruppoD_TempoReset_NUD.Visible);
            Assert.False(view.PuntiForm_GruppoD_HoldOff_NUD.Visible);
            // Reset shows TempoHoldOff (4) and activation shows TempoFeedback (9).
            Assert.Equal(4, view.PuntiForm_GruppoD_TempoReset_NUD.Value);
            Assert.Equal(9, view.PuntiForm_GruppoD_TempoAtt_NUD.Value);

            view.PuntiForm_GruppoD_TempoReset_NUD.Value = 5;
            view.PuntiForm_GruppoD_TempoAtt_NUD.Value = 2;
            view.PuntiForm_ControlloAttivazione.Checked = true;
            view.PointDescription_TB.Text = "Serranda";
            Punto_03ModuloUscita read = Assert.IsType<Punto_03ModuloUscita>(Read());

            Assert.Equal(Punto_03ModuloUscita.Modo_e.Tre, read.MUModo.Value);
            // The reset value typed (5) goes back into TempoHoldOff and the activation value (2)
            // into TempoFeedback.
            Assert.Equal(5, read.TempoHoldOff);
            Assert.Equal(2, read.TempoFeedback);
            Assert.True(read.ControlloAttivazione);
            Assert.Equal("Serranda", read.Descrizione);
        }

        [Fact]
        public void OutputModule_ActivationLimitsTheOutputTypes()
        {
            Punto_03ModuloUscita mu = new Punto_03ModuloUscita(1) { Linea = 0 };
            Panel_Punto_03_ModuloUscita view = Show<Panel_Punto_03_ModuloUscita>(mu);
            string c = Description(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_C), g = Description(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_G);
            string j = Description(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_J), t = Description(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_T);

            // the default activation is the alarm (AL2)
            Assert.Equal(new[] { c, g, t }, view.Tipo_CB.Items.Cast<string>());
            // With the default alarm activation the list holds C, G and T, and C is selected.
            Assert.Equal(c, view.Tipo_CB.Text);

            // A fault activation narrows the list to J and T and selects J, since the previous
            // choice C is no longer offered.
            view.Attivazione_CB.Text = Description(Punto_03ModuloUscita.Attivazione_e.Guasto);
            Assert.Equal(new[] { j, t }, view.Tipo_CB.Items.Cast<string>());
            Assert.Equal(j, view.Tipo_CB.Text);

            // Going back to an alarm activation restores C, G and T, and G can then be chosen and
            // is stored.
            view.Attivazione_CB.Text = Description(Punto_03ModuloUscita.Attivazione_e.Allarme1);
            Assert.Equal(new[] { c, g, t }, view.Tipo_CB.Items.Cast<string>());
            view.Tipo_CB.Text = g;
            Punto_03ModuloUscita read = Assert.IsType<Punto_03ModuloUscita>(Read());
            Assert.Equal(Punto_03ModuloUscita.Attivazione_e.Allarme1, read.MUAttivazione.Value);
            Assert.Equal(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_G, read.MUTipo.Value);
        }

        [Fact]
        public void OutputModule_SounderStoresItsSoundSettings()
        {
            Punto_03ModuloUscita mu = new Punto_03ModuloUscita(2) { Linea = 0, CodiceFirmware = CodiceFW_e.Cod_179 };
            Panel_Punto_03_ModuloUscita view = Show<Panel_Punto_03_ModuloUscita>(mu);
            // Cod_179 is a sounder model: its optical mode is shown and the module mode is hidden.
            Assert.True(view.ModOttica_CB.Visible);
            Assert.False(view.Modo_CB.Visible);

            view.Volume_CB.Text = Description(Punto_03ModuloUscita.Volume_e.Minimo);
            view.ModoAcust_CB.Text = Description(Punto_03ModuloUscita.ModoAcustico_e.Bitonale);
            view.ModOttica_CB.Text = Description(Punto_03ModuloUscita.ModoOttica_e.Soff_100_2);
            view.PuntiForm_GruppoC_GestioneAL1AL2.Checked = true;
            Punto_03ModuloUscita read = Assert.IsType<Punto_03ModuloUscita>(Read());

            Assert.Equal(CodiceFW_e.Cod_179, read.CodiceFirmware);
            Assert.Equal(Punto_03ModuloUscita.Volume_e.Minimo, read.Volume.Value);
            Assert.Equal(Punto_03ModuloUscita.ModoAcustico_e.Bitonale, read.ModoAcustico.Value);
            Assert.Equal(Punto_03ModuloUscita.ModoOttica_e.Soff_100_2, read.ModoOttico.Value);
            // The AL1/AL2 check is stored as AttivazioneAllarmiSeparata.
            Assert.True(read.AttivazioneAllarmiSeparata);

            // a sounder chosen by the user gets its defaults
            view.NomeCommerciale_CB.Text = FirmwareVersion.PuntoFW.GetDescription(CodiceFW_e.Cod_165);
            // Choosing Cod_165 by its model name applies that sounder's defaults: base flashing is
            // shown and checked, and the acoustic mode becomes Continuo.
            Assert.True(view.PuntiForm_GruppoB_LampeggioBase.Visible && view.PuntiForm_GruppoB_LampeggioBase.Checked);
            Assert.Equal(Description(Punto_03ModuloUscita.ModoAcustico_e.Continuo), view.ModoAcust_CB.Text);
        }

        [Fact]
        public void GasDetector_ThresholdsStayOrderedAndAreStoredInTenths()
        {
            Panel_Punto_06RivelatoreGas view = Show<Panel_Punto_06RivelatoreGas>(new Punto_13RivelatoreGas(3) { Linea = 0 });
            // The editor shows the gas thresholds in units, 6.4 and 8.8 by default.
            Assert.Equal(6.4m, view.PuntiForm_GruppoE_Soglia1_NUD.Value);
            Assert.Equal(8.8m, view.PuntiForm_GruppoE_Soglia2_NUD.Value);

            view.PuntiForm_GruppoE_Soglia1_NUD.Value = 9.5m;
            // Raising threshold 1 to 9.5, above threshold 2 (8.8), pushes threshold 2 up to 9.5,
            // so threshold 2 never falls below threshold 1.
            Assert.Equal(9.5m, view.PuntiForm_GruppoE_Soglia2_NUD.Value);
            view.PuntiForm_GruppoE_Soglia2_NUD.Value = 12.3m;
            view.PuntiForm_GruppoE_DipSwitch2.Checked = true;
            Punto_13RivelatoreGas read = Assert.IsType<Punto_13RivelatoreGas>(Read());

            // Thresholds are stored in tenths: 9.5 becomes 95 and 12.3 becomes 123.
            Assert.Equal(95, read.Soglia1);
            Assert.Equal(123, read.Soglia2);
        }

        [Fact]
        public void SteadyInput_StoresThresholdKindAndRestoreTime()
        {
            Punto_09IngressoStabile p = new Punto_09IngressoStabile(7) { Linea = 0, Soglia = Punto_09IngressoStabile.Soglia_e.Singola };
            Panel_Punto_09IngressoStabile view = Show<Panel_Punto_09IngressoStabile>(p);
            Assert.True(view.PuntiForm_GruppoC_SingolaSoglia.Checked);
            // With the default stored restore time the box shows 60.
            Assert.Equal(60, view.PuntiForm_GruppoC_RestoreTmr_NUD.Value);

            // one choice of two
            view.PuntiForm_GruppoC_MultiSoglia.Checked = true;
            // The two threshold options are exclusive: checking Multi unchecks Single.
            Assert.False(view.PuntiForm_GruppoC_SingolaSoglia.Checked);
            view.PuntiForm_GruppoC_RestoreTmr_NUD.Value = 90;
            view.PuntiForm_GruppoComune_Peso_NUD.Value = 3;
            Punto_09IngressoStabile read = Assert.IsType<Punto_09IngressoStabile>(Read());

            Assert.Equal(Punto_09IngressoStabile.Soglia_e.Multipla, read.Soglia);
            // The restore box shows three times the stored value, so 90 typed is stored as 30.
            Assert.Equal(30, read.TempoRipristino);
            Assert.Equal(3, read.Peso);
        }

        [Fact]
        public void SteadyInput_ModelCodeOnALineWithoutModule115_IsShownAndStoredAsUndefined()
        {
            Punto_09IngressoStabile p = new Punto_09IngressoStabile(7) { Linea = 1, CodiceFirmware = CodiceFW_e.Cod_126 };
            Panel_Punto_09IngressoStabile view = Show<Panel_Punto_09IngressoStabile>(p);

            // Without a 115 line, a model code is neither shown nor kept: Cod_126 appears and is
            // read back as NonDefinito.
            Assert.Equal(FirmwareVersion.PuntoFW.GetDescription(CodiceFW_e.NonDefinito), view.NomeCommerciale_CB.Text);
            Assert.Equal(CodiceFW_e.NonDefinito, Read().CodiceFirmware);
        }

        [Fact]
        public void PulseInput_StoresItsResetTime()
        {
            Panel_Punto_10IngressoImpulsivo view = Show<Panel_Punto_10IngressoImpulsivo>(new Punto_10IngressoImpulsivo(8) { Linea = 0 });
            // A new pulse input shows a reset time of 3.
            Assert.Equal(3, view.PuntiForm_GruppoC_TempoDiReset_NUD.Value);

            view.PuntiForm_GruppoC_TempoDiReset_NUD.Value = 12;
            view.PuntiForm_ResetLocale.Checked = true;
            Punto_10IngressoImpulsivo read = Assert.IsType<Punto_10IngressoImpulsivo>(Read());

            Assert.Equal(12, read.TempoReset);
            Assert.True(read.ResetLocale);
        }

        [Fact]
        public void ConventionalInterface_StoresTheConsent()
        {
            Punto_04Concentratore p = new Punto_04Concentratore(9) { Linea = 0, Consenso = Punto_04Concentratore.Consenso_e.Multiplo };
            Panel_Punto_04Concentratore view = Show<Panel_Punto_04Concentratore>(p);
            Assert.True(view.PuntiForm_GruppoF_MultiploConsenso.Checked);

            view.PuntiForm_GruppoF_SingoloConsenso.Checked = true;
            // The two consent options are exclusive; the one left checked decides the stored
            // Consenso.
            Assert.False(view.PuntiForm_GruppoF_MultiploConsenso.Checked);
            Assert.Equal(Punto_04Concentratore.Consenso_e.Singolo, Assert.IsType<Punto_04Concentratore>(Read()).Consenso);
        }

        [Fact]
        public void Selection_ShowsNumberTypeAndZone()
        {
            Show<Panel_Punto_01RivelatoreFumo>(new Punto_01RivelatoreFumo(12) { Linea = 0, Zona = 4 });
            // The selection view is held in a private static field of the controller, read here by
            // reflection.
            Panel_Punto_Selection view = (Panel_Punto_Selection)typeof(Control_Punto_Selection).GetField("MyView", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

            Assert.Equal("12", view.PuntiForm_PuntoNumero_Num.Text);
            Assert.Equal(Description(Punto.Tipo_e._01_Rivelatore_Fumo), view.PointType_CB.Text);
            // Zone 4 is shown as "005": the label is three digits wide and one higher than the
            // stored zone.
            Assert.Equal("005", view.ZoneNum_Lbl.Text);

            // Showing a point of another type replaces the editor, and a point marked not present
            // clears the zone label.
            Show<Panel_Punto_00NonPresente>(new Punto_00NonPresente(13));
            Assert.Equal("", view.ZoneNum_Lbl.Text);
        }
    }
}
