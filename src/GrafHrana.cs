/*
 * Represents a graph edge between two vertices, weighted by the straight-line distance between
 * their normalized positions. Vykresli picks exactly one pen per edge state and uses JeOkolo to
 * decide cursor highlighting. DejDruhyVrchol steps from one endpoint to the other.
 */
using System;
using System.Drawing;

namespace BakPokus
{
    [Serializable]
    public class GrafHrana : GrafPrvek
    {
        public GrafVrchol VrcholA { get; private set; }
        public GrafVrchol VrcholB { get; private set; }
        /// <summary>
        /// When true, Vykresli draws with PeroMinCesta no matter what the other flags say.
        /// </summary>
        public bool VMinCeste { get; set; }

        public GrafHrana(GrafVrchol vychoziBod, GrafVrchol koncovyBod, string nazev)
        {
            VrcholA = vychoziBod;
            VrcholB = koncovyBod;
            // Both endpoints must be assigned before this call, because the weight is computed
            // from them.
            VypoctiOhodnoceni();
            Nazev = nazev;
            VMinCeste = false;
        }

        public GrafHrana(GrafVrchol vychoziBod, Point koncovyBod)
        {
            VrcholA = vychoziBod;
            // Ohodnoceni, Nazev and VMinCeste are left at their defaults here, and the new vertex
            // gets index -1.
            VrcholB = new GrafVrchol(koncovyBod, "Pomocny Vrchol", -1);
        }

        public void VypoctiOhodnoceni()
        {
            // Example: normalized positions (0,0) and (3,4) give a distance of 5, stored as 5.00.
            Ohodnoceni = Math.Round(vzdalenostBodu(VrcholA.DejNormalizovanouPolohu(), VrcholB.DejNormalizovanouPolohu()), 2);
        }

        public void Vykresli(Graphics g, Point polohaKurzoru, bool pomocna = false, bool aktivni = false)
        {
            // Precedence is minimum-path pen, then active pen, then helper pen, then hover or
            // normal pen; the hover test runs only in that last case.
            if (!VMinCeste)
            {
                if (!aktivni)
                {
                    if (!pomocna)
                    {
                        g.DrawLine(JeOkolo(polohaKurzoru) ? Nastaveni.PeroMys : Nastaveni.PeroHrana, VrcholA.Poloha, VrcholB.Poloha);
                    }
                    else
                    {
                        g.DrawLine(Nastaveni.PeroPomocna, VrcholA.Poloha, VrcholB.Poloha);
                    }
                }
                else
                {
                    g.DrawLine(Nastaveni.PeroActive, VrcholA.Poloha, VrcholB.Poloha);
                }
            }
            else
            {
                g.DrawLine(Nastaveni.PeroMinCesta, VrcholA.Poloha, VrcholB.Poloha);
            }
        }

        public bool JeOkolo(Point poloha)
        {
            // Forms the line A*x + B*y + C = 0 through both endpoints, with A = dy and B = -dx.
            // The cursor counts as near when its perpendicular distance is under 4 and it lies
            // within half the edge length of the midpoint. Example: endpoints (0,0) and (10,0)
            // with cursor (5,3) give a distance of 3 and a midpoint distance of 3, which is under
            // 5, so the result is true.
            int dX = VrcholB.Poloha.X - VrcholA.Poloha.X;
            if (VrcholB.Poloha.Y - VrcholA.Poloha.Y < 0)
            {
                int iA = (VrcholB.Poloha.Y - VrcholA.Poloha.Y);
                int iB = -dX;
                int iC = -iA * VrcholA.Poloha.X - iB * VrcholA.Poloha.Y;
                double vzdalenostOdBodu = Math.Abs(iA * poloha.X + iB * poloha.Y + iC) / Math.Sqrt(Math.Pow(iA, 2) + Math.Pow(iB, 2));
                double delka = vzdalenostBodu(VrcholA.Poloha, VrcholB.Poloha);
                Point stred = new Point((VrcholA.Poloha.X + VrcholB.Poloha.X) / 2, (VrcholA.Poloha.Y + VrcholB.Poloha.Y) / 2);
                return vzdalenostBodu(poloha, stred) < (delka / 2.0) && vzdalenostOdBodu < 4;
            }
            else
            {
                int iA = VrcholB.Poloha.Y - VrcholA.Poloha.Y;
                int iB = -dX;
                int iC = -iA * VrcholA.Poloha.X - iB * VrcholA.Poloha.Y;
                double vzdalenostOdBodu = Math.Abs(iA * poloha.X + iB * poloha.Y + iC) / Math.Sqrt(Math.Pow(iA, 2) + Math.Pow(iB, 2));
                double delka = vzdalenostBodu(VrcholA.Poloha, VrcholB.Poloha);
                Point stred = new Point((VrcholA.Poloha.X + VrcholB.Poloha.X) / 2, (VrcholA.Poloha.Y + VrcholB.Poloha.Y) / 2);
                return vzdalenostBodu(poloha, stred) < (delka / 2.0) && vzdalenostOdBodu < 4;
            }
        }

        private double vzdalenostBodu(Point bod1, Point bod2)
        {
            return Math.Sqrt(Math.Pow(bod2.X - bod1.X, 2) + Math.Pow(bod2.Y - bod1.Y, 2));
        }

        /// <summary>
        /// Returns null when vrchol is neither endpoint.
        /// </summary>
        public GrafVrchol DejDruhyVrchol(GrafVrchol vrchol)
        {
            // If both endpoints are the same vertex, VrcholB is returned.
            if (VrcholA == vrchol) return VrcholB;
            if (VrcholB == vrchol) return VrcholA;
            return null;
        }
    }
}
