using System;
using System.Collections.Generic;
using System.Linq;

namespace Model_Syntakstrae
{
    public class Koereplan
    {
        private List<Afgang> afgange = new List<Afgang>();
        private int nr;

        public int Nr
        {
            get { return nr; }
            set { nr = value; }
        }

        /// <summary>
        /// Tilføjer en nye afgang til køreplanen
        /// </summary>
        public void TilfoejAfgang(Afgang nyAfgang)
        {
            afgange.Add(nyAfgang);
        }

        /// <summary>
        /// Henter ale afgange fra køreplanen
        /// </summary>
        public Afgang[] GetAlleAfgange()
        {
            // Returns a copy, so changing it does not change this timetable.
            return afgange.ToArray();
        }

        /// <summary>
        /// Udskriver alle afgange på denne køreplan
        /// </summary>
        public void Udskriv()
        {
            // The number heads the list as a line like "# 3", followed by each departure in
            // insertion order.
            Console.WriteLine("# " + nr);
            foreach (Afgang a in afgange)
            {
                a.Udskriv();
            }
        }
    }
}
