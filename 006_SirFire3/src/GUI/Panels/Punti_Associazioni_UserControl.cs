namespace SirFire3.GUI.Panels
{
    /// <summary>
    /// One cell of the device association grids: the zone grid's cell, whose output-module colour
    /// these pages ask for by the name of the point-to-zone palette.
    /// </summary>
    public class Punti_Associazioni_UserControl : Zone_Associazioni_UserControl
    {
        public Punti_Associazioni_UserControl(int ID) : base(ID)
        {
        }

        internal void SetOutputModuleMultipleZones()
        {
            SetOutputModule();
        }
    }
}
