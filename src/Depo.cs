using System;
using System.Collections.Generic;

namespace BakPokus
{
    #region Depo

    /// <summary>
    /// Třída depo drží v sobě informace o vybraném depu.
    /// Jedná se o vrchol, atrakční obvod a dopravní práce v obvodě
    /// </summary>
    [Serializable()]
    public class Depo
    {
        /// <summary>
        /// Drží v sobě hodnou vrcholu graf/depo
        /// </summary>
        public GrafVrchol Vrchol { get; private set; }

        /// <summary>
        /// Drží v sobě vrcholy, které spadají pod daný vrchol/depo
        /// </summary>
        public List<GrafVrchol> AtrakcniObvod { get; set; }

        /// <summary>
        /// Drží v sobě spotřebu dopravní práce v jeho atrakčním obvodě
        /// </summary>
        public double DopravniPrace { get; set; }

        /// <summary>
        /// Starts with an empty circuit and zero work. Both stay so until the graph assigns
        /// circuits and computes work, so a fresh depot covers no vertices.
        /// </summary>
        public Depo(GrafVrchol vrchol)
        {
            Vrchol = vrchol;
            AtrakcniObvod = new List<GrafVrchol>();
            DopravniPrace = 0;
        }
    }

#endregion
}
