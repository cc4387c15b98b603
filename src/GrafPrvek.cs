/*
 * Abstract serializable base giving each subclass a string Nazev and a double Ohodnoceni.
 */
using System;

namespace BakPokus
{
    /// <summary>
    /// Subclasses need their own Serializable attribute because it is not inherited.
    /// </summary>
    [Serializable()]
    public abstract class GrafPrvek
    {
        public string Nazev { get; set; }
        public double Ohodnoceni { get; set; }
    }
}
