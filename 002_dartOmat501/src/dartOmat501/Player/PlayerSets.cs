/*
 * Keeps per-player game records and dart-board hit points in two dictionaries, each keyed by
 * player name. Each player maps to a list of PlayerScores501 entries. SetsWon, CalculateAvarage
 * and PercantageCalculation reduce those entries to a count or to a two-decimal string. Hit points
 * are stored per player and can all be shifted by a fixed offset after the board is resized.
 * Unknown names give zero results or empty lists rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace dartOmat501.Player
{
    class PlayerSets
    {
        /// <summary>
        /// Player name → scores, one PlayerScores501 per entry, added in call order.
        /// </summary>
        Dictionary<string, List<PlayerScores501>> players = new Dictionary<string, List<PlayerScores501>>();
        /// <summary>
        /// Player name → board positions of that player's hits.
        /// </summary>
        Dictionary<string, List<PointF>> playerDartBoardHits = new Dictionary<string, List<PointF>>();

        public Dictionary<string, List<PlayerScores501>> Players
        {
            get { return players; }
        }

        public void RemovePlayer(string playerName)
        {
            try
            {
                if (players.ContainsKey(playerName))
                {
                    players.Remove(playerName);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                
            }
        }
            

        /// <summary>
        /// Returns the stored list itself, so changes made by the caller alter the stored hits. An
        /// unknown name gets a new empty list that is not stored.
        /// </summary>
        public List<PointF> GetPlayerDartBoardHit(string playerName, Size actualSize, Size lastSize)
        {
            if (playerDartBoardHits.ContainsKey(playerName))
                return playerDartBoardHits[playerName];
            return new List<PointF>();
        }

        public void CorrectDartBoardHitsAfterResize(float xCorrection, float yCorrection)
        {
            // New lists are built in a separate dictionary first, so playerDartBoardHits is not
            // assigned to while its Keys are being enumerated.
            Dictionary<string, List<PointF>> correctedDartBoardHits = new Dictionary<string, List<PointF>>();
            List<PointF> points;
            foreach (var vKey in playerDartBoardHits.Keys)
            {
                points = new List<PointF>();
                foreach (var hit in playerDartBoardHits[vKey])
                {
                    // Example: a hit at (100, 50) with corrections (-10, 5) becomes (90, 55).
                    points.Add(new PointF(hit.X + xCorrection, hit.Y + yCorrection));
                }
                correctedDartBoardHits.Add(vKey, points);
            }
            foreach (var vKey in correctedDartBoardHits.Keys)
            {
                playerDartBoardHits[vKey] = correctedDartBoardHits[vKey];
            }
        }

        public void AddPlayerDartBoardHit(string playerName, PointF point)
        {
            List<PointF> points;
            // The first hit for a name creates its list. Later hits are appended.
            if (playerDartBoardHits.ContainsKey(playerName))
            {
                points = playerDartBoardHits[playerName];
                points.Add(point);
            }
            else
            {
                points = new List<PointF>();
                points.Add(point);
                playerDartBoardHits.Add(playerName, points);
            }
        }

        public int SetsWon(string playerName)
        {
            int i = 0;
            if (players.ContainsKey(playerName)) 
            {
                List<PlayerScores501> pSets = players[playerName];
                foreach (PlayerScores501 pScore in pSets)
                {
                    // Only entries whose TotalWon equals exactly 3 count.
                    if (pScore.TotalWon == 3)
                    {
                        i++;
                    }
                }
            }
            return i;
        }

        public void AddPlayer(string playerName)
        {
            // An existing name keeps its scores. It is not reset.
            if (!players.ContainsKey(playerName))
            {
                List<PlayerScores501> pSets = new List<PlayerScores501>();
                players.Add(playerName, pSets);
            }
            
        }
        public void AddPlayerScores(PlayerScores501 playerScores501)
        {
            string playerName = playerScores501.Name;
            List<PlayerScores501> pSets;
            // Adds the scores under their own Name, creating the player if needed.
            if (players.ContainsKey(playerName))
            {
                pSets = players[playerName];
                pSets.Add(playerScores501);
            }
            else
            {
                pSets = new List<PlayerScores501>();
                pSets.Add(playerScores501);
                players.Add(playerName, pSets);
            }
        }

        public string CalculateAvarage(string playerName)
        {
            // Returned unchanged for unknown players or when no darts were thrown.
            string avarage = "0,00";
            if (players.ContainsKey(playerName))
            {
                List<PlayerScores501> pSets = players[playerName];
                double totalCount = 0;
                double pointsCount = 0;

                foreach (PlayerScores501 pScore in pSets)
                {
                    foreach (Round item in pScore.Rounds)
                    {
                        totalCount = totalCount + item.ThrownDarts();
                        // Adds 501 minus RoundRest for each round.
                        pointsCount = pointsCount + (501 - item.RoundRest);
                    }
                }
                if (totalCount > 0)
                {
                    // Points per dart times 3, formatted with the current culture. Example: 180
                    // points over 9 darts gives 180/9*3 = 60.00.
                    avarage = string.Format("{0:F2}", (pointsCount / totalCount)*3);
                }
            }
            return avarage;
        }

        public string PercantageCalculation(string playerName)
        {
            string percentage = "0,00";
            if (players.ContainsKey(playerName))
            {
                List<PlayerScores501> pSets = players[playerName];
                double lostCount = 0;
                double wonCount = 0;

                foreach (PlayerScores501 pScore in pSets)
                {
                    foreach (Round item in pScore.Rounds)
                    {
                        wonCount = wonCount + (item.Won ? 1 : 0);
                        // Each checkout failure counts as one lost attempt, and each won round
                        // counts as one success.
                        lostCount = lostCount + item.CheckOutFailureCounter;
                    }
                }
                if (lostCount + wonCount > 0)
                {
                    // Example: 2 won rounds and 6 failures give 2/(2+6)*100 = 25.00.
                    percentage = string.Format("{0:F2}", ((wonCount) / (lostCount + wonCount))*100);
                }
            }
            return percentage;
        }
    }
}
