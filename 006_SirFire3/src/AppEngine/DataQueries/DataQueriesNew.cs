/*
 * Answers association questions about the configured points, zones and groups by scanning the full
 * line-by-point grid of the model returned by FAPDataModel.GetInstance(). Every grid scan runs in
 * the same order, line index outer and point index inner, and either collects output modules,
 * counts matches, gathers line indexes or stops at the first hit. Output modules are tested
 * through their own Zone and GrpZone collections, while other points are tested through their
 * single Zona value or the GrpPunti collection that every point has. Each call fetches the
 * singleton again, so results follow whatever model is current.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using static SirFire3.AppEngine.DataTypes.Centrale_Generale;
using static SirFire3.AppEngine.DataTypes.Punto;

namespace SirFire3.AppEngine.DataQueries
{
    /// <summary>
    /// Lookups from a zone group to the output modules whose GrpZone collection lists it.
    /// </summary>
    public static class Associazioni_MU_GrpZone
    {
        /// <summary>
        /// Returns matching modules in grid order, so a module at Punti[0,5] comes before one at
        /// Punti[1,0]. An index of 240 or more returns an empty list without scanning, and a
        /// negative index is not filtered, so it matches only a module that lists it.
        /// </summary>
        public static List<Punto_03ModuloUscita> GetModuliUscita(int GrpZone_IDX)
        {
            List<Punto_03ModuloUscita> Ret = new List<Punto_03ModuloUscita>();

            if (GrpZone_IDX < Data_GrpZone.GrpZone_NumberMax)
            {
                // Punti is the 16 by 128 grid built by Data_Punti, read from the singleton on each
                // call.
                Punto[,] tmp = FAPDataModel.GetInstance().Punti.Punti;
                for (int a = tmp.GetLowerBound(0); a <= tmp.GetUpperBound(0); a++)
                {
                    for (int b = tmp.GetLowerBound(1); b <= tmp.GetUpperBound(1); b++)
                    {
                        Punto punto = tmp[a, b];
                        // Selection is by the Tipo value rather than by runtime type, and the as
                        // cast then exposes the module's own GrpZone collection.
                        if (punto.Tipo.Value == Tipo_e._03_Modulo_Uscita)
                        {
                            //Aggiunto cast esplicito perchè era un modulo di uscita
                            if ((punto as Punto_03ModuloUscita).GrpZone.Contains(GrpZone_IDX))
                            {
                                //Aggiunto cast esplicito perchè era un modulo di uscita
                                Punto_03ModuloUscita tmp_MU = punto as Punto_03ModuloUscita;
                                Ret.Add(tmp_MU);
                            }
                        }
                    }
                }
            }

            return Ret;
        }
    }
    public static class Associazioni_Punti_GrpPunti
    {
        public const int PuntiPerGrpPunti_MAX = 50;

        /// <summary>
        /// The output-module cap per point group equals the point cap, 50.
        /// </summary>
        public const int ModuliUscitaPerGrpPunti_MAX = PuntiPerGrpPunti_MAX;

        /// <summary>
        /// Same scan as the zone-group lookup but on each module's GrpPunti; IDs of 240 or more
        /// return an empty list.
        /// </summary>
        public static List<Punto_03ModuloUscita> GetModuliUscita(int GrpPunti_IDX)
        {
            List<Punto_03ModuloUscita> Ret = new List<Punto_03ModuloUscita>();
            if (GrpPunti_IDX < Data_GrpPunti.GrpPunti_NumberMax)
            {
                Punto[,] tmp = FAPDataModel.GetInstance().Punti.Punti;
                for (int a = tmp.GetLowerBound(0); a <= tmp.GetUpperBound(0); a++)
                {
                    for (int b = tmp.GetLowerBound(1); b <= tmp.GetUpperBound(1); b++)
                    {
                        Punto punto = tmp[a, b];
                        if (punto.Tipo.Value == Tipo_e._03_Modulo_Uscita)
                        {
                            //Aggiunto cast esplicito perchè era un modulo di uscita
                            if ((punto as Punto_03ModuloUscita).GrpPunti.Contains(GrpPunti_IDX))
                            {
                                //Aggiunto cast esplicito perchè era un modulo di uscita
                                Punto_03ModuloUscita tmp_MU = punto as Punto_03ModuloUscita;
                                Ret.Add(tmp_MU);
                            }
                        }
                    }
                }
            }

            return Ret;
        }

        /// <summary>
        /// Checks GrpPunti on every slot, absent points and output modules included. The break
        /// leaves only the inner loop, so later lines are still scanned, but res cannot return to
        /// false.
        /// </summary>
        public static bool HasPointAssociated(int GrpPuntiID)
        {
            bool res = false;

            Punto[,] tmp = FAPDataModel.GetInstance().Punti.Punti;
            for (int a = tmp.GetLowerBound(0); a <= tmp.GetUpperBound(0); a++)
            {
                for (int b = tmp.GetLowerBound(1); b <= tmp.GetUpperBound(1); b++)
                {
                    Punto punto = tmp[a, b];
                    if (punto.GrpPunti.Contains(GrpPuntiID))
                    {
                        res = true;
                        break;
                    }
                }
            }

            return res;
        }


        /// <summary>
        /// Collects the Linea of each point listing the group, which Data_Punti sets to the
        /// zero-based line index. Matches on Punti[2,5], Punti[2,40] and Punti[7,1] give 2 and 7,
        /// each once. The list order follows the HashSet and is not guaranteed.
        /// </summary>
        public static List<int> GetLinesOfGrpPunti(int GrpPunti_IDX)
        {
            HashSet<int> results = new HashSet<int>();

            Data_Punti d_pt = FAPDataModel.GetInstance().Punti;
            Punto[,] points = d_pt.Punti;
            for (int a = points.GetLowerBound(0); a <= points.GetUpperBound(0); a++)
            {
                for (int b = points.GetLowerBound(1); b <= points.GetUpperBound(1); b++)
                {
                    Punto punto = points[a, b];
                    if (punto.GrpPunti.Contains(GrpPunti_IDX))
                    {
                        if (!results.Contains(punto.Linea))
                        {
                            results.Add(punto.Linea);
                        }
                        
                    }
                }
            }

            return results.ToList();
        }



        /// <summary>
        /// Counts present points other than output modules; absent slots and modules are skipped
        /// even when they list the group. This count plus GetNumMUAssociated therefore covers every
        /// present point in the group.
        /// </summary>
        public static int GetNumPuntiAssociated(int GrpPunti_IDX)
        {
            int tmp = 0;

            Punto[,] points = FAPDataModel.GetInstance().Punti.Punti;
            for (int a = points.GetLowerBound(0); a <= points.GetUpperBound(0); a++)
            {
                for (int b = points.GetLowerBound(1); b <= points.GetUpperBound(1); b++)
                {
                    Punto punto = points[a, b];
                    if (punto.Tipo.Value != Punto.Tipo_e._00_Non_presente && punto.Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita)
                    {
                        if (punto.GrpPunti.Contains(GrpPunti_IDX))
                        {
                            tmp++;
                        }
                    }
                }
            }

            return tmp;
        }

        /// <summary>
        /// Counts output modules only, tested through the GrpPunti collection common to all points
        /// rather than a module-specific one.
        /// </summary>
        public static int GetNumMUAssociated(int GrpPunti_IDX)
        {
            int tmp = 0;
            Punto[,] points = FAPDataModel.GetInstance().Punti.Punti;
            for (int a = points.GetLowerBound(0); a <= points.GetUpperBound(0); a++)
            {
                for (int b = points.GetLowerBound(1); b <= points.GetUpperBound(1); b++)
                {
                    Punto punto = points[a,b];
                        if (punto.Tipo.Value == Punto.Tipo_e._03_Modulo_Uscita)
                        {
                            if (punto.GrpPunti.Contains(GrpPunti_IDX))
                            {
                                tmp++;
                            }
                        }
                }
            }
            return tmp; 
        }
    }
    
    public static class Associazioni_Punti_Zone
    {
        public const int ModuliUscitaPerZona_MAX = 50;

        
        /// <summary>
        /// Output modules whose Zone collection lists Zona_IDX, in grid order; an index of 480 or
        /// more gives an empty list.
        /// </summary>
        public static List<Punto_03ModuloUscita> GetModuliUscita(int Zona_IDX)
        {
            List<Punto_03ModuloUscita> Ret = new List<Punto_03ModuloUscita>();

            if (Zona_IDX < Data_Zone.Zone_NumberMax)
            {
                Punto[,] tmp = FAPDataModel.GetInstance().Punti.Punti;
                for (int a = tmp.GetLowerBound(0); a <= tmp.GetUpperBound(0); a++)
                {
                    for (int b = tmp.GetLowerBound(1); b <= tmp.GetUpperBound(1); b++)
                    {
                        Punto punto = tmp[a, b];
                        if (punto.Tipo.Value == Tipo_e._03_Modulo_Uscita)
                        {
                            //Aggiunto cast esplicito perchè era un modulo di uscita
                            if ((punto as Punto_03ModuloUscita).Zone.Contains(Zona_IDX))
                            {
                                //Aggiunto cast esplicito perchè era un modulo di uscita
                                Punto_03ModuloUscita tmp_MU = punto as Punto_03ModuloUscita;
                                Ret.Add(tmp_MU);
                            }
                        }
                    }
                }
            }

            return Ret;
        }


        /// <summary>
        /// Uses the same filter as GetModuliUscita and returns only the count, so NumeroMUInZona(z)
        /// equals GetModuliUscita(z).Count.
        /// </summary>
        public static int NumeroMUInZona(int Zona_IDX)
        {
            int tmp = 0;

            if (Zona_IDX < Data_Zone.Zone_NumberMax)
            {
                Punto[,] tmp_Punti = FAPDataModel.GetInstance().Punti.Punti;
                for (int a = tmp_Punti.GetLowerBound(0); a <= tmp_Punti.GetUpperBound(0); a++)
                {
                    for (int b = tmp_Punti.GetLowerBound(1); b <= tmp_Punti.GetUpperBound(1); b++)
                    {
                        Punto punto = tmp_Punti[a, b];
                        if (punto.Tipo.Value == Tipo_e._03_Modulo_Uscita)
                        {
                            //Aggiunto cast esplicito perchè era un modulo di uscita
                            if ((punto as Punto_03ModuloUscita).Zone.Contains(Zona_IDX))
                            {
                                tmp++;
                            }
                        }
                    }
                }
            }

            return tmp;
        }

        /// <summary>
        /// The branch is chosen by runtime type. An output module matches through its Zone
        /// collection, any other present point through its single Zona value, and absent points
        /// never match whatever Zona they hold. As elsewhere, the break exits only the inner loop.
        /// </summary>
        public static bool HasPointAssociated(int Zona_IDX)
        {
            bool result = false;

            Punto[,] tmp = FAPDataModel.GetInstance().Punti.Punti;
            for (int a = tmp.GetLowerBound(0); a <= tmp.GetUpperBound(0); a++)
            {
                for (int b = tmp.GetLowerBound(1); b <= tmp.GetUpperBound(1); b++)
                {
                    Punto punto = tmp[a, b];
                    if (punto is Punto_03ModuloUscita)//Aggiunto cast esplicito perchè era un modulo di uscita 
                    {
                        if ((punto as Punto_03ModuloUscita).Zone.Contains(Zona_IDX))
                        {
                            result = true;
                            break;
                        }
                    }
                    else
                    {
                        if (punto.Tipo.Value != Tipo_e._00_Non_presente)
                        {
                            if (punto.Zona == Zona_IDX)
                            { 
                                result = true;
                                break;
                            }
                        }
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// As in HasPointAssociated, absent points are skipped, so their default zone value never
        /// adds a line.
        /// </summary>
        public static List<int> GetLinesOfZone(int Zona_IDX)
        {
            HashSet<int> results = new HashSet<int>();

            Data_Punti d_pt = FAPDataModel.GetInstance().Punti;
            Punto[,] points = d_pt.Punti;

            for (int a = points.GetLowerBound(0); a <= points.GetUpperBound(0); a++)
            {
                for (int b = points.GetLowerBound(1); b <= points.GetUpperBound(1); b++)
                {
                    Punto punto = points[a, b];
                    // Unlike HasPointAssociated, the branch here is chosen by the Tipo value; an
                    // output module adds its line when its Zone collection lists the zone.
                    if (punto.Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita)
                    {
                        if (punto.Tipo.Value != Punto.Tipo_e._00_Non_presente && punto.Zona == Zona_IDX)
                        {
                            // HashSet.Add ignores a line already present, so each line appears
                            // once however many of its points match.
                            results.Add(punto.Linea);

                        }
                    }
                    else 
                    {
                        if (((Punto_03ModuloUscita)punto).Zone.Contains(Zona_IDX))
                        {
                            results.Add(punto.Linea);
                        }
                    }
                }
            }
            return results.ToList();
        }
    }
        


    public static class Associazioni_Zone_GrpZone
    {
        public const int ModuliUscitaPerGrpZone_MAX = 50;

        /// <summary>
        /// The range check uses Data_Zone.Zone_NumberMax, so IDs below 480 are searched. Matching
        /// is on each module's GrpZone, so for IDs below 240 this gives the same list as
        /// Associazioni_MU_GrpZone.GetModuliUscita.
        /// </summary>
        public static List<Punto_03ModuloUscita> GetModuloUscita(int GrpZoneID)
        {
            List<Punto_03ModuloUscita> Ret = new List<Punto_03ModuloUscita>();

            if (GrpZoneID < Data_Zone.Zone_NumberMax)
            {
                Punto[,] tmp = FAPDataModel.GetInstance().Punti.Punti;
                for (int a = tmp.GetLowerBound(0); a <= tmp.GetUpperBound(0); a++)
                {
                    for (int b = tmp.GetLowerBound(1); b <= tmp.GetUpperBound(1); b++)
                    {
                        Punto punto = tmp[a, b];
                        if (punto.Tipo.Value == Tipo_e._03_Modulo_Uscita)
                        {
                            //Aggiunto cast esplicito perchè era un modulo di uscita
                            if ((punto as Punto_03ModuloUscita).GrpZone.Contains(GrpZoneID))
                            {
                                //Aggiunto cast esplicito perchè era un modulo di uscita
                                Punto_03ModuloUscita tmp_MU = punto as Punto_03ModuloUscita;
                                Ret.Add(tmp_MU);
                            }
                        }
                    }
                }
            }

            return Ret;
        }

        /// <summary>
        /// Looks at the 480 zone objects rather than at points and stops at the first zone whose
        /// GrpZone lists the ID; here break ends the whole foreach.
        /// </summary>
        public static bool HasZoneAssociated(int GrpZoneID)
        {
            bool res = false;
            foreach (Zona zon in FAPDataModel.GetInstance().Zone.Zone)
            {
                if (zon.GrpZone.Contains(GrpZoneID))
                {
                    res = true;
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Counts every zone whose GrpZone lists the group, so zones 3, 17 and 200 listing it give
        /// 3.
        /// </summary>
        public static int GetNumeroZoneAssociate(int GrpZone_IDX)
        {
            int tmp = 0;

            foreach (Zona zon in FAPDataModel.GetInstance().Zone.Zone)
            {
                if (zon.GrpZone.Contains(GrpZone_IDX))
                {
                    tmp++;
                }
            }
            return tmp;
        }
    }
    
    public static class Temporizzazioni
    {
        /// <summary>
        /// Returns one (Modo, TEMP) entry per output module whose Zone collection contains the
        /// zone, in grid order; a zone index of 480 or more gives an empty list.
        /// </summary>
        public static List<(Punto_03ModuloUscita.AttivazionteTemporizzata_e Modo, Punto_03ModuloUscita.AttivazionteTemporizzata_e TEMP)> GetTemporizzazioni(int Zona_IDX)
        {
            List<(Punto_03ModuloUscita.AttivazionteTemporizzata_e Modo, Punto_03ModuloUscita.AttivazionteTemporizzata_e TEMP)> Ret = new List<(Punto_03ModuloUscita.AttivazionteTemporizzata_e Modo, Punto_03ModuloUscita.AttivazionteTemporizzata_e TEMP)>();

            if (Zona_IDX < Data_Zone.Zone_NumberMax)
            {
                Punto[,] tmp = FAPDataModel.GetInstance().Punti.Punti;
                for (int a = tmp.GetLowerBound(0); a <= tmp.GetUpperBound(0); a++)
                {
                    for (int b = tmp.GetLowerBound(1); b <= tmp.GetUpperBound(1); b++)
                    {
                        Punto punto = tmp[a, b];
                        if (punto.Tipo.Value == Tipo_e._03_Modulo_Uscita)
                        {
                            //Aggiunto cast esplicito perchè era un modulo di uscita
                            if ((punto as Punto_03ModuloUscita).Zone.Contains(Zona_IDX))
                            {
                                //Aggiunto cast esplicito perchè era un modulo di uscita
                                Punto_03ModuloUscita tmp_MU = punto as Punto_03ModuloUscita;
                                // Zone is indexed by the zone index itself, so the entry this
                                // module stores for that zone is what gets added.
                                Ret.Add(tmp_MU.Zone[Zona_IDX]);
                            }
                        }
                    }
                }
            }

            return Ret;
        }
    }
}
