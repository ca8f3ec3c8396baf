/*
 * Keeps an in-memory copy of an OLE DB database as a tree of Projects, Configurations and
 * Centrali, with the child lists of each Centrali, and writes it back through a FAPCrud wrapper.
 * OpenDatabase must run first, because every database access in the class goes through the
 * connection and FAPCrud it creates. FromAccess reads each table whole into a private cached list,
 * links rows to their parents by matching ID fields, and exposes the projects as Root; ToAccess
 * walks that tree and sends one update per object. The Get, Add, Remove, Delete and Update methods
 * work on the flat cached lists, and also on the database when CONSTS.DatabaseSynch is true. The
 * Insert methods instead build a single branch under Root[0], Configurations[0] and Centrale[0].
 */
using Dapper;
using LibFAPDataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace AccessDataModel
{
    /// <summary>
    /// Classe di supporto per il database di FAPConfigurator
    /// </summary>
    public class WorkspaceDB
    {
        /// <summary>
        /// Created by OpenDatabase and shared with FAPCrud. Close calls it directly, so Close
        /// throws NullReferenceException if OpenDatabase has not run first.
        /// </summary>
        private IDbConnection DbConnection;
        /// <summary>
        /// Every query, insert, update, delete and raw SQL statement in this class goes through
        /// this object, which wraps the connection stored in DbConnection.
        /// </summary>
        private FAPCrud DbCrud;
        /// <summary>
        /// Only constructs the connection and the FAPCrud wrapper; it runs no query here. Calling
        /// it again replaces both objects but leaves the cached lists and Root from any earlier
        /// load in place.
        /// </summary>
        public void OpenDatabase(string connection_string)
        {
            // When CONSTS.DatabaseDEBUG is true, the OleDbConnection is handed to
            // DBDebugConnection and that wrapper is stored instead. DbConnection is typed as
            // IDbConnection, so the rest of the class works the same with either branch.
            if (!CONSTS.DatabaseDEBUG) DbConnection = new OleDbConnection(connection_string);
            else DbConnection = new DBDebugConnection(new OleDbConnection(connection_string));
            // FAPCrud is built after the branch so that it receives the connection object picked
            // above rather than a previous or null one.
            DbCrud = new FAPCrud(DbConnection);
        }

        // Gli oggetti vengono costruiti "In Ram", come se si stesse caricando un articolo XML
        // Alla fine di tutte le modifiche si può fare partire l'update col database

        // Visione DB in cache
        private List<Centrali> _Centrali;
        /// <summary>
        /// Each cached list stays null until FromAccess or one of the lazy loaders fills it. The
        /// Get methods treat null as "ask the database". The Add (when not synchronising), Remove,
        /// Delete and Update methods call members on these lists, so they need them filled first.
        /// </summary>
        private List<Comunicazione> _Comunicazione;
        private List<Configurations> _Configurations;
        private List<Cronologico> _Cronologico;
        private List<Grp_Punti> _Grp_Punti;
        private List<Grp_Zone> _Grp_Zone;
        private List<Linee> _Linee;
        private List<Pannelli> _Pannelli;
        private List<Projects> _Projects;
        private List<Punti> _Punti;
        private List<Slave> _Slave;
        private List<Zone> _Zone;

        /// <summary>
        /// Carica l'intero modello dati dal database
        /// </summary>
        public void FromAccess()
        {
            // Carica l'intero database
            // Per motivi di efficenza la lettura viene fatta per tabella e non per oggetti
            // Poi gli oggetti vengono ricostruiti manualmente nelle relazioni necessarie

            _Projects = (List<Projects>)Dapper.SimpleCRUD.GetList<Projects>(DbCrud);

            // Carica tabelle indipendenti
            _Configurations = (List<Configurations>)Dapper.SimpleCRUD.GetList<Configurations>(DbCrud);
            _Centrali = (List<Centrali>)Dapper.SimpleCRUD.GetList<Centrali>(DbCrud); // attualmente per progetto FAP è 1
            // Every table is read with no filter, so the cache holds the rows of all projects and
            // configurations in the file. The loops below then sort them under their parents by
            // ID.
            _Zone = (List<Zone>)Dapper.SimpleCRUD.GetList<Zone>(DbCrud);
            _Grp_Zone = (List<Grp_Zone>)Dapper.SimpleCRUD.GetList<Grp_Zone>(DbCrud);
            _Cronologico = (List<Cronologico>)Dapper.SimpleCRUD.GetList<Cronologico>(DbCrud);
            _Comunicazione = (List<Comunicazione>)Dapper.SimpleCRUD.GetList<Comunicazione>(DbCrud);
            _Pannelli = (List<Pannelli>)Dapper.SimpleCRUD.GetList<Pannelli>(DbCrud);
            _Slave = (List<Slave>)Dapper.SimpleCRUD.GetList<Slave>(DbCrud);
            _Grp_Punti = (List<Grp_Punti>)Dapper.SimpleCRUD.GetList<Grp_Punti>(DbCrud);
            _Linee = (List<Linee>)Dapper.SimpleCRUD.GetList<Linee>(DbCrud);
            _Punti = (List<Punti>)Dapper.SimpleCRUD.GetList<Punti>(DbCrud);

            // Qui parte il costrutto delle relazioni complesse di primo livello
            for (int pro = 0; pro < _Projects.Count; pro++)
            {
                // Compares every project with every configuration and appends the matches. For
                // example, with projects of ID 1 and 2 and configurations whose ID_Projects are 1,
                // 1 and 2, project 1 gets two configurations and project 2 gets one.
                for (int conf = 0; conf < _Configurations.Count; conf++)
                {
                    // A configuration whose ID_Projects matches no project is left out of the tree
                    // but stays in _Configurations, so GetConfigurations and RemoveProjects can
                    // still find it.
                    if (_Configurations[conf].ID_Projects == _Projects[pro].ID) _Projects[pro].Configurations.Add(_Configurations[conf]);
                }
            }
            // Same matching one level down: each Configurations object collects the Centrali whose
            // ID_Configurations equals its ID, comparing every configuration with every Centrali
            // row.
            for (int conf = 0; conf < _Configurations.Count; conf++)
            {
                for (int centr = 0; centr < _Centrali.Count; centr++)
                {
                    if (_Centrali[centr].ID_Configurations == _Configurations[conf].ID) _Configurations[conf].Centrale.Add(_Centrali[centr]);
                }
            }
            // For each Centrali, the loops below each scan one whole child table, so the cost
            // grows with the number of Centrali times the number of child rows. A row joins the
            // Centrali whose ID equals its ID_Centrale field, or its ID_CENTRALE field for
            // Grp_Zone and Grp_Punti.
            for (int centr = 0; centr < _Centrali.Count; centr++)
            {
                for (int z = 0; z < _Zone.Count; z++)
                {
                    if (_Zone[z].ID_Centrale == _Centrali[centr].ID) _Centrali[centr].Zona.Add(_Zone[z]);
                }
                for (int z = 0; z < _Grp_Zone.Count; z++)
                {
                    if (_Grp_Zone[z].ID_CENTRALE == _Centrali[centr].ID) _Centrali[centr].Grp_Zona.Add(_Grp_Zone[z]);
                }
                for (int cron = 0; cron < _Cronologico.Count; cron++)
                {
                    if (_Cronologico[cron].ID_Centrale == _Centrali[centr].ID) _Centrali[centr].Cronologico.Add(_Cronologico[cron]);
                }
                for (int com = 0; com < _Comunicazione.Count; com++)
                {
                    if (_Comunicazione[com].ID_Centrale == _Centrali[centr].ID) _Centrali[centr].Comunicazione.Add(_Comunicazione[com]);
                }
                for (int panel = 0; panel < _Pannelli.Count; panel++)
                {
                    if (_Pannelli[panel].ID_Centrale == _Centrali[centr].ID) _Centrali[centr].Pannello.Add(_Pannelli[panel]);
                }
                for (int sl = 0; sl < _Slave.Count; sl++)
                {
                    if (_Slave[sl].ID_Centrale == _Centrali[centr].ID) _Centrali[centr].Slave.Add(_Slave[sl]);
                }
                for (int gpt = 0; gpt < _Grp_Punti.Count; gpt++)
                {
                    if (_Grp_Punti[gpt].ID_CENTRALE == _Centrali[centr].ID) _Centrali[centr].Grp_Punti.Add(_Grp_Punti[gpt]);
                }
                // Only lines that belong to the current Centrali enter the inner loop, so each
                // line's points are gathered once, when its own Centrali is visited.
                for (int lin = 0; lin < _Linee.Count; lin++)
                {
                    if (_Linee[lin].ID_Centrale == _Centrali[centr].ID)
                    {
                        // Questa nesting serve ai punti
                        for (int pun = 0; pun < _Punti.Count; pun++)
                        {
                            if (_Punti[pun].ID_Linea == _Linee[lin].ID && _Punti[pun].ID_Centrale == _Centrali[centr].ID) _Linee[lin].Punti.Add(_Punti[pun]);
                        }
                        // The line is appended after its points are attached, so it already
                        // carries them when it appears in the Centrali's Linee list.
                        _Centrali[centr].Linee.Add(_Linee[lin]);
                    }
                }
            }
            // ora si può definire l'intero albero del progetto come root dei progetti
            // i punti gli amplificatori e altri dispositivi 
            // sono rintracciabili entro tutto l'impero progetto - configurazioni - centrale - linea
            Root = _Projects;
        }

        /// <summary>
        /// Null until FromAccess or InsertProjects sets it. FromAccess makes it the same list
        /// object as _Projects, so removals through DeleteProjects show here too. InsertProjects
        /// replaces it with a new list that is not connected to _Projects.
        /// </summary>
        public List<Projects> Root { get; private set; }

        /// <summary>
        /// Aggiorna l'intero modello Dati nel database
        /// </summary>
        public bool ToAccess(bool CronologicoEnabled=false)
        {
            // variabile restituita
            bool ret = false;

            // Walks the tree from _Projects, not the flat caches, so a row that is cached but not
            // linked under a parent (for example, a point whose line belongs to another Centrali)
            // is not written.
            for (int proj=0;proj<_Projects.Count;proj++)
            {
                // Each parent is updated before its children, and only Update is called here; this
                // method issues no Insert or Delete. The values returned by Update are not
                // checked.
                DbCrud.Update(_Projects[proj]);
                for(int conf=0; conf<_Projects[proj].Configurations.Count; conf++)
                {
                    DbCrud.Update(_Projects[proj].Configurations[conf]);
                    for(int centr = 0; centr<_Projects[proj].Configurations[conf].Centrale.Count; centr++)
                    {
                        DbCrud.Update(_Projects[proj].Configurations[conf].Centrale[centr]);
                        for(int z = 0; z < _Projects[proj].Configurations[conf].Centrale[centr].Zona.Count; z++) DbCrud.Update(_Projects[proj].Configurations[conf].Centrale[centr].Zona[z]);
                        for(int gz = 0; gz < _Projects[proj].Configurations[conf].Centrale[centr].Grp_Zona.Count; gz++) DbCrud.Update(_Projects[proj].Configurations[conf].Centrale[centr].Grp_Zona[gz]);
                        // Cronologico rows are written only when the caller passes true. With the
                        // default false, changes to them stay in memory.
                        if (CronologicoEnabled)
                        {
                            for (int cro = 0; cro < _Projects[proj].Configurations[conf].Centrale[centr].Cronologico.Count; cro++) DbCrud.Update(_Projects[proj].Configurations[conf].Centrale[centr].Cronologico[cro]);
                        }
                        for(int com = 0; com < _Projects[proj].Configurations[conf].Centrale[centr].Comunicazione.Count; com++) DbCrud.Update(_Projects[proj].Configurations[conf].Centrale[centr].Comunicazione[com]);
                        for(int pan = 0; pan < _Projects[proj].Configurations[conf].Centrale[centr].Pannello.Count; pan++) DbCrud.Update(_Projects[proj].Configurations[conf].Centrale[centr].Pannello[pan]);
                        for(int sla = 0; sla < _Projects[proj].Configurations[conf].Centrale[centr].Slave.Count; sla++) DbCrud.Update(_Projects[proj].Configurations[conf].Centrale[centr].Slave[sla]);
                        for(int gpu = 0; gpu < _Projects[proj].Configurations[conf].Centrale[centr].Grp_Punti.Count; gpu++) DbCrud.Update(_Projects[proj].Configurations[conf].Centrale[centr].Grp_Punti[gpu]);
                        // Each line is updated first and then every point in its own Punti list,
                        // the list that FromAccess or InsertPunti filled.
                        for(int lin = 0; lin < _Projects[proj].Configurations[conf].Centrale[centr].Linee.Count; lin++)
                        {
                            DbCrud.Update(_Projects[proj].Configurations[conf].Centrale[centr].Linee[lin]);
                            for(int pun = 0; pun < _Projects[proj].Configurations[conf].Centrale[centr].Linee[lin].Punti.Count; pun++) DbCrud.Update(_Projects[proj].Configurations[conf].Centrale[centr].Linee[lin].Punti[pun]);
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Closes only the connection; DbCrud, the cached lists and Root keep their contents.
        /// </summary>
        public void Close()
        {
            DbConnection.Close();
        }

        /// <summary>
        /// Svuota l'albero del modello dati in memoria
        /// </summary>
        public void ResetModel()
        {
            // Indexes [0] at every level, so it needs Root to hold at least one project with one
            // configuration and one Centrali. Only that first branch is emptied, working from the
            // innermost lists outward.
            for (int lin = 0; lin < Root[0].Configurations[0].Centrale[0].Linee.Count; lin++) Root[0].Configurations[0].Centrale[0].Linee[lin].Punti.Clear();
            // Cleared only after the loop above, because that loop reaches each line's Punti
            // through this list. The line objects are the same instances as in _Linee, so their
            // Punti lists stay empty there as well.
            Root[0].Configurations[0].Centrale[0].Linee.Clear();
            Root[0].Configurations[0].Centrale[0].Zona.Clear();
            Root[0].Configurations[0].Centrale[0].Grp_Punti.Clear();
            Root[0].Configurations[0].Centrale[0].Grp_Zona.Clear();
            Root[0].Configurations[0].Centrale[0].Pannello.Clear();
            Root[0].Configurations[0].Centrale[0].Comunicazione.Clear();
            Root[0].Configurations[0].Centrale[0].Slave.Clear();
            Root[0].Configurations[0].Centrale[0].Cronologico.Clear();
            // The Centrali list of the configuration is cleared only after all of its first
            // element's child lists, since those are reached through Centrale[0].
            Root[0].Configurations[0].Centrale.Clear();
            Root[0].Configurations.Clear();
            // After FromAccess, Root is the same list as _Projects, so this also empties the
            // project cache.
            Root.Clear();
        }

        // ------------------------------------ GETTERS - FROM MEMORY AND DATABASE SYNC ---------------------------------------
        #region GETTERS

        private Centrali DBGetCentrali(int ID) { return DbCrud.Get<Centrali>(ID); }
        /// <summary>
        /// These private lookups go straight to DbCrud.Get by key and never consult or update the
        /// cached lists; the public getters below use them only when a cache is null.
        /// </summary>
        private Comunicazione DBGetComunicazione(int ID) { return DbCrud.Get<Comunicazione>(ID); }
        private Configurations DBGetConfigurations(int ID) { return DbCrud.Get<Configurations>(ID); }
        private Cronologico DBGetCronologico(int ID) { return DbCrud.Get<Cronologico>(ID); }
        private Grp_Punti DBGetGrp_Punti(int ID) { return DbCrud.Get<Grp_Punti>(ID); }
        private Grp_Zone DBGetGrp_Zone(int ID) { return DbCrud.Get<Grp_Zone>(ID); }
        private Linee DBGetLinee(int ID) { return DbCrud.Get<Linee>(ID); }
        private Pannelli DBGetPannelli(int ID) { return DbCrud.Get<Pannelli>(ID); }
        private Projects DBGetProjects(int ID) { return DbCrud.Get<Projects>(ID); }
        private Punti DBGetPunti(int ID) { return DbCrud.Get<Punti>(ID); }
        private Slave DBGetSlave(int ID) { return DbCrud.Get<Slave>(ID); }
        private Zone DBGetZone(int ID) { return DbCrud.Get<Zone>(ID); }

        /// <summary>
        /// Chooses the source by whether the cache exists. With a cache, List.Find returns the
        /// first Centrali with that ID, or null, and never falls back to the database. For example,
        /// after FromAccess, GetCentrali(7) for a row inserted later by another program returns
        /// null.
        /// </summary>
        public Centrali GetCentrali(int ID)
        {
            Centrali ret = null;
            // Only a null list selects the database. An empty but non-null list still goes through
            // Find and yields null.
            if (_Centrali == null)
            {
                ret = DBGetCentrali(ID);
            }
            else
            {
                ret = _Centrali.Find(centr => centr.ID == ID);
            }
            return ret;
        }

        /// <summary>
        /// Same rule for Comunicazione. _Comunicazione is filled only by FromAccess, so before that
        /// call every lookup queries the database.
        /// </summary>
        public Comunicazione GetComunicazione(int ID)
        {
            Comunicazione ret = null;
            if (_Comunicazione == null)
            {
                ret = DBGetComunicazione(ID);
            }
            else
            {
                ret = _Comunicazione.Find(comunic => comunic.ID == ID);
            }
            return ret;
        }

        /// <summary>
        /// _Configurations can also be filled by GetProjectsAndConfigurations or _GetCentrali,
        /// after which lookups here use that cache even if FromAccess never ran.
        /// </summary>
        public Configurations GetConfigurations(int ID)
        {
            Configurations ret = null;
            if (_Configurations == null)
            {
                ret = DBGetConfigurations(ID);
            }
            else
            {
                ret = _Configurations.Find(conf => conf.ID == ID);
            }
            return ret;
        }

        /// <summary>
        /// Once FromAccess has run, this returns only cached rows. AddCronologico in synchronised
        /// mode inserts into the database without adding to _Cronologico, so such a row is not
        /// found here.
        /// </summary>
        public Cronologico GetCronologico(int ID)
        {
            Cronologico ret = null;
            if (_Cronologico == null)
            {
                ret = DBGetCronologico(ID);
            }
            else
            {
                ret = _Cronologico.Find(crono => crono.ID == ID);
            }
            return ret;
        }

        /// <summary>
        /// Find stops at the first match, so if two cached Grp_Punti rows share an ID, only the
        /// earlier one in list order is returned.
        /// </summary>
        public Grp_Punti GetGrp_Punti(int ID)
        {
            Grp_Punti ret = null;
            if (_Grp_Punti == null)
            {
                ret = DBGetGrp_Punti(ID);
            }
            else
            {
                ret = _Grp_Punti.Find(grp_pti => grp_pti.ID == ID);
            }
            return ret;
        }

        /// <summary>
        /// Looks up by the row's own ID, not by ID_CENTRALE. The groups of one Centrali are in that
        /// Centrali's Grp_Zona list.
        /// </summary>
        public Grp_Zone GetGrp_Zone(int ID)
        {
            Grp_Zone ret = null;
            if (_Grp_Zone == null)
            {
                ret = DBGetGrp_Zone(ID);
            }
            else
            {
                ret = _Grp_Zone.Find(grp_zon => grp_zon.ID == ID);
            }
            return ret;
        }

        /// <summary>
        /// Returns a line by its ID. InsertPunti places points by the NumeroLinea position in the
        /// Linee list, not by this ID.
        /// </summary>
        public Linee GetLinee(int ID)
        {
            Linee ret = null;
            if (_Linee == null)
            {
                ret = DBGetLinee(ID);
            }
            else
            {
                ret = _Linee.Find(lin => lin.ID == ID);
            }
            return ret;
        }

        /// <summary>
        /// Same cache-or-database choice for Pannelli; _Pannelli is filled only by FromAccess.
        /// </summary>
        public Pannelli GetPannelli(int ID)
        {
            Pannelli ret = null;
            if (_Pannelli == null)
            {
                ret = DBGetPannelli(ID);
            }
            else
            {
                ret = _Pannelli.Find(panel => panel.ID == ID);
            }
            return ret;
        }

        /// <summary>
        /// _Projects may be filled by FromAccess, GetProjectsAndConfigurations or _GetCentrali.
        /// After FromAccess, a project found here is the same object reachable through Root.
        /// </summary>
        public Projects GetProjects(int ID)
        {
            Projects ret = null;
            if (_Projects == null)
            {
                ret = DBGetProjects(ID);
            }
            else
            {
                ret = _Projects.Find(proj => proj.ID == ID);
            }
            return ret;
        }

        /// <summary>
        /// Searches the flat _Punti list across all lines and Centrali, not the Punti list under
        /// any one Linee object.
        /// </summary>
        public Punti GetPunti(int ID)
        {
            Punti ret = null;
            if (_Punti == null)
            {
                ret = DBGetPunti(ID);
            }
            else
            {
                ret = _Punti.Find(pti => pti.ID == ID);
            }
            return ret;
        }

        /// <summary>
        /// Same cache-or-database choice for Slave; _Slave is filled only by FromAccess.
        /// </summary>
        public Slave GetSlave(int ID)
        {
            Slave ret = null;
            if (_Slave == null)
            {
                ret = DBGetSlave(ID);
            }
            else
            {
                ret = _Slave.Find(slav => slav.ID == ID);
            }
            return ret;
        }

        /// <summary>
        /// The lambda parameter is named Zone like the type. Inside the lambda it refers to the
        /// list element, so Zone.ID is that element's ID.
        /// </summary>
        public Zone GetZone(int ID)
        {
            Zone ret = null;
            if (_Zone == null)
            {
                ret = DBGetZone(ID);
            }
            else
            {
                ret = _Zone.Find(Zone => Zone.ID == ID);
            }
            return ret;
        }
        #endregion
        // -------------------------------------------------------------------------------------------------------------------------------------

        // ------------------------------------ DATABASE UPDATE / ADD / DELETE ---------------------------------------
        #region DATABASE OPERATIONS

        private bool DBUpdateCentrali(Centrali centrali) { return DBUpdateTable(centrali); }
        /// <summary>
        /// Typed wrappers that all funnel into DBUpdateTable; each entity type is passed where a
        /// FAPDBTable is expected.
        /// </summary>
        private bool DBUpdateComunicazione(Comunicazione comunic) { return DBUpdateTable(comunic); }
        private bool DBUpdateConfigurations(Configurations configuration) { return DBUpdateTable(configuration); }
        private bool DBUpdateCronologico(Cronologico crono) { return DBUpdateTable(crono); }
        private bool DBUpdateGrp_Punti(Grp_Punti grp_pti) { return DBUpdateTable(grp_pti); }
        private bool DBUpdateGrp_Zone(Grp_Zone grp_zone) { return DBUpdateTable(grp_zone); }
        private bool DBUpdateLinee(Linee lin) { return DBUpdateTable(lin); }
        private bool DBUpdatePannelli(Pannelli panel) { return DBUpdateTable(panel); }
        private bool DBUpdateProjects(Projects project) { return DBUpdateTable(project); }
        private bool DBUpdatePunti(Punti pti) { return DBUpdateTable(pti); }
        private bool DBUpdateSlave(Slave slav) { return DBUpdateTable(slav); }
        private bool DBUpdateZone(Zone zone) { return DBUpdateTable(zone); }

        /// <summary>
        /// Returns true only when the argument is non-null and FAPCrud.Update reports more than
        /// zero affected rows. A null argument returns false without touching the database.
        /// </summary>
        private bool DBUpdateTable(FAPDBTable table)
        {
            bool retValue = false;
            if (table != null) { retValue = true; }
            if (retValue)
            {
                // For example, an object whose ID matches no row makes Update report 0, so the
                // result is false, and the Update methods then leave the cached copy unchanged.
                if (DbCrud.Update(table) > 0) retValue = true;
                else retValue = false;
            }
            return retValue;
        }

        /// <summary>
        /// Passes get_id true only for Centrali, Configurations, Linee and Projects, and false for
        /// the other eight types. The value that Insert returns under each flag is decided inside
        /// FAPCrud.
        /// </summary>
        private int DBAddCentrali(Centrali centrali) { return DBAddTable(centrali, true); }
        private int DBAddComunicazione(Comunicazione comunic) { return DBAddTable(comunic, false); }
        private int DBAddConfigurations(Configurations configuration) { return DBAddTable(configuration, true); }
        private int DBAddCronologico(Cronologico crono) { return DBAddTable(crono, false); }
        private int DBAddGrp_Punti(Grp_Punti grp_pti) { return DBAddTable(grp_pti, false); }
        private int DBAddGrp_Zone(Grp_Zone grp_zone) { return DBAddTable(grp_zone, false); }
        private int DBAddLinee(Linee lin) { return DBAddTable(lin, true); }
        private int DBAddPannelli(Pannelli panel) { return DBAddTable(panel, false); }
        private int DBAddProjects(Projects project) { return DBAddTable(project, true); }
        private int DBAddPunti(Punti pti) { return DBAddTable(pti, false); }
        private int DBAddSlave(Slave slav) { return DBAddTable(slav, false); }
        private int DBAddZone(Zone zone) { return DBAddTable(zone, false); }

        /// <summary>
        /// A null argument returns 0 without a database call; otherwise it returns whatever
        /// FAPCrud.Insert returns. The Add methods treat only a value above 0 as an ID to store.
        /// </summary>
        private int DBAddTable(FAPDBTable table, bool get_id)
        {
            int id = 0;
            if (table != null)
            {
                id = DbCrud.Insert(table, get_id);
            }
            return id;
        }

        /// <summary>
        /// Typed wrappers over DBDeleteTable. Callers check for null before reaching them.
        /// </summary>
        private bool DBDeleteCentrali(Centrali centrali) { return DBDeleteTable(centrali); }
        private bool DBDeleteComunicazione(Comunicazione comunic) { return DBDeleteTable(comunic); }
        private bool DBDeleteConfigurations(Configurations configuration) { return DBDeleteTable(configuration); }
        private bool DBDeleteCronologico(Cronologico crono) { return DBDeleteTable(crono); }
        private bool DBDeleteGrp_Punti(Grp_Punti grp_pti) { return DBDeleteTable(grp_pti); }
        private bool DBDeleteGrp_Zone(Grp_Zone grp_zone) { return DBDeleteTable(grp_zone); }
        private bool DBDeleteLinee(Linee lin) { return DBDeleteTable(lin); }
        private bool DBDeletePannelli(Pannelli panel) { return DBDeleteTable(panel); }
        private bool DBDeleteProjects(Projects project) { return DBDeleteTable(project); }
        private bool DBDeletePunti(Punti pti) { return DBDeleteTable(pti); }
        private bool DBDeleteSlave(Slave slav) { return DBDeleteTable(slav); }
        private bool DBDeleteZone(Zone zone) { return DBDeleteTable(zone); }

        /// <summary>
        /// True only when FAPCrud.Delete reports at least one deleted row. This method does no null
        /// check of its own.
        /// </summary>
        private bool DBDeleteTable(FAPDBTable table)
        {
            bool retValue = false;
            if (DbCrud.Delete(table) > 0) retValue = true;
            else retValue = false;
            return retValue;
        }
        #endregion

        // -------------------------------------------------------------------------------------------------------------------
        // ----------------REQUESTS - GET X-----------------------------------
        #region REQUESTS - GET X
        public List<Projects> GetProjectsAndConfigurations(bool WithRestorePoint=true)
        {
            // Reloads a table only when its list is null or empty, so an already loaded cache is
            // reused and edits held in memory are not overwritten.
            if (_Projects == null || _Projects.Count==0)
                _Projects = (List<Projects>)Dapper.SimpleCRUD.GetList<Projects>(DbCrud);
            if (_Configurations == null || _Configurations.Count==0)
                _Configurations = (List<Configurations>)Dapper.SimpleCRUD.GetList<Configurations>(DbCrud);
            
            // Each call links the projects again from the cached configurations, so a project's
            // list holds each configuration once and follows WithRestorePoint.
            if(_Projects != null && _Projects.Count > 0 && _Configurations != null && _Configurations.Count > 0)
            {
                for (int pro = 0; pro < _Projects.Count; pro++)
                {
                    _Projects[pro].Configurations.Clear();
                    for (int conf = 0; conf < _Configurations.Count; conf++)
                    {
                        // For example, for project 7 with two configurations whose Ripristino
                        // values are 0 and 2, true links both, and false links only the first.
                        if(WithRestorePoint)
                        {
                            if (_Configurations[conf].ID_Projects == _Projects[pro].ID) _Projects[pro].Configurations.Add(_Configurations[conf]);
                        }
                        else
                        {
                            // se si specifica WithRestorePoint = False vengono scartate le configurazioni che hanno il parametro Ripristino diverso da 0
                            if ( (_Configurations[conf].ID_Projects == _Projects[pro].ID) && (_Configurations[conf].Ripristino == 0)) _Projects[pro].Configurations.Add(_Configurations[conf]);
                        }
                    }
                }
            }
            // Returns the cached list itself, not a copy, so callers that add to or remove from it
            // change _Projects, and Root too if FromAccess set it.
            return _Projects;
        }

        /// <summary>
        /// Finds the Centrali of a configuration whose Ripristino is 0; for any other configuration
        /// it returns null.
        /// </summary>
        public Centrali GetCentrale(Configurations parent) { return _GetCentrali(parent, false); }
        /// <summary>
        /// The counterpart of GetCentrale: it returns a Centrali only when the given configuration
        /// has a non-zero Ripristino.
        /// </summary>
        public Centrali GetRestorePoint(Configurations parent) { return _GetCentrali(parent, true); }

        #endregion
        // --------------------------------------------------------------
        // ---------------------ADD X------------------------------------
        #region ADD X
        public int AddProjects(Projects project)
        {
            // Only assigns an ID; neither branch adds the project to _Projects or to Root. In
            // synchronised mode the ID comes from the database insert and is stored only if above
            // 0. The return value is 0 for a null project or a failed insert.
            bool ret_value = false;
            int id = 0;
            if (project != null) { ret_value = true; }
            if(ret_value)
            {
                if (CONSTS.DatabaseSynch)
                {
                    id = DBAddProjects(project);
                    if (id > 0)
                    {
                        project.ID = id;
                    }
                }
                else
                {
                    // Without synchronisation, the new ID is one more than the highest cached ID.
                    // For example, IDs 3, 9 and 4 give 10, and an empty list gives 1. This needs
                    // _Projects to be non-null.
                    for (int i=0;i< _Projects.Count; i++)
                    {
                        if (_Projects[i].ID > id) id = _Projects[i].ID;
                    }
                    id++;
                    project.ID = id;
                }
            }            

            return id;
        } 

        public int AddConfigurations(Configurations configuration)
        {
            // Same two-mode scheme for Configurations. With synchronisation off, it scans
            // _Configurations, which must be loaded, and assigns max + 1.
            bool ret_value = false;
            int id = 0;
            if (configuration != null) { ret_value = true; }
            if (ret_value)
            {
                if (CONSTS.DatabaseSynch)
                {
                    id = DBAddConfigurations(configuration);
                    if (id > 0)
                    {
                        configuration.ID = id;
                    }
                }
                else
                {
                    for (int i = 0; i < _Configurations.Count; i++)
                    {
                        if (_Configurations[i].ID > id) id = _Configurations[i].ID;
                    }
                    id++;
                    configuration.ID = id;
                }
            }
            return id;
        }

        public int AddCentrali(Centrali centr)
        {
            // Same scheme for Centrali. In the local branch, IDs are unique across all cached
            // Centrali, not per configuration.
            bool ret_value = false;
            int id = 0;
            if (centr != null) { ret_value = true; }
            if (ret_value)
            {
                if (CONSTS.DatabaseSynch)
                {
                    id = DBAddCentrali(centr);
                    if (id > 0)
                    {
                        centr.ID = id;
                    }
                }
                else
                {
                    for (int i = 0; i < _Centrali.Count; i++)
                    {
                        if (_Centrali[i].ID > id) id = _Centrali[i].ID;
                    }
                    id++;
                    centr.ID = id;
                }
            }
            return id;
        }

        public int AddLinee(Linee linee)
        {
            // Same scheme for Linee. The local scan covers every line of every Centrali, so a new
            // line's ID is one above the highest line ID anywhere in _Linee.
            bool ret_value = false;
            int id = 0;
            if (linee != null) { ret_value = true; }
            if (ret_value)
            {
                if (CONSTS.DatabaseSynch)
                {
                    id = DBAddLinee(linee);
                    if (id > 0)
                    {
                        linee.ID = id;
                    }
                }
                else
                {
                    for (int i = 0; i < _Linee.Count; i++)
                    {
                        if (_Linee[i].ID > id) id = _Linee[i].ID;
                    }
                    id++;
                    linee.ID = id;
                }
            }
            return id;
        }

        public int AddPunti(Punti pti)
        {
            // Same scheme for Punti. The maximum is taken over the whole _Punti cache, so IDs
            // never restart per line.
            bool ret_value = false;
            int id = 0;
            if (pti != null) { ret_value = true; }
            if (ret_value)
            {
                if (CONSTS.DatabaseSynch)
                {
                    id = DBAddPunti(pti);
                    if (id > 0)
                    {
                        pti.ID = id;
                    }
                }
                else
                {
                    for (int i = 0; i < _Punti.Count; i++)
                    {
                        if (_Punti[i].ID > id) id = _Punti[i].ID;
                    }
                    id++;
                    pti.ID = id;
                }
            }
            return id;
        }

        public int AddZone(Zone zone)
        {
            // Same scheme for Zone. The local branch needs _Zone, which only FromAccess fills.
            bool ret_value = false;
            int id = 0;
            if (zone != null) { ret_value = true; }
            if (ret_value)
            {
                if (CONSTS.DatabaseSynch)
                {
                    id = DBAddZone(zone);
                    if (id > 0)
                    {
                        zone.ID = id;
                    }
                }
                else
                {
                    for (int i = 0; i < _Zone.Count; i++)
                    {
                        if (_Zone[i].ID > id) id = _Zone[i].ID;
                    }
                    id++;
                    zone.ID = id;
                }
            }
            return id;
        }

        public int AddGrp_Punti(Grp_Punti grp_pti)
        {
            // Same scheme for Grp_Punti. The local ID is derived from _Grp_Punti, and the object
            // is not added to it.
            bool ret_value = false;
            int id = 0;
            if (grp_pti != null) { ret_value = true; }
            if (ret_value)
            {
                if (CONSTS.DatabaseSynch)
                {
                    id = DBAddGrp_Punti(grp_pti);
                    if (id > 0)
                    {
                        grp_pti.ID = id;
                    }
                }
                else
                {
                    for (int i = 0; i < _Grp_Punti.Count; i++)
                    {
                        if (_Grp_Punti[i].ID > id) id = _Grp_Punti[i].ID;
                    }
                    id++;
                    grp_pti.ID = id;
                }
            }
            return id;
        }
        public int AddGrp_Zone(Grp_Zone grp_zone)
        {
            // Same scheme for Grp_Zone. In synchronised mode the insert is made with get_id false.
            bool ret_value = false;
            int id = 0;
            if (grp_zone != null) { ret_value = true; }
            if (ret_value)
            {
                if (CONSTS.DatabaseSynch)
                {
                    id = DBAddGrp_Zone(grp_zone);
                    if (id > 0)
                    {
                        grp_zone.ID = id;
                    }
                }
                else
                {
                    for (int i = 0; i < _Grp_Zone.Count; i++)
                    {
                        if (_Grp_Zone[i].ID > id) id = _Grp_Zone[i].ID;
                    }
                    id++;
                    grp_zone.ID = id;
                }
            }
            return id;
        }
        public int AddComunicazione(Comunicazione comun)
        {
            // Same scheme for Comunicazione, with get_id false on the database insert.
            bool ret_value = false;
            int id = 0;
            if (comun != null) { ret_value = true; }
            if (ret_value)
            {
                if (CONSTS.DatabaseSynch)
                {
                    id = DBAddComunicazione(comun);
                    if (id > 0)
                    {
                        comun.ID = id;
                    }
                }
                else
                {
                    for (int i = 0; i < _Comunicazione.Count; i++)
                    {
                        if (_Comunicazione[i].ID > id) id = _Comunicazione[i].ID;
                    }
                    id++;
                    comun.ID = id;
                }
            }
            return id;
        }
        public int AddPannelli(Pannelli panel)
        {
            // Same scheme for Pannelli. A failed or zero insert result leaves panel.ID as it was
            // and returns 0.
            bool ret_value = false;
            int id = 0;
            if (panel != null) { ret_value = true; }
            if (ret_value)
            {
                if (CONSTS.DatabaseSynch)
                {
                    id = DBAddPannelli(panel);
                    if (id > 0)
                    {
                        panel.ID = id;
                    }
                }
                else
                {
                    for (int i = 0; i < _Pannelli.Count; i++)
                    {
                        if (_Pannelli[i].ID > id) id = _Pannelli[i].ID;
                    }
                    id++;
                    panel.ID = id;
                }
            }
            return id;
        }
        public int AddSlave(Slave slav)
        {
            // Same scheme for Slave. The local branch scans _Slave for the highest ID.
            bool ret_value = false;
            int id = 0;
            if (slav != null) { ret_value = true; }
            if (ret_value)
            {
                if (CONSTS.DatabaseSynch)
                {
                    id = DBAddSlave(slav);
                    if (id > 0)
                    {
                        slav.ID = id;
                    }
                }
                else
                {
                    for (int i = 0; i < _Slave.Count; i++)
                    {
                        if (_Slave[i].ID > id) id = _Slave[i].ID;
                    }
                    id++;
                    slav.ID = id;
                }
            }
            return id;
        }
        public int AddCronologico(Cronologico crono)
        {
            // Same scheme for Cronologico. The ID comes from the database or from the highest
            // cached ID plus one.
            bool ret_value = false;
            int id = 0;
            if (crono != null) { ret_value = true; }
            if (ret_value)
            {
                if (CONSTS.DatabaseSynch)
                {
                    id = DBAddCronologico(crono);
                    if (id > 0)
                    {
                        crono.ID = id;
                    }
                }
                else
                {
                    for (int i = 0; i < _Cronologico.Count; i++)
                    {
                        if (_Cronologico[i].ID > id) id = _Cronologico[i].ID;
                    }
                    id++;
                    crono.ID = id;
                }
            }
            return id;
        }

        #endregion
        // --------------------------------------------------------------
        // ---------------------REMOVE X---------------------------------
        #region REMOVE x
        public bool RemoveProjects(Projects Proj)
        {
            // Removes a project by first removing each of its configurations, in turn each with
            // its Centrali and their children, and then the project itself. Configurations removed
            // before a failure stay removed.
            bool ret_value = false;
            if (Proj != null)
            {
                List<Configurations> myConf = new List<Configurations>();
                // Children are found in the flat _Configurations cache, not in the project's own
                // Configurations list, so _Configurations must be loaded.
                myConf = _Configurations.FindAll(x => x.ID_Projects == Proj.ID);
                if (myConf != null)
                {
                    ret_value = true;
                    // The loop condition also tests ret_value, so it stops at the first
                    // configuration that fails, and the project itself is then not deleted.
                    for (int i = 0; i < myConf.Count && ret_value; i++)
                    {
                        if (!RemoveConfigurations(myConf[i])) ret_value = false;
                    }
                    // DeleteProjects returns true for any non-null project, so this step's result
                    // shows only that the project was non-null. Whether the row went away shows in
                    // whether the project left _Projects.
                    if (ret_value) ret_value = DeleteProjects(Proj);
                }
            }
            return ret_value;
        }
        public bool RemoveConfigurations(Configurations Config)
        {
            // Same cascade one level down: every Centrali whose ID_Configurations equals this
            // configuration's ID is removed through RemoveCentrali, and the configuration is
            // deleted only if all of them succeed.
            bool ret_value = false;
            if (Config != null)
            {
                List<Centrali> myCentr = new List<Centrali>();
                myCentr = _Centrali.FindAll(x => x.ID_Configurations == Config.ID);
                if (myCentr != null)
                {
                    ret_value = true;
                    for (int i = 0; i < myCentr.Count && ret_value; i++)
                    {
                        if (!RemoveCentrali(myCentr[i])) ret_value = false;
                    }
                    if (ret_value) ret_value = DeleteConfigurations(Config);
                }
            }
            return ret_value;
        }
        public bool RemoveCentrali(Centrali Centrale)
        {
            // Removes a Centrali and all of its child rows. The database is touched only when
            // CONSTS.DatabaseSynch is true, while the flat caches are always pruned if no step
            // failed. The Centrale list of the parent Configurations object and other tree lists
            // are not changed.
            bool ret_value = false;
            if (Centrale != null)
            {
                ret_value = true;
                try
                {
                    if (CONSTS.DatabaseSynch)
                    {
                        // Ordine di cancellazione
                        string[] mySQL = new string[] { "Zone", "Grp_Zone", "Cronologico", "Comunicazione", "Pannelli", "Slave", "Grp_Punti", "Linee", "Punti" };
                        string temp;
                        // Child tables go first and the Centrali row last. Each child table is
                        // filtered by its ID_Centrale column, the same link that FromAccess uses.
                        for (int i = 0; i < mySQL.Length; i++)
                        {
                            // For example, for a Centrali with ID 4, the first statement is DELETE
                            // FROM [Zone] WHERE ID_Centrale = 4.
                            temp = "DELETE FROM [" + mySQL[i] + "] WHERE ID_Centrale = " + Centrale.ID.ToString();
                            if (ret_value)
                            {
                                // Only a negative Execute result counts as failure. Zero deleted
                                // rows is accepted, so a Centrali with no rows in some child table
                                // still passes.
                                if (DbCrud.Execute(temp) < 0)
                                {
                                    ret_value = false;
                                }
                            }
                        }
                        // The Centrali row is deleted only when every child statement succeeded;
                        // after a failure the loop keeps building strings but runs nothing.
                        temp = "DELETE FROM [Centrali] WHERE ID = " + Centrale.ID.ToString();
                        if (ret_value)
                        {
                            if (DbCrud.Execute(temp) < 0)
                            {
                                ret_value = false;
                            }
                        }
                    }
                    // tutto il resto si aggiorna solo in locale
                    try
                    {
                        // Runs when synchronisation is off, or when every database statement
                        // succeeded, so the caches never drop rows that the database kept after a
                        // failed statement.
                        if (ret_value)
                        {
                            // Each cache is pruned by the same Centrali link as its table, using
                            // ID_CENTRALE for Grp_Zone and Grp_Punti. RemoveAll on a null list
                            // throws, which the catch below turns into false.
                            _Zone.RemoveAll(x => x.ID_Centrale == Centrale.ID);
                            _Grp_Zone.RemoveAll(x => x.ID_CENTRALE == Centrale.ID);
                            _Cronologico.RemoveAll(x => x.ID_Centrale == Centrale.ID);
                            _Comunicazione.RemoveAll(x => x.ID_Centrale == Centrale.ID);
                            _Pannelli.RemoveAll(x => x.ID_Centrale == Centrale.ID);
                            _Slave.RemoveAll(x => x.ID_Centrale == Centrale.ID);
                            _Grp_Punti.RemoveAll(x => x.ID_CENTRALE == Centrale.ID);
                            _Linee.RemoveAll(x => x.ID_Centrale == Centrale.ID);
                            _Punti.RemoveAll(x => x.ID_Centrale == Centrale.ID);

                            // The Centrali itself is dropped from _Centrali last, matched by ID
                            // rather than by reference.
                            _Centrali.RemoveAll(x => x.ID == Centrale.ID);
                        }
                    }
                    catch (ArgumentNullException)
                    {
                        ret_value = false; // utile nel caso di un progetto corrotto (centrale vuota quindi null)
                    }
                }
                catch
                {
                    // Any other exception, including one from Execute, makes the result false.
                    // Caches are left untouched if it happened before the local block.
                    ret_value = false;
                }
            }
            return ret_value;
        }
        #endregion
        // --------------------------------------------------------------
        // ---------------------DELETE X---------------------------------
        #region DELETE x
        public bool DeleteCentrali(Centrali centr)
        {
            // Returns true for any non-null argument, whatever happens next. In synchronised mode
            // the object leaves _Centrali only when the database reported a deleted row. Neither
            // branch touches child rows or the tree lists.
            bool retValue = false;
            if (centr != null) { retValue = true; }
            if (retValue)
            {           
                if (CONSTS.DatabaseSynch)
                {
                    // List.Remove matches by Equals, unlike the Update methods, which look rows up
                    // by ID.
                    if (DBDeleteCentrali(centr)) _Centrali.Remove(centr);
                }
                else
                {
                    _Centrali.Remove(centr);
                }
            }
            return retValue;
        }
        public bool DeleteComunicazione(Comunicazione comunic)
        {
            // Same rule for Comunicazione: true for non-null input. The cache entry is removed
            // locally, or after a successful database delete when synchronising.
            bool retValue = false;
            if (comunic != null) { retValue = true; }
            if (retValue)
            {                
                if (CONSTS.DatabaseSynch)
                {
                    if(DBDeleteComunicazione(comunic)) _Comunicazione.Remove(comunic);
                }
                else
                {
                    _Comunicazione.Remove(comunic);
                }
            }
            return retValue;
        }
        public bool DeleteConfigurations(Configurations conf)
        {
            // Same rule for Configurations. Its Centrali are left in place; RemoveConfigurations
            // is the method that cascades.
            bool retValue = false;
            if (conf != null) { retValue = true; }
            if (retValue)
            {                
                if (CONSTS.DatabaseSynch)
                {
                    if (DBDeleteConfigurations(conf)) _Configurations.Remove(conf);
                }
                else
                {
                    _Configurations.Remove(conf);
                }
            }
            return retValue;
        }
        public bool DeleteCronologico(Cronologico crono)
        {
            // Same rule for Cronologico. In synchronised mode a failed delete keeps the row in
            // _Cronologico but still returns true.
            bool retValue = false;
            if (crono != null) { retValue = true; }
            if (retValue)
            {                
                if (CONSTS.DatabaseSynch)
                {
                    if (DBDeleteCronologico(crono)) _Cronologico.Remove(crono);
                }
                else
                {
                    _Cronologico.Remove(crono);
                }
            }
            return retValue;
        }
        public bool DeleteGrp_Punti(Grp_Punti grp_pti)
        {
            // Same rule for Grp_Punti, removing from _Grp_Punti only.
            bool retValue = false;
            if (grp_pti != null) { retValue = true; }
            if (retValue)
            {                
                if (CONSTS.DatabaseSynch)
                {
                    if (DBDeleteGrp_Punti(grp_pti)) _Grp_Punti.Remove(grp_pti);
                }
                else
                {
                    _Grp_Punti.Remove(grp_pti);
                }
            }
            return retValue;
        }
        public bool DeleteGrp_Zone(Grp_Zone grp_zone)
        {
            // Same rule for Grp_Zone, removing from _Grp_Zone only.
            bool retValue = false;
            if (grp_zone != null) { retValue = true; }
            if (retValue)
            {                
                if (CONSTS.DatabaseSynch)
                {
                    if (DBDeleteGrp_Zone(grp_zone)) _Grp_Zone.Remove(grp_zone);
                }
                else
                {
                    _Grp_Zone.Remove(grp_zone);
                }
            }
            return retValue;
        }
        public bool DeleteLinee(Linee lin)
        {
            // Same rule for Linee. The line's points stay in _Punti and in the database.
            bool retValue = false;
            if (lin != null) { retValue = true; }
            if (retValue)
            {                
                if (CONSTS.DatabaseSynch)
                {
                    if (DBDeleteLinee(lin)) _Linee.Remove(lin);
                }
                else
                {
                    _Linee.Remove(lin);
                }
            }

            return retValue;
        }
        public bool DeletePannelli(Pannelli panel)
        {
            // Same rule for Pannelli, removing from _Pannelli only.
            bool retValue = false;
            if (panel != null) { retValue = true; }
            if (retValue)
            {                
                if (CONSTS.DatabaseSynch)
                {
                    if (DBDeletePannelli(panel)) _Pannelli.Remove(panel);
                }
                else
                {
                    _Pannelli.Remove(panel);
                }
            }
            return retValue;
        }
        public bool DeleteProjects(Projects project)
        {
            // Same rule for Projects. Since Root is the same list as _Projects after FromAccess,
            // the project also leaves Root.
            bool retValue = false;
            if (project != null) { retValue = true; }
            if (retValue)
            {                
                if (CONSTS.DatabaseSynch)
                {
                    if (DBDeleteProjects(project)) _Projects.Remove(project);
                }
                else
                {
                    _Projects.Remove(project);
                }
            }
            return retValue;
        }
        public bool DeletePunti(Punti pti)
        {
            // Same rule for Punti. The point stays in the Punti list of its Linee object.
            bool retValue = false;
            if (pti != null) { retValue = true; }
            if (retValue)
            {                
                if (CONSTS.DatabaseSynch)
                {
                    if (DBDeletePunti(pti)) _Punti.Remove(pti);
                }
                else
                {
                    _Punti.Remove(pti);
                }
            }
            return retValue;
        }
        public bool DeleteSlave(Slave slav)
        {
            // Same rule for Slave, removing from _Slave only.
            bool retValue = false;
            if (slav != null) { retValue = true; }
            if (retValue)
            {                
                if (CONSTS.DatabaseSynch)
                {
                    if (DBDeleteSlave(slav)) _Slave.Remove(slav);
                }
                else
                {
                    _Slave.Remove(slav);
                }
            }
            return retValue;
        }
        public bool DeleteZone(Zone zone)
        {
            // Same rule for Zone, removing from _Zone only.
            bool retValue = false;
            if (zone != null) { retValue = true; }
            if (retValue)
            {                
                if (CONSTS.DatabaseSynch)
                {
                    if (DBDeleteZone(zone)) _Zone.Remove(zone);
                }
                else
                {
                    _Zone.Remove(zone);
                }
            }
            return retValue;
        }
        #endregion
        // --------------------------------------------------------------
        // -------------------- UPDATE X --------------------------------

        #region Update x
        public bool UpdateCentrali(Centrali centr)
        {
            // Looks up the cached Centrali by the argument's ID, so the argument may be a separate
            // copy. If no cached row has that ID, it returns false and the database is not
            // touched.
            bool retValue = false;
            if(centr != null) { retValue = true; }
            if (retValue)
            {
                Centrali myCentr = _Centrali.Find(x => x.ID == centr.ID);
                if (myCentr != null)
                {
                    // With synchronisation, the database is written first and the result becomes
                    // the return value. Without it, retValue stays true and the fields are copied
                    // directly.
                    if (CONSTS.DatabaseSynch) retValue = DBUpdateCentrali(centr);
                    // Se sincronismo anche la variabile retValue finisce per dipendere dall'esito dell'operazione di update
                    if (retValue)
                    { 
                        // SetFields is called on the cached instance, which after FromAccess is
                        // the same object held in the tree, so the tree sees the new values.
                        myCentr.SetFields(centr);
                    }
                }
                else { retValue = false; }
            }
            return retValue;
        }
        public bool UpdateComunicazione(Comunicazione comunic)
        {
            // Same lookup-then-write pattern for Comunicazione: unknown ID gives false, and the
            // cache copy changes only if the database update (when synchronising) affected a row.
            bool retValue = false;
            if (comunic != null) { retValue = true; }
            if (retValue)
            {
                Comunicazione myComunic = _Comunicazione.Find(x => x.ID == comunic.ID);
                if (myComunic != null)
                {
                    if (CONSTS.DatabaseSynch) retValue = DBUpdateComunicazione(comunic);
                    if (retValue)
                    {
                        myComunic.SetFields(comunic);
                    }
                }
                else { retValue = false; }
            }
            return retValue;
        }
        public bool UpdateConfigurations(Configurations config)
        {
            // Same pattern for Configurations. The cached object found by ID receives the
            // argument's fields through SetFields.
            bool retValue = false;
            if (config != null) { retValue = true; }
            if (retValue)
            {
                Configurations myConfig = _Configurations.Find(x => x.ID == config.ID);
                if (myConfig != null)
                {
                    if (CONSTS.DatabaseSynch) retValue = DBUpdateConfigurations(config);
                    if (retValue)
                    {
                        myConfig.SetFields(config);
                    }
                }
                else { retValue = false; }
            }
            return retValue;
        }
        public bool UpdateCronologico(Cronologico crono)
        {
            // Same pattern for Cronologico. ToAccess writes these rows only when
            // CronologicoEnabled is true, but this method writes them directly when synchronising.
            bool retValue = false;
            if (crono != null) { retValue = true; }
            if (retValue)
            {
                Cronologico myCrono = _Cronologico.Find(x => x.ID == crono.ID);
                if (myCrono != null)
                {
                    if (CONSTS.DatabaseSynch) retValue = DBUpdateCronologico(crono);
                    if (retValue)
                    {
                        myCrono.SetFields(crono);
                    }
                }
                else { retValue = false; }
            }
            return retValue;
        }
        public bool UpdateGrp_Punti(Grp_Punti grp_pti)
        {
            // Same pattern for Grp_Punti, matched by ID in _Grp_Punti.
            bool retValue = false;
            if (grp_pti != null) { retValue = true; }
            if (retValue)
            {
                Grp_Punti myGrp_Punti = _Grp_Punti.Find(x => x.ID == grp_pti.ID);
                if (myGrp_Punti != null)
                {
                    if (CONSTS.DatabaseSynch) retValue = DBUpdateGrp_Punti(grp_pti);
                    if (retValue)
                    {
                        myGrp_Punti.SetFields(grp_pti);
                    }
                }
                else { retValue = false; }
            }
            return retValue;
        }
        public bool UpdateGrp_Zone(Grp_Zone grp_zone)
        {
            // Same pattern for Grp_Zone, matched by ID in _Grp_Zone.
            bool retValue = false;
            if (grp_zone != null) { retValue = true; }
            if (retValue)
            {
                Grp_Zone myGrp_Zone = _Grp_Zone.Find(x => x.ID == grp_zone.ID);
                if (myGrp_Zone != null)
                {
                    if (CONSTS.DatabaseSynch) retValue = DBUpdateGrp_Zone(grp_zone);
                    if (retValue)
                    {
                        myGrp_Zone.SetFields(grp_zone);
                    }
                }
                else { retValue = false; }
            }
            return retValue;
        }
        public bool UpdateLinee(Linee lin)
        {
            // Same pattern for Linee. The line's Punti list is a separate object, and whether
            // SetFields copies it depends on SetFields.
            bool retValue = false;
            if (lin != null) { retValue = true; }
            if (retValue)
            {
                Linee myLin = _Linee.Find(x => x.ID == lin.ID);
                if (myLin != null)
                {
                    if (CONSTS.DatabaseSynch) retValue = DBUpdateLinee(lin);
                    if (retValue)
                    {
                        myLin.SetFields(lin);
                    }
                }
                else { retValue = false; }
            }
            return retValue;
        }
        public bool UpdatePannelli(Pannelli panel)
        {
            // Same pattern for Pannelli, matched by ID in _Pannelli.
            bool retValue = false;
            if (panel != null) { retValue = true; }
            if (retValue)
            {
                Pannelli myPannelli = _Pannelli.Find(x => x.ID == panel.ID);
                if (myPannelli != null)
                {
                    if (CONSTS.DatabaseSynch) retValue = DBUpdatePannelli(panel);
                    if (retValue)
                    {
                        myPannelli.SetFields(panel);
                    }
                }
                else { retValue = false; }
            }
            return retValue;
        }
        public bool UpdateProjects(Projects project)
        {
            // Same pattern for Projects, matched by ID in _Projects.
            bool retValue = false;
            if (project != null) { retValue = true; }
            if (retValue)
            {
                Projects myProject = _Projects.Find(x => x.ID == project.ID);
                if (myProject != null)
                {
                    if (CONSTS.DatabaseSynch) retValue = DBUpdateProjects(project);
                    if (retValue)
                    {
                        myProject.SetFields(project);
                    }
                }
                else { retValue = false; }
            }
            return retValue;
        }
        public bool UpdatePunti(Punti pti)
        {
            // Same pattern for Punti. The search covers the flat _Punti cache of all lines.
            bool retValue = false;
            if (pti != null) { retValue = true; }
            if (retValue)
            {
                Punti myPunti = _Punti.Find(x => x.ID == pti.ID);
                if (myPunti != null)
                {
                    if (CONSTS.DatabaseSynch) retValue = DBUpdatePunti(pti);
                    if (retValue)
                    {
                        myPunti.SetFields(pti);
                    }
                }
                else { retValue = false; }
            }
            return retValue;
        }
        public bool UpdateSlave(Slave slav)
        {
            // Same pattern for Slave, matched by ID in _Slave.
            bool retValue = false;
            if (slav != null) { retValue = true; }
            if (retValue)
            {
                Slave mySlav = _Slave.Find(x => x.ID == slav.ID);
                if (mySlav != null)
                {
                    if (CONSTS.DatabaseSynch) retValue = DBUpdateSlave(slav);
                    if (retValue)
                    {
                        mySlav.SetFields(slav);
                    }
                }
                else { retValue = false; }
            }
            return retValue;
        }
        public bool UpdateZone(Zone zon)
        {
            // Same pattern for Zone, matched by ID in _Zone.
            bool retValue = false;
            if (zon != null) { retValue = true; }
            if (retValue)
            {
                Zone myZone = _Zone.Find(x => x.ID == zon.ID);
                if (myZone != null)
                {
                    if (CONSTS.DatabaseSynch) retValue = DBUpdateZone(zon);
                    if (retValue)
                    {
                        myZone.SetFields(zon);
                    }
                }
                else { retValue = false; }
            }
            return retValue;
        }
        #endregion
        // -------------------------------------------------------------
        // --------------------- INSERT X ------------------------------
        #region INSERT x
        public int InsertProjects(Projects project)
        {
            // Non dovrebbe mai aggiungerne più di uno.
            Root = new List<Projects>();
            // Replaces Root with a fresh one-element list and leaves _Projects alone, so the tree
            // built by the Insert methods is separate from the caches. Unlike the other Insert
            // methods it has no null check, so project must not be null.
            Root.Add(project);
            return project.ID;
        }
        public int InsertConfigurations(Configurations config)
        {
            int id = 0;
            if (config != null)
            {
                // Replaces the project's whole Configurations list, so a second call drops the
                // first configuration from the tree. InsertProjects must have run first so that
                // Root[0] exists.
                Root[0].Configurations = new List<Configurations>();
                Root[0].Configurations.Add(config);
                id = config.ID;
            }
            return id;
        }
        public int InsertCentrali(Centrali Centrale)
        {
            int id = 0;
            if (Centrale != null)
            {
                // Replaces the Centrali list of Configurations[0] with one holding only this
                // object. Every child list on it is then replaced with a new empty list, which
                // discards anything it held, including the default objects that NewCentrali puts
                // there.
                Root[0].Configurations[0].Centrale = new List<Centrali>();
                Root[0].Configurations[0].Centrale.Add(Centrale);
                // Creo in automatico Qui i campi Zona e i GrpZona
                Root[0].Configurations[0].Centrale[0].Zona = new List<Zone>();
                Root[0].Configurations[0].Centrale[0].Grp_Zona = new List<Grp_Zone>();
                Root[0].Configurations[0].Centrale[0].Cronologico = new List<Cronologico>();
                Root[0].Configurations[0].Centrale[0].Comunicazione = new List<Comunicazione>();
                Root[0].Configurations[0].Centrale[0].Pannello = new List<Pannelli>();
                Root[0].Configurations[0].Centrale[0].Slave = new List<Slave>();
                Root[0].Configurations[0].Centrale[0].Grp_Punti = new List<Grp_Punti>();
                Root[0].Configurations[0].Centrale[0].Linee = new List<Linee>();
                id = Centrale.ID;
            }
            return id;
        }
        public int InsertLinea(Linee Line)
        {
            // Appends the line to Centrale[0]. Its position in the list, not its ID, is what
            // InsertPunti later uses to place points.
            int id = 0; 
            if (Line != null)
            {                
                Root[0].Configurations[0].Centrale[0].Linee.Add(Line);
                id = Line.ID;
            }
            return id;
        }
        public int InsertPunti(Punti Device)
        {
            int id = 0;
            if (Device != null)
            {
                // Device.NumeroLinea is used as a zero-based index into the inserted lines. For
                // example, NumeroLinea 2 adds the point to the third line inserted. At least
                // NumeroLinea + 1 lines must be present, or the List indexer throws
                // ArgumentOutOfRangeException.
                Root[0].Configurations[0].Centrale[0].Linee[Device.NumeroLinea].Punti.Add(Device);
                id = Device.ID;
            }
            return id;
        }
        public int InsertZone(Zone zona)
        {
            // Appends to the Zona list that InsertCentrali created, so InsertCentrali must come
            // before this call.
            int id = 0;
            if (zona != null)
            {
                Root[0].Configurations[0].Centrale[0].Zona.Add(zona);
                id = zona.ID;
            }
            return id;
        }
        public int InsertGrpPunti(Grp_Punti grpPt)
        {
            // Appends to Centrale[0].Grp_Punti. The ID returned is whatever the object already
            // carries; nothing is assigned here.
            int id = 0;
            if (grpPt != null)
            {
                Root[0].Configurations[0].Centrale[0].Grp_Punti.Add(grpPt);
                id = grpPt.ID;
            }
            return id;
        }
        public int InsertGrpZone(Grp_Zone grpZn)
        {
            // Appends to Centrale[0].Grp_Zona, created empty by InsertCentrali.
            int id = 0;
            if (grpZn != null)
            {
                Root[0].Configurations[0].Centrale[0].Grp_Zona.Add(grpZn);
                id = grpZn.ID;
            }
            return id;
        }
        public int InsertComunicazione(Comunicazione com)
        {
            // Appends to Centrale[0].Comunicazione. Duplicates are not checked, so inserting the
            // same object twice lists it twice.
            int id = 0;
            if (com != null)
            {
                Root[0].Configurations[0].Centrale[0].Comunicazione.Add(com);
                id = com.ID;
            }
            return id;
        }
        public int InsertPannelli(Pannelli panel)
        {
            // Appends to Centrale[0].Pannello, the list that InsertCentrali reset.
            int id = 0;
            if (panel != null)
            {
                Root[0].Configurations[0].Centrale[0].Pannello.Add(panel);
                id = panel.ID;
            }
            return id;
        }
        public int InsertSlave(Slave slv)
        {
            // Appends to Centrale[0].Slave and returns the object's existing ID.
            int id = 0;
            if (slv != null)
            {
                Root[0].Configurations[0].Centrale[0].Slave.Add(slv);
                id = slv.ID;
            }
            return id;
        }
        public int InsertCrono(Cronologico crono)
        {
            // Appends to Centrale[0].Cronologico. ToAccess writes these rows only when
            // CronologicoEnabled is true.
            int id = 0;
            if (crono != null)
            {
                Root[0].Configurations[0].Centrale[0].Cronologico.Add(crono);
                id = crono.ID;
            }
            return id;
        }
        // --------------------------------------------------------------------
        #endregion
        // ---------------- NEW X -------------------------------------------
        #region NEW X
        public Projects NewProjects()
        {
            // default projects
            Projects NuovoProj = new Projects();
            // Returns a plain new instance with no ID assigned and adds it nowhere. AddProjects
            // and InsertProjects are separate steps.
            return NuovoProj;
        }
        public Configurations NewConfigurations()
        {
            // default configurations
            Configurations NuovaConfig = new Configurations();
            // Same for Configurations: an unlinked instance with default field values.
            return NuovaConfig;
        }
        /// <summary>
        /// returns a control panel whose lists hold default size objects to be used for filling them data from xml
        /// </summary>
        public Centrali NewCentrali()
        {
            // Pre-sizes each child list with the count given by that type's static Size, filled
            // with default objects. The lines are then each given Punti.Size default points, for
            // Linee.Size × Punti.Size points in all; with sizes 2 and 3, that is 6 points.
            Centrali centr = new Centrali();            
            centr.Zona = new List<Zone>();
            for (int i = 0; i < Zone.Size; i++) { centr.Zona.Add(new Zone()); }
            centr.Grp_Zona=new List<Grp_Zone>();
            for (int i = 0; i < Grp_Zone.Size; i++) { centr.Grp_Zona.Add(new Grp_Zone()); }
            centr.Cronologico=new List<Cronologico>();
            for (int i = 0; i < Cronologico.Size; i++) { centr.Cronologico.Add(new Cronologico()); }
            centr.Comunicazione=new List<Comunicazione>();
            for (int i = 0; i < Comunicazione.Size; i++) { centr.Comunicazione.Add(new Comunicazione()); }
            centr.Pannello=new List<Pannelli>();
            for (int i = 0; i < Pannelli.Size; i++) { centr.Pannello.Add(new Pannelli()); }
            centr.Slave=new List<Slave>();
            for (int i = 0; i < Slave.Size; i++) { centr.Slave.Add(new Slave()); }
            centr.Grp_Punti = new List<Grp_Punti>();
            for (int i= 0; i < Grp_Punti.Size; i++) { centr.Grp_Punti.Add(new Grp_Punti()); }
            centr.Linee = new List<Linee>();
            for (int i=0;i<Linee.Size; i++) { centr.Linee.Add(new Linee()); }
            // Runs as a second pass so that every line already exists before its points are added
            // by index.
            for (int li = 0; li < Linee.Size; li++)
            {
                for (int pu = 0; pu < Punti.Size; pu++)
                {
                    centr.Linee[li].Punti.Add(new Punti());
                }
            }
            // The objects carry no IDs and are in no cache. Passing this Centrali to
            // InsertCentrali replaces all of these pre-filled lists with empty ones.
            return centr;
        }
        #endregion 
        // -----------------------------------------------------------
        // ----------------------- Utilities -------------------------

        private Centrali _GetCentrali(Configurations parent, bool restorePoint)
        {
            // A null parent returns null without loading anything.
            Centrali ret_value = null;
            if (parent != null)
            {
                // Called with its default true, so it relinks every project to all of its
                // configurations, undoing a previous call made with false. It also makes sure
                // _Configurations is loaded before the loop below iterates it.
                GetProjectsAndConfigurations();
                // Dal momento che ora potrebbero essercene di più
                if (_Centrali == null || _Centrali.Count==0)
                {
                    // _Centrali is loaded and linked only when null or empty. A cache already
                    // filled by FromAccess is reused as it is, without linking again.
                    _Centrali = (List<Centrali>)Dapper.SimpleCRUD.GetList<Centrali>(DbCrud); // attualmente per progetto FAP è 1
                    for (int conf = 0; conf < _Configurations.Count; conf++)
                    {
                        for (int centr = 0; centr < _Centrali.Count; centr++)
                        {
                            if (_Centrali[centr].ID_Configurations == _Configurations[conf].ID) _Configurations[conf].Centrale.Add(_Centrali[centr]);
                        }
                    }
                }
                // The predicate tests parent.Ripristino, which does not vary between elements. So
                // the result is either the first Centrali whose ID_Configurations equals
                // parent.ID, or null for every element.
                if (!restorePoint)
                {
                    try
                    {
                        // For example, for a parent with ID 5 and Ripristino 0, this returns the
                        // first Centrali linked to configuration 5, while the restore-point branch
                        // below returns null for the same parent.
                        ret_value = _Centrali.Find(x => x.ID_Configurations == parent.ID && parent.Ripristino==0);
                    }
                    catch
                    {
                        ret_value = null;
                    }
                }
                else
                {
                    try
                    {
                        // Mirror case: a parent with a non-zero Ripristino yields its first
                        // Centrali, and a parent with Ripristino 0 yields null.
                        ret_value = _Centrali.Find(x => x.ID_Configurations == parent.ID && parent.Ripristino != 0);
                    }
                    catch
                    {
                        ret_value = null;
                    }
                }
            }
            // Null when the parent is null, when it has no Centrali, or when its Ripristino value
            // does not match the branch chosen.
            return ret_value;
        }
    }
}
