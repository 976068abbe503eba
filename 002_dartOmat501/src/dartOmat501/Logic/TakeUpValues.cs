namespace dartOmat501.Logic
{
    using System;

    /// <summary>
    /// Serializable so a turn's record can go through binary serialization; that works on the
    /// fields, so renaming or retyping one changes what is written.
    /// </summary>
    [Serializable]
    internal class TakeUpValues
    {
        /// <summary>
        /// Erstellt ein Objekt das nötige werte zur einsicht in den letzten Rundenablauf speichert.
        /// </summary>
        /// <param name="thrownDarts">Das Array mit den geworfenen Darts</param>
        /// <param name="roundRest">Die übrige Punktzahl</param>
        /// <param name="score">Die Gesamt geworfenen Punkte</param>
        public TakeUpValues(string[] thrownDarts, int roundRest, int score)
        {
            // The array is kept by reference, not copied, so later changes by the caller show up
            // in ThrownDarts.
            this.thrownDarts = thrownDarts;
            this.roundRest = roundRest;
            this.score = score;
        }

        // variables
        private string[] thrownDarts;
        private int roundRest;
        private int score;


        // properties

        /// <summary>
        /// Das Array mit den geworfenen Darts
        /// </summary>
        public string[] ThrownDarts 
        {
            get 
            { 
                // Returns that same array, so callers can also change the stored darts.
                return thrownDarts; 
            }
        }
        /// <summary>
        /// Die übrige Punktzahl
        /// </summary>
        public int RoundRest 
        {
            get
            {
                return roundRest;
            }
        }
        /// <summary>
        /// Die Gesamt geworfenen Punkte
        /// </summary>
        public int Score 
        {
            get 
            { 
                return score; 
            }
        }
    }
}
