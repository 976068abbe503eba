/*
 * Builds, on first request, one shared set of dart score tables. Singles hold 20 down to 1 plus
 * 25, doubles hold 40 down to 2 plus 50, and the triples list holds 60 down to 3. The private
 * constructor leaves Get as the only way to obtain the instance.
 */
using System.Collections;

namespace dartOmat.Logik
{
    class WerteListen
    {
        private static WerteListen werteListenSingleton;

        public ArrayList Singles
        {
            get { return singles; }
        }

        public ArrayList Doubles
        {
            get { return doubles; }
        }

        public ArrayList Tribbles
        {
            get { return tribbles; }
        }

        private WerteListen()
        {
        }

        private ArrayList singles = new ArrayList();
        private ArrayList doubles = new ArrayList();
        private ArrayList tribbles = new ArrayList();

        public static WerteListen Get()
        {
            if (werteListenSingleton == null)
            {
                werteListenSingleton = new WerteListen();
                // Initilize appends without clearing, and Get calls it only when the instance is
                // created.
                werteListenSingleton.Initilize();
            }
            return werteListenSingleton;
        }

        public void Initilize()
        {
            // Descending order puts 20 at index 0. The bull values 25 and 50 land at index 20,
            // which the triples list, with only 20 entries, lacks.
            for (int i = 20; i >= 1; i--)//Startwert, Endwert, zählen
            {
                singles.Add(i);
                doubles.Add(i * 2);
                tribbles.Add(i * 3);
            }

            singles.Add(25);
            doubles.Add(50);
        }
    }
}
