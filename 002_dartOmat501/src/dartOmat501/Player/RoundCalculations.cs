using dartOmat501.Logic;

namespace dartOmat501.Player
{
    internal class RoundCalculations
    {
        /// <summary>
        /// Ermittelt anhand des Aufgebliebenen Restes ob noch checkout möglich ist, sollte das nicht der Fall sein kann somit herausgefunden werden bis zu welchenm Dart man zugeschlagen hat
        /// </summary>
        /// <param name="totalScore">Der vorihge Score</param>
        public static int CheckOutFailure(string[] dartsScores, int totalScore)
        {
            int dartCounter = 0;
            for (int i = 0; i < 3; i++)
            {
                int currentPoints = 0;
                if (!dartsScores[i].Equals("-"))
                {
                    currentPoints = int.Parse(dartsScores[i].TrimStart(new[] { 'D', 'T' }));
                    if (dartsScores[i].StartsWith("D"))
                    {
                        currentPoints *= 2;
                    }
                    else if (dartsScores[i].StartsWith("T"))
                    {
                        currentPoints *= 3;
                    }
                }

                if (CheckOutPossible(totalScore, BaseSettings.Go().MasterOut))
                {
                    if (dartsScores[i].StartsWith("D") || (BaseSettings.Go().MasterOut && dartsScores[i].StartsWith("T")))
                    {
                        if (totalScore - currentPoints == 0)
                            break;

                        dartCounter++;
                    }
                    else
                    {
                        dartCounter++;
                    }
                }
                totalScore -= currentPoints;
            }
            return dartCounter;
        }

        /// <summary>
        /// Ermittelt ob ein Checkout möglich ist
        /// </summary>
        private static bool CheckOutPossible(int score, bool masterOut)
        {
            if (score == 50 || score <= 40)
            {
                if (score % 2 == 0)
                {
                    return true;
                }
            }
            if (masterOut && score <= 60 && score % 3 == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ermittelt ob drei Zahlen in einem Array vorkommen, ":" wird für die komplett selbe suche verwendet.
        /// </summary>
        /// <param name="num1">Zahl 1 dritt vollständig in dieser Funktion ein!!!!!</param>
        /// <param name="num2">Zahl 2 dritt partiell vollständig in dieser Funktion ein!!!</param>
        /// <param name="num3">Zahl 3 dritt partiell vollständig in dieser Funktion ein!!!</param>
        public static bool FindIn(string num1, string num2, string num3, string[] dartsScores)
        {
            string value = ":" + dartsScores[0] + "::" + dartsScores[1] + "::" + dartsScores[2] + ":";
            value = value.Replace(":" + num1 + ":", string.Empty)
                .Replace(":" + num2 + ":", string.Empty)
                .Replace(":" + num3 + ":", string.Empty);
            return value.Equals(string.Empty);
        }
    }
}
