using System.Collections.Generic;
using System.Linq;

namespace Model_Syntakstrae
{
    public class RegionsKoereplan
    {
        private List<Koereplan> koereplaner = new List<Koereplan>();

        /// <summary>
        /// Tilføjer en ny køreplan til regionen
        /// </summary>
        public void TilfoejKoereplan(Koereplan nyKøreplan)
        {
            // Order and duplicates are kept; a null entry makes Udskriv throw.
            koereplaner.Add(nyKøreplan);
        }

        /// <summary>
        /// Returnerer alle køreplaner i regionen
        /// </summary>
        public Koereplan[] GetAlleKoereplaner()
        {
            // A new array on each call; the timetables themselves are shared.
            return koereplaner.ToArray();
        }

        /// <summary>
        /// Udskriver alle alle køreplaner i regionen
        /// </summary>
        public void Udskriv()
        {
            foreach (Koereplan k in koereplaner)
            {
                k.Udskriv();
            }
        }
    }
}
