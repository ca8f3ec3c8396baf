using SirFire3.Controls;
using SirFire3.Controls.Panels;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SirFire3.GUI
{
    /// <summary>
    /// Albero delle pagine di configurazione nella finestra principale: crea i nodi (controller
    /// delle pagine), li mostra alla selezione e salva nel modello la pagina lasciata.
    /// </summary>
    public class Control_MainWindow_Panels
    {
        /// <summary>
        /// Nodi che la finestra principale toglie o rinomina secondo firmware e modello.
        /// </summary>
        public enum MenuItem_e
        {
            MI_Centrale_ComunicatoreIP,
            MI_Centrale_Comunicatore059,
            MI_Centrale_LineeVideo,
            MI_Centrale_Rele
        }

        public static MainWindow Window { get; private set; }

        /// <summary>
        /// Ogni nodo con il suo genitore (null per i nodi radice), nell'ordine dell'albero.
        /// </summary>
        private readonly List<(TreeNode parent, TreeNode node)> Nodes = new List<(TreeNode, TreeNode)>();

        private readonly Dictionary<MenuItem_e, TreeNode> MenuItems = new Dictionary<MenuItem_e, TreeNode>();

        private Control_FAPConfigParam Selected;

        private Control_Centrale_Generale CentraleGenerale;

        private Control_Centrale_Manutenzione CentraleManutenzione;

        private Control_PannelliRemoti PannelliRemoti;

        private bool DontSave;

        public Control_MainWindow_Panels(MainWindow window)
        {
            Window = window;

            // I nodi si creano una volta sola: ogni controller si registra presso Control_MainWindow.
            Control_Centrale centrale = new Control_Centrale();
            Add(null, centrale);
            CentraleGenerale = new Control_Centrale_Generale();
            Add(centrale, CentraleGenerale);
            Add(centrale, new Control_Centrale_Rele(), MenuItem_e.MI_Centrale_Rele);
            CentraleManutenzione = new Control_Centrale_Manutenzione();
            Add(centrale, CentraleManutenzione);
            Add(centrale, new Control_Centrale_LineeVideo(), MenuItem_e.MI_Centrale_LineeVideo);
            Add(centrale, new Control_Centrale_MasterSlave());
            Add(centrale, new Control_Centrale_ComunicatoreIP(), MenuItem_e.MI_Centrale_ComunicatoreIP);
            Add(centrale, new Control_Centrale_Comunicatore059(), MenuItem_e.MI_Centrale_Comunicatore059);

            Add(null, new Control_Linee());
            Add(null, new Control_Punti());
            Add(null, new Control_Zone());
            Add(null, new Control_GrpPunti());
            Add(null, new Control_GrpZone());
            PannelliRemoti = new Control_PannelliRemoti();
            Add(null, PannelliRemoti);

            Control_Associazioni associazioni = new Control_Associazioni();
            Add(null, associazioni);
            Add(associazioni, new Control_Associazioni_Punti_Zone());
            Add(associazioni, new Control_Associazioni_Punti_GrpPunti());
            Add(associazioni, new Control_Associazioni_Zone_GrpZone());
            Add(associazioni, new Control_Associazioni_MU_GrpZone());

            MenuTree_Full();

            Window.MenuTree.AfterSelect += OnAfterSelect;
        }

        private void Add(TreeNode parent, TreeNode node)
        {
            Nodes.Add((parent, node));
        }

        private void Add(TreeNode parent, TreeNode node, MenuItem_e item)
        {
            Add(parent, node);
            MenuItems.Add(item, node);
        }

        private void OnAfterSelect(object sender, TreeViewEventArgs e)
        {
            SaveCurrent();
            Selected = e.Node as Control_FAPConfigParam;
            Selected?.OnSelected();
        }

        /// <summary>
        /// Rimette nell'albero tutti i nodi, anche quelli tolti per firmware o modello.
        /// </summary>
        public void MenuTree_Full()
        {
            ResetSelection();
            Window.MenuTree.Nodes.Clear();
            foreach ((TreeNode parent, TreeNode node) in Nodes)
            {
                node.Remove();
                if (parent == null)
                    Window.MenuTree.Nodes.Add(node);
                else
                    parent.Nodes.Add(node);
            }
            Window.MenuTree.ExpandAll();
        }

        public void MenuTree_Remove(MenuItem_e item)
        {
            if (MenuItems.ContainsKey(item))
            {
                if (Window.MenuTree.SelectedNode == MenuItems[item])
                    ResetSelection();
                MenuItems[item].Remove();
            }
        }

        public void MenuTree_Rename(MenuItem_e item, string text)
        {
            if (MenuItems.ContainsKey(item))
                MenuItems[item].Text = text;
        }

        /// <summary>
        /// Nessuna pagina selezionata: la pagina mostrata si chiude senza salvarla.
        /// </summary>
        public void ResetSelection()
        {
            Selected = null;
            Window.MenuTree.SelectedNode = null;
            Window.SplitPanels.Panel2.Controls.Clear();
        }

        /// <summary>
        /// Salva nel modello i dati della pagina mostrata.
        /// </summary>
        public void SaveCurrent()
        {
            if (!DontSave)
                Selected?.OnDeselected();
        }

        public void DontSaveGUI(bool dontSave)
        {
            DontSave = dontSave;
        }

        /// <summary>
        /// Ricarica dal modello la pagina mostrata.
        /// </summary>
        public void ReloadModels()
        {
            Selected?.RestoreParams();
        }

        public void ModifyPanelCentraleGeneraleLayout(bool hide)
        {
            CentraleGenerale.HideShowElement(hide);
        }

        public void ModifyPanelCentraleManutenzioneLayout(bool hide)
        {
            CentraleManutenzione.HideShowElement(hide);
        }

        public void ModifyPannelliRemotiLayout(bool hide)
        {
            PannelliRemoti.HideShowElement(hide);
        }
    }
}
