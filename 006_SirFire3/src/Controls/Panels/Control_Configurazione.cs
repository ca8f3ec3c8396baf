using System;

namespace SirFire3.Controls.Panels
{
    //*********************************************************************
    //**  CONFIGURAZIONE
    //*********************************************************************
    /// <summary>
    /// Configuration of the project: announces the panel model chosen (SFF-42), with the number of
    /// lines that model has.
    /// </summary>
    public static class Control_Configurazione
    {
        public static event EventHandler<int> CentralModelChanged;

        public static void SetCentralModel(object sender, AppEngine.DataTypes.Centrale.Model_e model)
        {
            CentralModelChanged?.Invoke(sender, AppEngine.DataTypes.Configurazione.GetNumberOfLines(model));
        }
    }
}
