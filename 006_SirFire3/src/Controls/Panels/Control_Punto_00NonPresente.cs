/*
 * Represents a point marked as not present. It keeps only the point's ID and blanks the zone and
 * position shown in the point selection panel.
 */
namespace SirFire3.Controls.Panels
{
    using GUI.Panels;
    using System.Windows.Forms;
    using SirFire3.AppEngine.DataTypes;    

    public class Control_Punto_00NonPresente : Control_Punto
    {
        /// <summary>
        /// Punto view instance
        /// </summary>
        private Panel_Punto_00NonPresente MyView;

        /// <summary>
        /// Punto data instance
        /// </summary>
        private Punto_00NonPresente MyData;        

        public Control_Punto_00NonPresente(Panel panel):base(panel)
        {
            view = new Panel_Punto_00NonPresente();
            MyView = (Panel_Punto_00NonPresente)view;
            MyData = new Punto_00NonPresente(0);

            MyView.Dock = DockStyle.Fill;

            ApplyLanguage();
            ApplyTheme(MyView);
        }

        /// <summary>
        /// This override is empty, so the constructor's ApplyLanguage call translates nothing in
        /// this view.
        /// </summary>
        public override void ApplyLanguage()
        {
        }

        public override void SetParamToView(Punto param)
        {                        
            // Only the ID survives; any other data in param is dropped.
            MyData = new Punto_00NonPresente(param.ID);

            // Setto l'indirizzamento a blank         
            Control_Punto_Selection.SetZone("");
            Control_Punto_Selection.SetPosition("");

        }

        public override Punto GetParamsFromView()
        {            
            // Returns what SetParamToView built, or the ID 0 placeholder before any load.
            return MyData;
        }
    }
}
