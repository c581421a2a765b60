/*
 * Holds one departure's town name, hour and minute, and prints it as one line of text.
 */
using System;

namespace Model_Syntakstrae
{
    public class Afgang
    {
        private String bynavn;

        public String Bynavn
        {
            get { return bynavn; }
            set { bynavn = value; }
        }

        private int time;

        public int Time
        {
            get { return time; }
            set { time = value; }
        }

        private int minut;

        public int Minut
        {
            get { return minut; }
            set { minut = value; }
        }

        public void Udskriv()
        {
            Console.WriteLine(ToString());
        }


        public override string ToString()
        {
            // The "00" format pads each number to two digits, so hour 7 and minute 5 give "07:05";
            // values are not range-checked.
            return bynavn + " " + time.ToString("00") + ":" + minut.ToString("00");
        }
    }
}
