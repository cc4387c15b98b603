using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace BakPokus
{
    /// <summary>
    /// Every field is serialized along with the graph, including the selected start, end, active
    /// element and last depot result, so their types must stay serializable.
    /// </summary>
    [Serializable()]
    class Graf
    {
        List<GrafVrchol> vrcholy;
        List<GrafHrana> hrany;
        GrafHrana pomocnaHrana;
        GrafPrvek aktivniPrvek;
        GrafVrchol vychozi;
        GrafVrchol koncovy;
        List<GrafHrana> minCesta;
        double[,] distancniMatice;
        List<Depo> depa;

        public Graf()
        {
            vrcholy = new List<GrafVrchol>();
            hrany = new List<GrafHrana>();
        }

#region Přidání/odebrání/nalezení vrcholů+hran

        /// <summary>
        /// Passing the literal "default" as the name asks for a generated name such as v3. A vertex
        /// is placed only where no vertex or edge is near; false means the spot was taken.
        /// </summary>
        public bool PridejVrchol(Point poloha, string nazev = "default")
        {
            if (!KontrolaCilovePolohy(poloha))
            {
                if (nazev == "default")
                    nazev = DejVolnyNazev("vrchol");

                int id = DejVolneID();
                GrafVrchol vrchol = new GrafVrchol(poloha, nazev, id);
                vrcholy.Add(vrchol);

                // Any depot result is discarded, since the new vertex belongs to no circuit. A
                // path already found is kept.
                ZrusDepa();

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The lowest non-negative id not held by any vertex, so ids freed by deletion are reused.
        /// Example: with ids 0, 1 and 3 in use, the result is 2.
        /// </summary>
        int DejVolneID()
        {
            int id = -1;

            do
            {
                id++;
            } while (JeObsazen(id, "idVrcholu"));

            return id;
        }

        /// <summary>
        /// Zjistí právě volný název vrcholu/hrany: vrcholy vrchol#(např.v32),hrany hrana#(např.h32) 
        /// </summary>
        /// <param name="prvek">"hrana" nebo "vrchol" podle toho jaký volný název chce</param>
        /// <returns>Právě volný název daného prvku</returns>
        string DejVolnyNazev(string prvek)
        {
            // Numbering starts at 1, unlike vertex ids. Example: with v1, v2 and v4 present, the
            // next vertex name is v3. Any prvek other than "hrana" or "vrchol" yields null.
            int id = 0;

            do
            {
                id++;
            } while (JeObsazen(id, prvek));

            if (prvek == "hrana")
                return "h" + id;
            if (prvek == "vrchol")
                return "v" + id;
            return null;
        }

        /// <summary>
        /// Extrahuje z názvu elementu jeho id
        /// </summary>
        /// <param name="retezec">Celý název elementu</param>
        /// <returns>ID daného prvku. Pokud není nelze převést -1</returns>
        int ExtrahujId(string retezec)
        {
            //odeber písmeno na prvním místě
            retezec = retezec.Remove(0, 1);

            // Only the first character is dropped, so any one-letter prefix counts: a vertex named
            // x5 also occupies number 5. Names such as v12a give -1.
            int id;
            //pokus se o převod na celé číslo
            if (Int32.TryParse(retezec, out id))
                return id;
            //pokud nelze převést, pak chyba
            else
                return -1;
        }

        public void PresunVrchol(GrafVrchol vrchol, Point koncovaPoloha)
        {
            // The move is refused without notice when the target is near another element. The
            // check includes the moved vertex itself at its old place.
            if (!KontrolaCilovePolohy(koncovaPoloha))
            {
                vrchol.ZmenPolohu(koncovaPoloha);
                // Both the path, with its start and end, and any depot result are cleared.
                ZrusMinCestu();
                ZrusDepa();
            }
        }

        /// <summary>
        /// Kontroluje zda-li se daný bod nachází poblíž jiného prvku v grafu.
        /// </summary>
        /// <param name="poloha">Bod kontroly</param>
        /// <returns>True - pokud je bod poblíž jiného prvku. False- V opačném případě</returns>
        bool KontrolaCilovePolohy(Point poloha)
        {
            // True means occupied, so callers proceed only on false. Vertices are tested with
            // JeOkolo's second argument set to true, edges with the default.
            foreach (GrafVrchol v in vrcholy)
            {
                if (v.JeOkolo(poloha, true))
                    return true;
            }
            foreach (GrafHrana h in hrany)
            {
                if (h.JeOkolo(poloha))
                    return true;
            }
            return false;
        }

        public GrafVrchol PridejHranu(Point vychoziPoloha, Point koncovaPoloha, string nazev = "default")
        {
            GrafVrchol vychoziVrchol = null;
            GrafVrchol cilovyVrchol = null;

            // The loop does not stop at a match, so when several vertices are near a point, the
            // last one in the list wins.
            foreach (GrafVrchol v in vrcholy)
            {
                if (v.JeOkolo(vychoziPoloha))
                {
                    vychoziVrchol = v;
                }
                if (v.JeOkolo(koncovaPoloha))
                {
                    cilovyVrchol = v;
                }
            }
            // Returns null both on success and when the start point hits no vertex. The start
            // vertex is returned only when the start hit a vertex and the end did not.
            if (vychoziVrchol != null && cilovyVrchol != null)
            {
                if (nazev == "default")
                    nazev = DejVolnyNazev("hrana");

                GrafHrana hrana = new GrafHrana(vychoziVrchol, cilovyVrchol, nazev);
                hrany.Add(hrana);
                // Both endpoints list the edge; Odeber reads that list to remove a vertex's edges.
                vychoziVrchol.PridejIncidujiciHranu(hrana);
                cilovyVrchol.PridejIncidujiciHranu(hrana);

                ZrusDepa();
                ZrusMinCestu();

                return null;
            }
            else if (vychoziVrchol != null)
            {
                return vychoziVrchol;
            }

            return null;
        }

        public void VykresliHrany(Graphics g, Point polohaKurzoru)
        {
            foreach (GrafHrana h in hrany)
            {
                if (aktivniPrvek == h)
                {
                    h.Vykresli(g, polohaKurzoru, false, true);
                }
                else
                {
                    h.Vykresli(g, polohaKurzoru);
                }

            }
        }

        public void VykresliVrcholy(Graphics g, Point polohaKurzoru)
        {
            foreach (GrafVrchol v in vrcholy)
            {
                if (aktivniPrvek == v)
                {
                    v.Vykresli(g, polohaKurzoru, true);
                }
                else
                {
                    v.Vykresli(g, polohaKurzoru);
                }
            }
        }

        public void PridejPomocnouHranu(Point vychoziPoloha, Point koncovaPoloha)
        {
            foreach (GrafVrchol v in vrcholy)
            {
                if (v.JeOkolo(vychoziPoloha))
                {
                    // The helper edge stays outside hrany and is only drawn. When no vertex is
                    // near the start, the previous helper edge is left in place.
                    GrafHrana hrana = new GrafHrana(v, koncovaPoloha);
                    pomocnaHrana = hrana;
                    break;
                }
            }
        }

        public void VykresliPomocnouHranu(Graphics g, Point polohaKurzoru)
        {
            if (pomocnaHrana != null)
            {
                pomocnaHrana.Vykresli(g, polohaKurzoru, true);
            }
        }

        public void OdeberPomocnouHranu()
        {
            pomocnaHrana = null;
        }

        /// <summary>
        /// Odebere vrchol a jemu příslušné hrany v daném místě
        /// </summary>
        /// <param name="poloha">Místo, kde se má hledat vrchol</param>
        /// <returns>True, pokud se daný prvek našel a byl odebrán.</returns>
        public bool Odeber(Point poloha)
        {
            bool doslo = false;
            bool vrcholOdebran = false;

            foreach (GrafVrchol v in vrcholy)
            {
                if (v.JeOkolo(poloha))
                {
                    //nejprve je třeba ze všech vrcholů odebrat incidující hrany
                    if (v.StupenVrcholu > 0)
                    {
                        foreach (GrafHrana h in v.PrilehleHrany)
                        {
                            hrany.Remove(h);
                            GrafVrchol druhy = h.DejDruhyVrchol(v);
                            if (druhy != v)
                                druhy.OdeberIncidujiciHranu(h);
                        }
                        /* pokud se daly odebrat všechny hrany v seznamu incidujících,
                         * pak se vysoce pravděpodobně jedná o vrchol, jehož hrany
                         * byly již odebrány a uloženy 
                         * (teoreticky to nemusí být jen tento důvod)
                         * Pokud bychom to ale nezkontrolovali, pak by zde docházelo
                         * k chybomu, protože seznam hran ve vrcholu zůstal.
                         */
                        if (v.StupenVrcholu == 0)
                        {
                            break;
                        }
                    }
                    //sem by měl vždy dojít
                    Depo depo = najdiDepo(v);
                    if (depo != null)
                    {
                        // Runs before ZrusDepa below, because najdiDepo needs the depot list to
                        // still exist.
                        odznacAtrakcniObvod(depo);
                    }
                    // Removing from vrcholy inside its own foreach works only because the loop
                    // breaks right after. Continuing the enumeration would throw
                    // InvalidOperationException.
                    vrcholy.Remove(v);
                    vrcholOdebran = true;
                    ZrusMinCestu();
                    ZrusDepa();
                    doslo = true;
                    break;
                }
            }
            /* if bylo přidáno kvůli tomu, že došlo k chybě, pokud se aktivovaný vrchol odebral
            * Toto kontroluje, zdali již nedošlo k odebrání vrcholu 
            * a pokud ano, pak kód stejnou měrou nepokračuje.
            */
            if (!vrcholOdebran)
            {
                // Reached only when no vertex lies at the point, so vertices take priority over
                // edges.
                foreach (GrafHrana h in hrany)
                {
                    if (h.JeOkolo(poloha))
                    {
                        foreach (GrafVrchol v in vrcholy)
                        {
                            if (h.VrcholA.Poloha == v.Poloha || h.VrcholB.Poloha == v.Poloha)
                            {
                                v.OdeberIncidujiciHranu(h);
                            }
                        }
                        // Same rule: the break after removing from hrany stops the enumeration
                        // over the changed list.
                        hrany.Remove(h);
                        ZrusMinCestu();
                        ZrusDepa();
                        doslo = true;
                        break;
                    }
                }
            }
            return doslo;
        }

        /// <summary>
        /// Aktivuje prvek na daném místě
        /// </summary>
        /// <param name="poloha">Místo, kde se má aktivovat prvek</param>
        /// <returns>Pokud se aktivovaný prvek našel, pak prvek,
        /// v opačném případě null</returns>
        public GrafPrvek AktivujPrvek(Point poloha)
        {
            // The previous vertex's circuit marks are cleared first, whether or not a new element
            // is found.
            if (aktivniPrvek != null && aktivniPrvek.GetType() == typeof(GrafVrchol))
            {
                Depo puvodniDepo = najdiDepo((GrafVrchol)aktivniPrvek);
                if (puvodniDepo != null)
                {
                    odznacAtrakcniObvod(puvodniDepo);
                }
            }

            bool vychoziVrchol = false;
            foreach (GrafVrchol v in vrcholy)
            {
                if (v.JeOkolo(poloha))
                {
                    aktivniPrvek = v;
                    vychoziVrchol = true;
                    break;
                }
            }
            // Edges are searched only when no vertex is near, so a vertex wins where both overlap.
            if (!vychoziVrchol)
            {
                foreach (GrafHrana h in hrany)
                {
                    if (h.JeOkolo(poloha))
                    {
                        aktivniPrvek = h;
                        break;
                    }
                }
            }
            if (vychoziVrchol)
            {
                Depo depo = najdiDepo((GrafVrchol)aktivniPrvek);
                if (depo != null)
                {
                    vyznacAtrakcniObvod(depo);
                }
            }
            // When nothing lies at the point, aktivniPrvek keeps the earlier element, and that
            // element is returned.
            if (aktivniPrvek != null)
            {
                return DejAktivni();
            }
            else
                return null;
        }

        /// <summary>
        /// A vertex that is in depa but not flagged JeDepo still yields null. Circuits therefore
        /// show only after VyznacDepa or PridejDepo has set the flag.
        /// </summary>
        Depo najdiDepo(GrafVrchol vrchol)
        {
            if (depa == null)
                return null;

            if (!vrchol.JeDepo)
                return null;

            foreach (Depo depo in depa)
            {
                if (depo.Vrchol == vrchol)
                    return depo;
            }
            return null;
        }

        void vyznacAtrakcniObvod(Depo depo)
        {
            foreach (GrafVrchol vrchol in depo.AtrakcniObvod)
            {
                vrchol.JeVObvodu = true;
            }
        }

        public GrafPrvek DejAktivni()
        {
            if (aktivniPrvek != null)
            {
                return aktivniPrvek;
            }
            else
                return null;
        }

        public void ZrusAktivni()
        {
            if (aktivniPrvek != null)
            {
                if (aktivniPrvek.GetType() == typeof(GrafVrchol))
                {
                    Depo depo = najdiDepo((GrafVrchol)aktivniPrvek);
                    if (depo != null)
                    {
                        odznacAtrakcniObvod(depo);
                    }
                }
                aktivniPrvek = null;
            }
        }

        void odznacAtrakcniObvod(Depo depo)
        {
            foreach (GrafVrchol vrchol in depo.AtrakcniObvod)
            {
                vrchol.JeVObvodu = false;
            }
        }

#endregion
#region Algoritmy

        /// <summary>
        /// Hledá minimální cestu z vychozího do koncového vrcholu
        /// </summary>
        /// <returns>True, pokud minimální cesta existuje</returns>
        public bool? HledejMinCestu()
        {
            // Returns null when the start or end is not chosen, false when no path reaches the
            // end, and true when a path was found and marked.
            if (vychozi != null && koncovy != null)
            {
                // Clears only the previous path's edge marks; unlike ZrusMinCestu, it keeps the
                // start and end selected.
                ZrusMinimalniCestu();
                HledejMinCestu(vychozi, koncovy);
                // Reconstruction reads the Vzdalenost values the search has just written, so it
                // must run directly after it.
                minCesta = RekonstrukceCesty();
                if (minCesta == null)
                    return false;
                VyznacCestu(minCesta);
                return true;
            }
            else
                return null;
        }

        bool HledejMinCestu(GrafVrchol pocatek, GrafVrchol konec)
        {
            // Returns before distances are reset. RekonstrukceCesty then finds the end already
            // equal to the start and yields an empty path, whose length DejDelkuMinCesty reports
            // as -1.
            if (pocatek == konec)
                return true;

            List<GrafHrana> hranyPom = hrany.ToList();
            foreach (GrafVrchol v in vrcholy)
            {
                // Projit true means not settled yet. Only unsettled neighbours can still receive a
                // shorter distance.
                v.Vzdalenost = double.PositiveInfinity;
                v.Projit = true;
            }

            pocatek.Vzdalenost = 0;
            pocatek.Projit = false;

            // Queue ordered by distance at insertion time through PridejInOrder. A vertex whose
            // distance improves is inserted again, and its older entry stays in the list.
            List<GrafVrchol> navstivit = new List<GrafVrchol>();
            navstivit.Add(pocatek);

            GrafHrana posledniHrana = null;
            while (navstivit.Count != 0)
            {
                foreach (GrafHrana h in hranyPom)
                {
                    GrafVrchol druhy = h.DejDruhyVrchol(navstivit[0]);

                    if (druhy != null && druhy.Projit == true)
                    {
                        double hodnota = h.Ohodnoceni;

                        if (druhy.Vzdalenost > hodnota + navstivit[0].Vzdalenost)
                        {
                            druhy.Vzdalenost = hodnota + navstivit[0].Vzdalenost;
                            // The end is never queued, so no edges are followed out of it; only
                            // its neighbours lower its distance.
                            if (druhy != konec)
                                PridejInOrder(navstivit, druhy);
                            posledniHrana = h;
                        }
                    }
                }
                // Drops the last edge that lowered a distance in this round. Its far end is
                // unsettled and its near end is settled just below, so the edge could later only
                // lead back to a settled vertex. When nothing improved, an already removed edge or
                // null is removed again with no effect.
                hranyPom.Remove(posledniHrana);
                if (navstivit.Count == 0)
                    break;
                navstivit[0].Projit = false;
                navstivit.RemoveAt(0);
            }
            return true;
        }

        void PridejInOrder(List<GrafVrchol> navstivit, GrafVrchol druhy)
        {
            // Inserts before the first entry with a strictly larger distance, so equal distances
            // keep arrival order. Example: 2, 5, 5 plus a new 5 gives 2, 5, 5, 5 with the new
            // entry last.
            for (int i = 0; i < navstivit.Count; i++)
            {
                if (navstivit[i].Vzdalenost > druhy.Vzdalenost)
                {
                    navstivit.Insert(i, druhy);
                    return;
                }
            }
            navstivit.Add(druhy);
        }

        /// <summary>
        /// Rekonstruuje cestu z nejkratšího spojení uzlů do koncového vrcholu
        /// </summary>
        /// <param name="koncovyVrchol">Koncový vrchol, do kterého se hledá cesta.
        /// Pokud se nezadá, pak se cesta hledá do daného koncevého vrcholu</param>
        /// <param name="pocatecniVrchol">Počáteční vrchol cesty. Pokud se nezadá, pak daný výchozí vrchol</param>
        /// <returns>Seznam hran cesty. Pokud není cesta nalezena, pak null</returns>
        public List<GrafHrana> RekonstrukceCesty(GrafVrchol koncovyVrchol = null, GrafVrchol pocatecniVrchol = null)
        {
            GrafVrchol konecCesty = null;//cíl cesty
            if (koncovyVrchol != null)
                konecCesty = koncovyVrchol;
            else
                konecCesty = koncovy;
            GrafVrchol pocatekCesty = pocatecniVrchol != null ? pocatecniVrchol : vychozi;//start cesty
            List<GrafHrana> cesta = new List<GrafHrana>();//zde se budou ukládat zkoumané hrany
            GrafVrchol aktualni = konecCesty; //zde se budou ukládat projté vrcholy
            GrafHrana hranaAktualniho = null;//dočasná proměnná pro lepší orientaci hrany v cestě
            GrafVrchol vrcholPredchudce = null;
            List<GrafHrana> hranyPom = hrany.ToList();//kopie hran, abych mohl prohledávány prvek odebírat z kopie
            int repetition = 0;

            // Walks back from the end, taking at each step an edge whose weight plus the
            // neighbour's distance equals the current distance. The distances come from the last
            // HledejMinCestu run, which must have started at pocatekCesty.
            while (aktualni != pocatekCesty)
            {
                double nejmensiVzdalenost = aktualni.Vzdalenost;
                foreach (GrafHrana h in hranyPom) //prohledej všechny hrany
                {
                    GrafVrchol druhy = h.DejDruhyVrchol(aktualni);
                    if (druhy != null)//pokud daná hrana obsahuje zkoumaný vrchol
                    {
                        // The exact double comparison below holds because each stored distance
                        // came from this same sum: a settled neighbour's distance plus the edge
                        // weight.
                        double hodnota = h.Ohodnoceni;
                        /* Pokud se najde otec, který vzdáleností dá dohromady
                         * hodnotu rovnou vzdálenosti aktuálního vrcholu, pak tohoto
                         * otce se vyber (měl být by první, který se najde, ale je ověřen)
                         */
                        if (druhy.Vzdalenost + hodnota == nejmensiVzdalenost)
                        {
                            hranaAktualniho = h;
                            nejmensiVzdalenost = druhy.Vzdalenost;
                            vrcholPredchudce = druhy;
                        }
                    }
                }
                //v cestě obsahuj, prozkoumanou aktuální hranu
                cesta.Add(hranaAktualniho);
                //ze seznamu procházejících hran, odeber již prozkoumanou hranu
                hranyPom.Remove(hranaAktualniho);
                //předdefinuj aktuální vrchol, na vrchol předchůdce hran spoje cesty, aby byly projité najednou
                aktualni = vrcholPredchudce;

                if (aktualni == null)
                    return null;

                repetition++;
                // A vertex that cannot be reached keeps an infinite distance, and infinity plus
                // any weight is still infinity. Its unreachable neighbours therefore pass the
                // predecessor test, and the walk can circle among them. This cap ends that walk.
                // With 5 vertices and 6 edges, it gives up once it passes 31 steps.
                if (repetition > Math.Pow(vrcholy.Count, 2) + hrany.Count)
                    return null;
            }
            cesta.Reverse();//přehoď pořadí zkoumaní hran, aby byly od začátku spojem cesty

            return cesta;
        }

        void VyznacCestu(List<GrafHrana> miniCesta)
        {
            if (miniCesta != null)
            {
                vychozi.VMinCeste = true;
                koncovy.VMinCeste = true;
                foreach (GrafHrana h in miniCesta)
                    h.VMinCeste = true;
            }
        }

        void ZrusMinimalniCestu()
        {
            if (minCesta != null)
            {
                foreach (GrafHrana h in minCesta)
                    h.VMinCeste = false;
                minCesta = null;
            }
        }

        /// <summary>
        /// Prohledé všechen graf vrcholů. Pokud najde vrchol
        /// v daném mísetě, tak jako
        /// </summary>
        /// <param name="poloha">Poloha, kde se má hledat vrchol</param>
        /// <returns>True, pokud se podařilo vrchol najít</returns>
        public bool OznacZacatek(Point poloha)
        {
            GrafVrchol vrchol = NajdiVrchol(poloha);
            // Clicking the current start again clears it and returns false, so it acts as a
            // toggle. Clicking another vertex moves the start, and clicking empty space only
            // clears it. Marks on already found path edges are left as they are.
            if (vychozi != null)
            {
                if (vychozi == vrchol)
                    vrchol = null;
                vychozi.VMinCeste = false;
                vychozi = null;
            }

            if (vrchol != null)
            {
                vychozi = vrchol;
                vychozi.VMinCeste = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same toggle rules as OznacZacatek, applied to the end vertex.
        /// </summary>
        public bool OznacKonec(Point poloha)
        {
            GrafVrchol vrchol = NajdiVrchol(poloha);
            if (koncovy != null)
            {
                if (koncovy == vrchol)
                    vrchol = null;
                koncovy.VMinCeste = false;
                koncovy = null;
            }

            if (vrchol != null)
            {
                koncovy = vrchol;
                koncovy.VMinCeste = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Hledá vrchol v daném místě a vrácí ho.
        /// </summary>
        /// <param name="poloha">Poloha, kde se má vrchol najít</param>
        /// <returns>Vrchol, který se našel. Pokud se nenašel, vrací null</returns>
        GrafVrchol NajdiVrchol(Point poloha)
        {
            foreach (GrafVrchol v in vrcholy)
                if (v.JeOkolo(poloha))
                    return v;

            return null;
        }

        /// <summary>
        /// Kontroluje, zda je daný prvek již obsazem dokolem id prvku
        /// </summary>
        /// <param name="id">Id, které chci překontrolovat jestli je volné</param>
        /// <param name="prvek">Prvek, pro který kontroluji dostupnost id</param>
        /// <returns>True, pokud je obsazen; False, pokud je id volné</returns>
        bool JeObsazen(int id, string prvek)
        {
            if (prvek == "hrana")
            {
                foreach (GrafHrana h in hrany)
                {
                    if (id == ExtrahujId(h.Nazev))
                        return true;
                }
            }
            if (prvek == "vrchol")
            {
                foreach (GrafVrchol v in vrcholy)
                {
                    if (id == ExtrahujId(v.Nazev))
                        return true;
                }
            }
            if (prvek == "idVrcholu")
            {
                foreach (GrafVrchol v in vrcholy)
                {
                    if (id == v.GrafoveId)
                        return true;
                }
            }
            return false;
        }


        #region Algoritmy distančích matric

        /// <summary>
        /// Spočítá matici vzdáleností mezi jednotlivými vrcholy
        /// </summary>
        /// <returns>Matice vzdáleností</returns>
        public double[,] SpoctiMaticiVzdalenosti()
        {
            /* Nastavuju velkosti matice podle počtu vrcholů */
            if (vrcholy.Count == 0)
                return null;

            /* Seřadím vrcholy vzestupně podle id */
            if (vrcholy.Count > 1)
                vrcholy.Sort((v1, v2) => v1.GrafoveId.CompareTo(v2.GrafoveId));

            // Rows and columns follow the id-sorted vertex list, and readers index the matrix
            // directly by GrafoveId, so the ids are renumbered to 0..n-1 in that order below. A
            // deleted vertex would otherwise leave a gap in the ids.
            double[,] distance = new double[vrcholy.Count, vrcholy.Count];

            /* Procházím celou matici a při první iteraci spočtu vzdělenosti podle
             * přímek*/
            for (int i = 0; i < vrcholy.Count; i++)
            {
                vrcholy[i].GrafoveId = i;
                for (int j = 0; j < vrcholy.Count; j++)
                {
                    //pokud jsem na nultém prvku matice
                    if (i == j)
                    {
                        distance[i, j] = 0;
                    }
                    //pokud mám dva různé vrcholy
                    else
                    {
                        distance[i, j] = DelkaMeziVrcholy(vrcholy[i], vrcholy[j]);
                    }
                }
            }
            return distance;
        }

        /// <summary>
        /// Zjistí délku mezi vrcholy, pokud se mají vrcholy mezi sebou
        /// </summary>
        /// <param name="vrchol1">První vrchol</param>
        /// <param name="vrchol2">Druhý vrchol</param>
        /// <returns>Délka hrany, pokud vrcholy sousedí, pokud ne double.PositiveInfinity</returns>
        double DelkaMeziVrcholy(GrafVrchol vrchol1, GrafVrchol vrchol2)
        {
            // Edges count in both directions, which keeps the matrix symmetric. With parallel
            // edges the first one in hrany gives the value, not the lightest.
            foreach (GrafHrana h in hrany)
            {
                if ((h.VrcholA == vrchol1 && h.VrcholB == vrchol2) || (h.VrcholA == vrchol2 && h.VrcholB == vrchol1))
                {
                    return h.Ohodnoceni;
                }
            }
            return double.PositiveInfinity;
        }


        /// <summary>
        /// Metoda spočítá distanční matici nejkratších vzdáleností
        /// pomocí Floydova-Warshallova algoritmu
        /// </summary>
        /// <param name="maticePrimych">Matice obshaující hodnoty
        /// vzdáleností podle priméh přímek</param>
        /// <returns>Matici nejkratších vzdáleností</returns>
        public double[,] SpoctiDistancniMatici(double[,] maticePrimych)
        {
            // Works in place: the argument array is changed and returned as the same object. With
            // no vertices, a null argument passes through because the loops never run.
            double[,] vzdalenosti = maticePrimych;

            for (int k = 0; k < vrcholy.Count; k++)
            {
                for (int i = 0; i < vrcholy.Count; i++)
                {
                    for (int j = 0; j < vrcholy.Count; j++)
                    {
                        // Infinity plus anything stays infinity, so unreachable pairs stay
                        // infinite for KontrolaIntegrity. Example: with d[0,1]=3, d[1,2]=4 and
                        // d[0,2]=infinity, the step k=1 sets d[0,2] to 7.
                        if (vzdalenosti[i, j] > (vzdalenosti[i, k] + vzdalenosti[k, j]))
                            vzdalenosti[i, j] = vzdalenosti[i, k] + vzdalenosti[k, j];
                    }
                }
            }
            return vzdalenosti;
        }

        public double ZjistiDelkuMinimalniCesty(List<GrafHrana> cesta)
        {
            // A null path gives -1, but an empty one gives 0. DejDelkuMinCesty gives -1 for both.
            if (cesta == null)
                return -1;

            double delkaCesty = 0;
            foreach (GrafHrana h in cesta)
            {
                delkaCesty += h.Ohodnoceni;
            }

            return delkaCesty;
        }

        public double ZjistiDelkuMinimalniCesty(GrafVrchol pocatek, GrafVrchol konec)
        {
            HledejMinCestu(pocatek, konec);
            List<GrafHrana> cesta = RekonstrukceCesty(konec, pocatek);
            return ZjistiDelkuMinimalniCesty(cesta);
        }

        public double ZjistiDelkuMinimalniCesty(double[,] distancniMatice,
            GrafVrchol pocatek, GrafVrchol konec)
        {
            // Only an empty matrix is caught here; a null matrix throws NullReferenceException on
            // Length.
            if (distancniMatice.Length == 0)
                return -1;
            return distancniMatice[pocatek.GrafoveId, konec.GrafoveId];
        }
        #endregion

        #region Hledání Depa

        /// <summary>
        /// Iterativní algoritmus hledání depa
        /// </summary>
        /// <param name="pocetDep">Optimalní počet dep</param>
        /// <returns>Seznam optimalních dep</returns>
        List<Depo> IterativniAlgDepa(int pocetDep, List<Depo> vychoziDepa = null)
        {
            // Ranked by Ohodnoceni, then by degree, both descending. The first pocetDep become the
            // starting depots unless vychoziDepa is given.
            List<GrafVrchol> serazeneVrcholy = vrcholy.OrderByDescending(x => x.Ohodnoceni)
               .ThenByDescending(x => x.StupenVrcholu).ToList();

            // GetRange throws when pocetDep is negative or above the vertex count; NajdiDepa caps
            // only the upper end.
            List<GrafVrchol> neprozkoumane = serazeneVrcholy.GetRange(pocetDep,
                vrcholy.Count - pocetDep);

            List<Depo> depa;
            if (vychoziDepa == null)
            {
                if (pocetDep < vrcholy.Count && pocetDep >= 0)
                    serazeneVrcholy.RemoveRange(pocetDep, vrcholy.Count - pocetDep);
                
                depa = vytvorDepa(serazeneVrcholy);
            }
            else
                depa = vychoziDepa;

            int uprava = 0; //proměnná textující zda s v posledním iteračním cyklu 
                            //uprava se nalezla

            priradDepumObvody(depa);

            double delkaCesty = vypoctiPraciObvodu(depa);
            // Exchange heuristic. Each candidate, in rank order, is tried in place of every depot
            // in turn, and the cheapest swap is kept only when it strictly lowers the total work.
            // A candidate that brings no gain is dropped. After any accepted swap, the candidate
            // list is rebuilt from all non-depot vertices and the scan repeats. It ends after a
            // full pass with no swap. Each accepted swap strictly lowers the work, so the same
            // depot set never comes back.
            do
            {
                if (uprava > 0)
                {
                    uprava = 0;
                    neprozkoumane = vrcholy.OrderByDescending(x => x.Ohodnoceni)
                    .ThenByDescending(x => x.StupenVrcholu).ToList();
                    foreach (Depo depo in depa)
                    {
                        neprozkoumane.Remove(depo.Vrchol);
                    }
                }
                bool konecCyklu = false;
                do
                {
                    if (neprozkoumane.Count != 0)
                    {
                        List<List<Depo>> moznaNoveDepa = new List<List<Depo>>();
                        List<GrafVrchol> vrcholyPom = new List<GrafVrchol>();
                        //byly předělány na list, aby se mohl použít Remove
                        foreach (Depo depo in depa)
                        {
                            vrcholyPom.Add(depo.Vrchol);
                        }

                        GrafVrchol zkoumanyVrchol = neprozkoumane.ElementAt(0);

                        foreach (Depo depo in depa)
                        {
                            // vytvorDepa makes fresh Depo objects, so assigning circuits to a
                            // trial set leaves the circuits of the current depots untouched.
                            List<Depo> novaDepa = vytvorDepa(vrcholyPom);
                            foreach (Depo d in novaDepa)
                            {
                                // Removes the trial copy of the depot being replaced. The trial
                                // list at position i therefore lacks depa[i], which lets
                                // depa.RemoveAt(index) below replace that same depot.
                                if (d.Vrchol == depo.Vrchol)
                                {
                                    novaDepa.Remove(d);
                                    break;
                                }
                            }
                            novaDepa.Add(new Depo(zkoumanyVrchol));
                            moznaNoveDepa.Add(novaDepa);
                        }

                        double nejmensiPraceObvodu = double.MaxValue;
                        int count = -1;
                        int index = 0;

                        foreach (List<Depo> novaDepa in moznaNoveDepa)
                        {
                            count++;

                            priradDepumObvody(novaDepa);

                            double novaPraceObvodu = vypoctiPraciObvodu(novaDepa);

                            // The strict comparison keeps the earliest of equally cheap swaps.
                            if (nejmensiPraceObvodu > novaPraceObvodu)
                            {
                                index = count;
                                nejmensiPraceObvodu = novaPraceObvodu;
                            }
                        }

                        // Only a strict gain is accepted, which is what lets the outer loop end.
                        if (nejmensiPraceObvodu < delkaCesty)
                        {
                            delkaCesty = nejmensiPraceObvodu;
                            uprava++;
                            depa.RemoveAt(index);
                            depa.Add(new Depo(zkoumanyVrchol));
                        }
                        else
                            neprozkoumane.Remove(zkoumanyVrchol);
                    }
                    else 
                    {
                        konecCyklu = true;
                    }
                } while (!konecCyklu);


            } while (uprava != 0);

            // Needed because the depot added by the last swap has an empty circuit, and the others
            // still hold circuits from before the swap.
            priradDepumObvody(depa);

            return depa;
        }

        /// <summary>
        /// Returns null for a null input and an empty list for an empty one.
        /// </summary>
        List<Depo> vytvorDepa(List<GrafVrchol> vrcholy)
        {
            if (vrcholy == null)
                return null;

            List<Depo> depa = new List<Depo>();
            foreach (GrafVrchol v in vrcholy)
            {
                depa.Add(new Depo(v));
            }
            return depa;
        }

        void priradDepumObvody(List<Depo> depa)
        {
            if (depa != null && depa.Count != 0)
                foreach (Depo d in depa)
                {
                    d.AtrakcniObvod = new List<GrafVrchol>();
                    foreach (GrafVrchol v in vrcholy)
                    {
                        bool jedinecnost = true;
                        foreach (Depo dInner in depa)
                        {
                            // A vertex joins a depot only when no other depot is strictly closer.
                            // It is also kept out when another depot's circuit already holds it,
                            // so on a tie it stays where it went first. Lookups use GrafoveId and
                            // need distancniMatice computed beforehand.
                            if (distancniMatice[d.Vrchol.GrafoveId, v.GrafoveId] > distancniMatice[dInner.Vrchol.GrafoveId, v.GrafoveId])
                            {
                                jedinecnost = false;
                            }
                            if (d != dInner && dInner.AtrakcniObvod.Contains(v))
                            {
                                jedinecnost = false;
                            }
                        }
                        if (jedinecnost)
                            d.AtrakcniObvod.Add(v);
                    }
                }
        }

        double vypoctiPraciObvodu(List<Depo> depa)
        {
            if (depa == null || depa.Count == 0)
                return -1;

            double celkovaCesta = 0;
            foreach (Depo d in depa)
            {
                // Work is stored per depot as a side effect and then summed. Example: a vertex
                // with Ohodnoceni 5 at distance 3 from its depot adds 2 * 3 * 5 = 30.
                d.DopravniPrace = 0;
                foreach (GrafVrchol v in d.AtrakcniObvod)
                {
                    /* Zde se hodnota násobí dvěma, protože, i 
                     * když to není definováno z úlohy, pak by měl řidič
                     * jet do objektu a pak se vrátit.
                     */
                    d.DopravniPrace += 2 * (distancniMatice[v.GrafoveId, d.Vrchol.GrafoveId] * v.Ohodnoceni);
                }
                celkovaCesta += d.DopravniPrace;
            }
            return celkovaCesta;
        }

        void priradNeprozkoumane(List<Depo> depa, List<GrafVrchol> neprozkoumane)
        {
            bool nalezne = true;
            foreach (GrafVrchol v in vrcholy)
            {
                foreach (Depo d in depa)
                {
                    if (v == d.Vrchol)
                    {
                        nalezne = false;
                    }
                }
                if (nalezne)
                    neprozkoumane.Add(v);
            }
            neprozkoumane.OrderByDescending(x => x.Ohodnoceni)
                    .ThenByDescending(x => x.StupenVrcholu);
        }

        public void VyznacDepa(List<Depo> depa)
        {
            if (depa != null) //k zajištění
            {
                foreach (Depo d in depa)
                {
                    d.Vrchol.JeDepo = true;
                }
            }
        }

        public void OdznacDepa()
        {
            foreach (GrafVrchol v in vrcholy)
            {
                v.JeDepo = false;
            }
        }

        public List<Depo> NajdiDepa(int pocetDep, List<Depo> vychoziDepa = null)
        {
            //nasha metoda
            distancniMatice = SpoctiDistancniMatici(SpoctiMaticiVzdalenosti());

            // The matrix is rebuilt on every call and cached for priradDepumObvody. A graph with
            // no vertices, or with any unreachable pair, yields null.
            if (!KontrolaIntegrity(distancniMatice))
                return null;
            
            // Counts above the vertex count are cut down to it; zero or negative counts pass
            // through unchanged.
            if (pocetDep > vrcholy.Count)
                pocetDep = vrcholy.Count;

            // The result is stored, but vertices are not flagged JeDepo here; VyznacDepa does
            // that.
            depa = IterativniAlgDepa(pocetDep, vychoziDepa);

            return depa;
        }

        public List<Depo> PokryjVseDepy(double dostup)
        {
            distancniMatice = SpoctiDistancniMatici(SpoctiMaticiVzdalenosti());

            if (!KontrolaIntegrity(distancniMatice))
                return null;

            int pocetDep = 0;
            bool jePokryto = false;
            List<Depo> testovaciDepa = new List<Depo>();
            // Tries 1, 2, 3 and more depots, each time from scratch, until every circuit member
            // lies within dostup of its depot. With n depots each vertex is its own depot at
            // distance 0, so any dostup of zero or more stops the loop by then.
            do
            {
                pocetDep++;
                testovaciDepa = IterativniAlgDepa(pocetDep);

                jePokryto = JePokryto(testovaciDepa, dostup);

            } while (!jePokryto);

            depa = testovaciDepa;
            return testovaciDepa;
        }

        bool JePokryto(List<Depo> depa, double dostup)
        {
            foreach (Depo d in depa)
            {
                foreach (GrafVrchol v in d.AtrakcniObvod)
                {
                    if (distancniMatice[d.Vrchol.GrafoveId, v.GrafoveId] > dostup)
                        return false;
                }
            }
            return true;
        }

        public void PrepoctiVykreslovaciPolohy()
        {
            foreach (GrafVrchol v in vrcholy)
            {
                v.PrepoctiExistujici();
            }
        }

        public double DejPraciDep()
        {
            // Recomputes and overwrites each depot's DopravniPrace; gives -1 when no depot result
            // exists.
            return vypoctiPraciObvodu(depa);   
        }
#endregion

#endregion
#region Odebrání informací z grafu

        /// <summary>
        /// Clears the start, the end and the path marks together, while ZrusMinimalniCestu clears
        /// only the path edges.
        /// </summary>
        public void ZrusMinCestu()
        {
            if (vychozi != null)
            { 
                vychozi.VMinCeste = false;
                vychozi = null;
            }
            if (koncovy != null)
            {
                koncovy.VMinCeste = false;
                koncovy = null;
            }
            if (minCesta != null)
            { 
                foreach (GrafHrana h in minCesta)
                    h.VMinCeste = false;
                minCesta = null;
            }
        }

        /// <summary>
        /// Clears JeDepo and circuit marks on every vertex of the current result, then drops it, so
        /// najdiDepo returns null afterwards.
        /// </summary>
        public void ZrusDepa()
        {
            if (depa != null)
            {
                foreach (Depo d in depa)
                {
                    d.Vrchol.JeDepo = false;
                    foreach (GrafVrchol v in d.AtrakcniObvod)
                    {
                        v.JeVObvodu = false;
                    }
                }
                depa = null;
            }
        }

        public double DejDelkuMinCesty()
        {
            // Gives -1 when there is no path, and also for the empty path of a start equal to the
            // end.
            if (minCesta != null && minCesta.Count != 0)
            {
                double minDelka = 0;
                foreach (GrafHrana h in minCesta)
                {
                    minDelka += h.Ohodnoceni;
                }
                return minDelka;
            }
            return -1;
        }
#endregion

        public bool PridejDepo(Point poloha)
        {
            GrafVrchol vrchol = NajdiVrchol(poloha);
            if (vrchol != null)
            {
                if (depa == null)
                    depa = new List<Depo>();
                // Circuits stay empty until UlozNovaDepa assigns them. No check looks for a Depo
                // already on the same vertex, so a second click adds another entry.
                vrchol.JeDepo = true;
                Depo depo = new Depo(vrchol);
                depa.Add(depo);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Vytvoří nová depa z pole vrcholů
        /// </summary>
        public bool UlozNovaDepa()
        {
            if (depa == null || depa.Count == 0)
                return false;

            // The matrix is computed anew, since the graph may have changed since the last one and
            // priradDepumObvody cannot run without it. Connectivity is not checked here.
            distancniMatice = SpoctiDistancniMatici(SpoctiMaticiVzdalenosti());

            priradDepumObvody(depa);
            // The returned total is discarded; the call fills DopravniPrace on each depot.
            vypoctiPraciObvodu(depa);
            
            return true;
        }

        /// <summary>
        /// Kontroluje zda-li existuje spojitá cesta pro každé dva vrcholy
        /// v distanční matici
        /// </summary>
        /// <param name="dist">Distanční matice</param>
        /// <returns>True, pokud je distanční matice spojitá</returns>
        public bool KontrolaIntegrity(double[,] dist = null)
        {
            // An empty graph counts as not connected.
            if (vrcholy.Count == 0)
                return false;

            // Without an argument, the matrix is computed and also cached in distancniMatice.
            if (dist == null)
            {
                distancniMatice = SpoctiDistancniMatici(SpoctiMaticiVzdalenosti());
                dist = distancniMatice;
            }


            // Any infinite entry means some pair has no connecting path. Example: two vertices
            // without an edge give infinity off the diagonal and fail.
            foreach (double hodnota in dist)
            {
                if (double.IsInfinity(hodnota))
                    return false;
            }

            return true;
        }

        public List<Depo> UdajeODepech()
        {
            // Returns null rather than an empty list when there are no depots.
            if(depa != null && depa.Count != 0)
                return depa;
            return null;
        }
    }
}
