/*
 * Builds the checklist of configuration sections for a partial upload and turns the ticked entries
 * back into Communicator.TxParams values. The constructor needs a non-null view. It applies
 * language and theme, then walks the localized descriptions of TXParamsType. It skips the software
 * version entry and offers the two communicator entries only when their state in the data model is
 * nonzero, each under a composed, brand-dependent label. It adds every other description unchanged
 * and finally calls the view's SelectAll. GetTxParams reads the checked items and maps the
 * composed labels back through the two stored label fields.
 */
using LibFAPLogger;
using SirFire3.AppEngine;
using SirFire3.AppEngine.Communication;
using SirFire3.AppEngine.DataModel;
using SirFire3.GUI.Communications.TX;
using SirFire3.Lang;
using SirFire3.Theme;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SirFire3.Controls.Communications.TX
{
    class Control_TXParamsWindow
    {
        /// <summary>
        /// Finestra GUI
        /// </summary>
        TXParamsWindow MyView;

        /// <summary>
        /// Scratch buffer for composing a communicator label; after the constructor it holds the
        /// last label built.
        /// </summary>
        private string com_lbl;

        /// <summary>
        /// Label used for the 059 communicator entry; it stays null when that entry was not
        /// offered, so no checked item can match it.
        /// </summary>
        private string com059_lbl;

        /// <summary>
        /// Label used for the 543 (IP) communicator entry; it stays null when that entry was not
        /// offered.
        /// </summary>
        private string comIP_lbl;

        /// <summary>
        /// Costruttore. Mostra la finestra 
        /// </summary>
        public Control_TXParamsWindow(TXParamsWindow view)
        {

            if (view != null)
            {
                //Carica le risorse della view
                MyView = view;
                Language.ApplyLanguage(MyView);
                SirFireTheme.ApplyTheme(MyView);

                MyView.TXPrmCloseBtn.Text = Language.GetString("label_Conferma");

                // istanzia enum
                TXParamsType mytype = new TXParamsType();
                #region Riempimento checklistbox con descrizioni della enum
                // Reset before the scan. If no communicator is listed, com_lbl stays empty.
                com_lbl = "";
                foreach (string i in TXParamsType.GetDescriptionsList())
                {
                    // SoftwareVersion is kept out of the list because GetTxParams always adds it
                    // itself.
                    if (i != TXParamsType.DescriptionFromValue(Communicator.TxParams.SoftwareVersion))
                    {
                        if (i == TXParamsType.DescriptionFromValue(Communicator.TxParams.CentraleComunicatore059))       // Per 059
                        {
                            // With a zero GSM/LTE state the 059 entry is not offered at all.
                            if ((byte)FAPDataModel.GetInstance().Centrale.Generale.GSMLTEState.Value != 0)
                            {
                                com_lbl = Language.GetString("CentraleGenerale_Check059Comm") + " ";
                                // The brand test lowercases the setting and looks for a substring,
                                // so any casing matches; every other brand gets the alternative
                                // string.
                                if (Conf.Settings.Brand.ToLower().Contains("mibeza"))
                                {
                                    com_lbl += Language.GetString("Com059_Mibeza");
                                    
                                }
                                else
                                {
                                    com_lbl += Language.GetString("Com059_Belbedex");
                                }
                                // Saved so GetTxParams can recognize this exact label among the
                                // checked items.
                                com059_lbl = com_lbl;
                                MyView.TxParams_CLB.Items.Add(com_lbl);
                            }

                        }
                        else if (i == TXParamsType.DescriptionFromValue(Communicator.TxParams.CentraleComunicatore543))  // Per IP                        
                        {
                            // With a zero 543 state the IP communicator entry is not offered.
                            if ((byte)FAPDataModel.GetInstance().Centrale.Generale.Ip543State.Value != 0)
                            {
                                com_lbl = Language.GetString("CentraleGenerale_CheckIPComm") + " ";
                                if (Conf.Settings.Brand.ToLower().Contains("mibeza"))
                                {
                                    com_lbl += Language.GetString("ComIP_Mibeza");
                                }
                                else
                                {
                                    com_lbl += Language.GetString("ComIP_Belbedex");
                                }
                                // Saved so GetTxParams can map this label back to
                                // CentraleComunicatore543.
                                comIP_lbl = com_lbl;
                                MyView.TxParams_CLB.Items.Add(com_lbl);
                            }
                        }
                        else
                        {
                            // Ordinary entries keep their description, which ValueFromDescription
                            // resolves later.
                            MyView.TxParams_CLB.Items.Add(i);
                        }
                    }
                }
                #endregion

                SelectAll();
            }
            else
            {
                // A controller without a view cannot build the list, so construction fails.
                throw new SirFire3.Exception.FAPException("Control_TXParamsWindow null view");
            }
        }

        public void SelectAll()
        {
            MyView.SelectAll();
        }

        /// <summary>
        /// The result starts with SoftwareVersion and then holds one value per checked item in list
        /// order; with nothing checked, only SoftwareVersion is returned.
        /// </summary>
        public List<Communicator.TxParams> GetTxParams()
        {
            List<Communicator.TxParams> txparams = new List<Communicator.TxParams>();
            txparams.Add(Communicator.TxParams.SoftwareVersion); // inserire sempre
            foreach (string s in MyView.TxParams_CLB.CheckedItems)
            {
                // Communicator entries carry a composed label instead of the enum description.
                // ValueFromDescription cannot resolve them, so they are matched against the labels
                // stored when the list was built.
                if (s.Equals(com059_lbl))
                    txparams.Add(Communicator.TxParams.CentraleComunicatore059);
                else if (s.Equals(comIP_lbl))
                    txparams.Add(Communicator.TxParams.CentraleComunicatore543);
                else
                    txparams.Add(TXParamsType.ValueFromDescription(s));
                FAPLog.App("TxParam : " + s, FAPLog.Type.Debug);
            }
            return txparams;
        }
    }
}
