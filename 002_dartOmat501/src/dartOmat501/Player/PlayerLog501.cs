/*
 * Appends a plain-text game report to a log file and keeps each player's last tab-separated rows
 * in static dictionaries, which are later handed to an ExcelExport501 instance. AddPlayer writes
 * one player's totals block and rebuilds that player's dart sequences; AddRounds writes the
 * per-round rows and AddGames writes the per-game rows, also storing the games text. ExcelLog then
 * reads the dictionaries by insertion order, taking the first entry as player one and the second
 * as player two when the TwoPlayer setting is on. The file name and all stored rows are static, so
 * they are shared by every instance.
 */
using dartOmat.Core;
using dartOmat501.Forms;
using dartOmat501.Logic;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;

namespace dartOmat501.Player {
    /// <summary>
    /// Diese Klasse erstellt befüllt eine Log-Datei.
    /// </summary>
    internal class PlayerLog501 {

        /// <summary>
        /// Set on the first call to GetFileName and kept for the rest of the process, so every
        /// block goes to the same file.
        /// </summary>
        private static string logFileName = null;

        /// <summary>
        /// Keyed by player name, or without one by the player's number; insertion order is relied
        /// on, since the export reads the first entry as player one and the second as player two.
        /// </summary>
        private static ListDictionary lastPlayerLogs = new ListDictionary();
        /// <summary>
        /// Keyed by display id with each player's round rows; ExcelLog does nothing while this is
        /// empty.
        /// </summary>
        private static ListDictionary lastRoundLogs = new ListDictionary();
        /// <summary>
        /// One tab-separated score per dart and, in the next dictionary, one sum per three darts,
        /// both keyed by the same id used in AddPlayer.
        /// </summary>
        private static ListDictionary totalDartSequence = new ListDictionary();
        private static ListDictionary total3DartSequence = new ListDictionary();
        /// <summary>
        /// Holds the last text built by AddGames; ClearLogs leaves it as it is, so LogExist stays
        /// true after a clear.
        /// </summary>
        private static string lastGamesLog;

        public static void ClearLogs() {
            lastPlayerLogs.Clear();
            lastRoundLogs.Clear();
            totalDartSequence.Clear();
            total3DartSequence.Clear();
        }

        public static bool LogExist() {
            if (string.IsNullOrEmpty(lastGamesLog))
                return false;
            return true;
        }

        private static string GetFileName() {
            if (logFileName == null) {
                // This random name in the temp folder is used only if building the dated path
                // below throws.
                string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dartOmat501.log.txt");
                try {
                    string folder = Path.Combine(Path.GetTempPath(), "dartOmat501");
                    // Date and time follow the current culture; '/' and ':' are replaced because
                    // they are not allowed in file names.
                    string filename = DateTime.Now.ToShortDateString().Replace("/", "-") + "#" + DateTime.Now.ToShortTimeString().Replace(":", "-") + ".log.txt";
                    // CreateDirectory runs only when the folder is missing. Any failure in this
                    // block is swallowed and the fallback path is kept.
                    if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
                    path = Path.Combine(folder, filename);
                }
                catch { }
                logFileName = path;
            }
            return logFileName;
        }

        /// <summary>
        /// Schreibt ein neues Excel Logfile
        /// </summary>
        public void ExcelLog() {
            // The rows are passed in this order: games text, rounds, player totals, single-dart
            // and three-dart sequences. Each reader calls MoveNext without checking the result, so
            // AddPlayer must have run for each player before this.
            if (lastRoundLogs.Count > 0) {
                this.excelExport501.AddGame(lastGamesLog);
                logRounds();
                logPlayer();
                logDartSeq();
                log3DartSeq();
            }
        }

        private void log3DartSeq() {
            IDictionaryEnumerator dartSeqEnumerator = total3DartSequence.GetEnumerator();
            dartSeqEnumerator.MoveNext();
            // Player one's three-dart row goes in as match 3 and player two's as match 4. The
            // single-dart rows take 1 and 2, and only the first of those passes true.
            this.excelExport501.AddMatch((string)dartSeqEnumerator.Value, 3, false);
            if (BaseSettings.Go().TwoPlayer) {
                dartSeqEnumerator.MoveNext();
                this.excelExport501.AddMatch((string)dartSeqEnumerator.Value, 4, false);
            }
            dartSeqEnumerator.Reset();
        }

        private void logDartSeq() {
            IDictionaryEnumerator dartSeqEnumerator = totalDartSequence.GetEnumerator();
            dartSeqEnumerator.MoveNext();
            this.excelExport501.AddMatch((string)dartSeqEnumerator.Value, 1, true);
            if (BaseSettings.Go().TwoPlayer) {
                dartSeqEnumerator.MoveNext();
                this.excelExport501.AddMatch((string)dartSeqEnumerator.Value, 2, false);
            }
            dartSeqEnumerator.Reset();
        }

        private void logPlayer() {
            IDictionaryEnumerator playerEnumerator = lastPlayerLogs.GetEnumerator();

            playerEnumerator.MoveNext();
            // Both worksheet lookups finish before any player is added, and the single newPlayer
            // flag is passed to both AddPlayer calls. In one-player mode player2Exist stays true,
            // so only player one decides the flag.
            bool player1Exist = this.excelExport501.SearchPlayerWorksheet((string)playerEnumerator.Key);
            bool player2Exist = true;
            if (BaseSettings.Go().TwoPlayer) {
                playerEnumerator.MoveNext();
                player2Exist = this.excelExport501.SearchPlayerWorksheet((string)playerEnumerator.Key);
            }
            playerEnumerator.Reset();
            bool newPlayer = false;
            if (!player1Exist || !player2Exist) {
                newPlayer = true;
            }
            playerEnumerator.MoveNext();
            this.excelExport501.AddPlayer((string)playerEnumerator.Key, (string)playerEnumerator.Value, newPlayer);
            if (BaseSettings.Go().TwoPlayer) {
                playerEnumerator.MoveNext();
                this.excelExport501.AddPlayer((string)playerEnumerator.Key, (string)playerEnumerator.Value, newPlayer);
            }
            playerEnumerator.Reset();
        }

        private void logRounds() {
            IDictionaryEnumerator roundEnumerator = lastRoundLogs.GetEnumerator();
            roundEnumerator.Reset();
            roundEnumerator.MoveNext();
            this.excelExport501.AddRounds((string)roundEnumerator.Key, (string)roundEnumerator.Value);
            if (BaseSettings.Go().TwoPlayer) {
                roundEnumerator.MoveNext();
                this.excelExport501.AddRounds((string)roundEnumerator.Key, (string)roundEnumerator.Value);
            }
            roundEnumerator.Reset();
        }

        /// <summary>
        /// GetFileName runs even when no log was written, so this call also fixes the file name and
        /// may create the folder.
        /// </summary>
        public static void Open() {
            try {
                if (File.Exists(GetFileName())) {
                    Process.Start(GetFileName());
                }
                else {
                    Notification.Info("Es wurde noch keine Log-Datei angelegt.");
                }
            }
            catch (Exception exce) {
                // The full exception text, stack included, is shown in the error box.
                Notification.Error(exce.ToString());
            }
        }

        /// <summary>
        /// Each instance has its own exporter, while the logs it exports are static.
        /// </summary>
        private ExcelExport501 excelExport501 = new ExcelExport501();
        private bool withExcelExport = true;

        /// <summary>
        /// The flag gates only Init and EndPlayerLog. ExcelLog and the Add methods ignore it.
        /// </summary>
        internal PlayerLog501(bool withExcelExport) {
            this.withExcelExport = withExcelExport;
        }

        public void Init() {
            if (withExcelExport)
                this.excelExport501.Init();
        }

        /// <summary>
        /// Beendet das Logging
        /// </summary>
        public void EndPlayerLog() {
            if (withExcelExport)
                this.excelExport501.Close();
        }

        public void AddPlayer(PlayerScores501 playerScores501, int playerId) {
            // The name, or without one the player's number, heads the block and keys the logs below.
            string id = string.IsNullOrEmpty(playerScores501.Name) ? playerId.ToString() : playerScores501.Name;
            try {
                // Opening with append true means each call adds to the file; the file is created
                // on first use.
                using (TextWriter tr = new StreamWriter(GetFileName(), true)) {
                    tr.WriteLine("PLAYER " + id + new string('-', 60) + tr.NewLine);
                    tr.WriteLine();
                    this.AddPlayerExcelLog(playerScores501, id, tr);
                    tr.WriteLine(tr.NewLine + "PLAYER " + id + new string('-', 60) + tr.NewLine);
                    tr.Flush();
                    tr.Close();
                    // The sequences are rebuilt only after the text block was written; if writing
                    // throws, the error box appears and the earlier sequences for this id remain.
                    buildTotalDartSequence(playerScores501, id);
                }
            }
            catch (Exception exception) {
                Notification.Error(exception.Message);
            }
        }

        public void AddGames(PlayerScores501 player1Scores501, PlayerScores501 player2Scores501) {
            try {
                using (TextWriter tr = new StreamWriter(GetFileName(), true)) {
                    tr.WriteLine("GAMES" + new string('-', 60) + tr.NewLine);
                    tr.WriteLine();
                    this.AddPlayerGamesExcelLog(player1Scores501, player2Scores501, tr);
                    tr.WriteLine(tr.NewLine + "GAMES" + new string('-', 60) + tr.NewLine);
                    tr.Flush();
                    tr.Close();
                }
            }
            catch (Exception exception) {
                Notification.Error(exception.Message);
            }
        }

        public void AddRounds(PlayerScores501 player1Scores501, PlayerScores501 player2Scores501) {
            try {
                using (TextWriter tr = new StreamWriter(GetFileName(), true)) {
                    tr.WriteLine("ROUNDS" + new string('-', 60) + tr.NewLine);
                    tr.WriteLine();
                    this.AddPlayerRoundsExcelLog(player1Scores501, player2Scores501, tr);
                    tr.WriteLine(tr.NewLine + "ROUNDS" + new string('-', 60) + tr.NewLine);
                    tr.Flush();
                    tr.Close();
                }
            }
            catch (Exception exception) {
                Notification.Error(exception.Message);
            }
        }


        /// <summary>
        /// The rows start after eight tabs and the date. For round index i, player one's row comes
        /// before player two's when i is even and after it when i is odd. With three rounds the
        /// order is P1, P2, P2, P1, P1, P2, and the last pair also carries the sum columns. Player
        /// two's rounds are indexed by player one's count, so player two needs at least as many
        /// rounds.
        /// </summary>
        private void AddPlayerGamesExcelLog(PlayerScores501 player1Scores501, PlayerScores501 player2Scores501, TextWriter textWriter) {

            string line = "\t\t\t\t\t\t\t\t" + DateTime.Now.ToShortDateString() + Environment.NewLine;

            for (int i = 0; i < player1Scores501.Rounds.Count; i++) {
                if (i % 2 == 0) {
                    this.GetPlayerGamesLog1(i, player1Scores501, ref line);
                }
                if (BaseSettings.Go().TwoPlayer) {
                    // Without a name this row shows "0" for either player, unlike the "1" and "2"
                    // used in the round rows.
                    line += "Player:" + (string.IsNullOrEmpty(player2Scores501.Name) ? 0.ToString() : player2Scores501.Name) + "\t" + this.AddPlayerGamesWonExcelLog((Round)player2Scores501.Rounds[i]);
                    if (i == (player1Scores501.Rounds.Count - 1)) {
                        line += "\t\tSum Player:" + (string.IsNullOrEmpty(player2Scores501.Name) ? 0.ToString() : player2Scores501.Name) + "\t" + this.AddPlayerGamesTotalWonExcelLog(player2Scores501);
                    }
                    line += Environment.NewLine;
                }
                if (i % 2 != 0) {
                    this.GetPlayerGamesLog1(i, player1Scores501, ref line);
                }
            }

            textWriter.WriteLine(line);
            // Saved for ExcelLog, which passes it on first and uses it for LogExist.
            PlayerLog501.lastGamesLog = line;
        }

        private void GetPlayerGamesLog1(int i, PlayerScores501 player1Scores501, ref string log) {
            log += "Player:" + (string.IsNullOrEmpty(player1Scores501.Name) ? 0.ToString() : player1Scores501.Name) + "\t" + this.AddPlayerGamesWonExcelLog((Round)player1Scores501.Rounds[i]);
            if (i == (player1Scores501.Rounds.Count - 1)) {
                log += "\t\tSum Player:" + (string.IsNullOrEmpty(player1Scores501.Name) ? 0.ToString() : player1Scores501.Name) + "\t" + this.AddPlayerGamesTotalWonExcelLog(player1Scores501);
            }
            log += Environment.NewLine;
        }

        private void AddPlayerRoundsExcelLog(PlayerScores501 player1Scores501, PlayerScores501 player2Scores501, TextWriter textWriter) {

            string line = string.Empty;

            // Without a name the ids here are "1" and "2", and these ids key lastRoundLogs.
            line = this.AddPlayerRoundsExcelLog(player1Scores501.Rounds, string.IsNullOrEmpty(player1Scores501.Name) ? 1.ToString() : player1Scores501.Name) + Environment.NewLine;
            line += Environment.NewLine;

            if (BaseSettings.Go().TwoPlayer) {
                line += this.AddPlayerRoundsExcelLog(player2Scores501.Rounds, string.IsNullOrEmpty(player2Scores501.Name) ? 2.ToString() : player2Scores501.Name) + Environment.NewLine;
            }

            textWriter.WriteLine(line);
        }

        private string AddPlayerRoundsExcelLog(ArrayList rounds, string id) {

            string line = "Player:" + id + Environment.NewLine;

            for (int i = 0; i < rounds.Count; i++) {
                Round round = (Round)rounds[i];
                string firstCheckOut = "\t";
                // A first value of -1 or lower means no check-out entry. The single tab then keeps
                // the row's column count, because a real entry adds two values joined by one tab.
                if (round.FirstPossibleCheckOut[0] > -1) {
                    firstCheckOut = round.FirstPossibleCheckOut[0] + "\t" + round.FirstPossibleCheckOut[1];
                }
                // Each row holds "+" for a won round and "-" for a lost one, then TakeUps, then
                // the check-out pair.
                line += (round.Won ? "+" : "-") + "\t" + round.TakeUps + "\t" + firstCheckOut + Environment.NewLine;
            }

            // Keyed by the display id: the name, or without one the player's number.
            if (!PlayerLog501.lastRoundLogs.Contains(id))
                PlayerLog501.lastRoundLogs.Add(id, line);
            else
                PlayerLog501.lastRoundLogs[id] = line;

            return line;
        }


        /// <summary>
        /// Six columns: best finish, least darts, best finish round, the two averages and
        /// TotalDoubleHits divided by 100. For example, 37.5 is written as 0.3750; decimals follow
        /// the current culture.
        /// </summary>
        private string AddPlayerGamesTotalWonExcelLog(PlayerScores501 playerScores501) {
            string excelFileLog = string.Empty;
            excelFileLog = "\t" + playerScores501.BestFinishScore;
            excelFileLog += "\t" + playerScores501.LeastDarts;
            excelFileLog += "\t" + playerScores501.BestFinishRound;
            excelFileLog += "\t" + string.Format("{0:F2}", playerScores501.Total3DartAverage);
            excelFileLog += "\t" + string.Format("{0:F2}", playerScores501.Total3DartAverageTournament);
            excelFileLog += "\t" + string.Format("{0:F4}", playerScores501.TotalDoubleHits / 100d);
            return excelFileLog;
        }

        private string AddPlayerGamesWonExcelLog(Round round) {
            string excelFileLog = string.Empty;
            if (round.Won) {
                excelFileLog = "\t" + round.FinishScore;
                excelFileLog += "\t" + round.ThrownDarts();
                excelFileLog += "\t" + round.TakeUps;
            }
            else {
                // A lost round gets three empty columns in place of finish score, darts and
                // take-ups, so both cases yield six columns.
                excelFileLog = "\t\t\t";
            }
            excelFileLog += "\t" + string.Format("{0:F2}", round.Avarage());
            excelFileLog += "\t" + string.Format("{0:F2}", round.AvarageTournament());
            excelFileLog += "\t" + string.Format("{0:F4}", round.DoubleHits() / 100d);
            return excelFileLog;
        }

        /// <summary>
        /// Builds a header line and a value line in parallel, and each helper appends matching
        /// columns to both. Check-out tries are derived as failures plus wins; for example, 7
        /// failures and 3 wins give 10 tries.
        /// </summary>
        private void AddPlayerExcelLog(PlayerScores501 playerScores501, string id, TextWriter textWriter) {

            int[] totalScores = new int[Round.SCORE_COUNT];
            float totalScoresCount = 0.0f;
            this.buildTotalSocresList(ref totalScores, ref totalScoresCount, playerScores501);

            string line1 = "Total Darts\t3 Dart Avarage\tCheck-Out Percantage\tTotal Check-Out Tries\tTotal Check-Outs\tTotal Unsuccesfully Check-Outs\t30- In Unsuccesfully Check-Outs\t";
            string line2 = playerScores501.TotalThrownDarts + "\t" + playerScores501.Total3DartAverage + "\t" + playerScores501.TotalDoubleHits + "\t" + (playerScores501.TotalCheckOutFailureCounter + playerScores501.TotalWon) + "\t" + playerScores501.TotalWon + "\t" + playerScores501.TotalCheckOutFailureCounter + "\t" + playerScores501.TotalUnderThirtyInCheckOutTrie + "\t";

            // The order matters: buildPlayerTotalScoreExcel fills totalDarts, and the percentage
            // step reads keys "20" to "17" from it.
            this.buildPlayerTotalValuesExcel(ref line1, ref line2, totalScores, totalScoresCount);

            ListDictionary totalDarts = new ListDictionary();

            this.buildPlayerTotalScoreExcel(ref line1, ref line2, ref totalDarts, playerScores501);
            this.buildPlayerTotalScorePercentageExcel(ref line1, ref line2, totalScores, totalScoresCount, totalDarts, playerScores501);
            this.buildPlayerTotalSpecialScoresExcel(ref line1, ref line2, playerScores501);

            line1 += "Rounds";
            line2 += playerScores501.Rounds.Count;

            line1 += "\tGame Date:";
            line2 += "\t" + DateTime.Now.ToShortDateString();

            line1 += "\tGame Time:";
            line2 += "\t" + DateTime.Now.ToShortTimeString();

            line1 += "\tPlayer Name";
            line2 += "\t" + playerScores501.Name;

            if (BaseSettings.Go().RoboterMode) {
                line1 += "\tRoboter";
                line2 += "\t" + string.Format("R{0}-D{1} (S{2})", FormRoboter.Go().PlayingAbility(), FormRoboter.Go().CheckAbility(), FormRoboter.Go().ThrowSpeed());
            }

            textWriter.WriteLine(line1);
            textWriter.WriteLine(line2);

            // Keyed by the id; two players with the same name overwrite each other.
            if (!lastPlayerLogs.Contains(id))
                PlayerLog501.lastPlayerLogs.Add(id, line2);
            else
                PlayerLog501.lastPlayerLogs[id] = line2;

        }

        private void buildPlayerTotalValuesExcel(ref string line1, ref string line2, int[] totalScores, float totalScoresCount) {
            // The header names seven score columns and then one unlabeled column, which receives
            // totalScoresCount. The columns line up only while Round.SCORE_COUNT is seven.
            line1 += "30-\t30+\t60+\t100+\t120+\t140+\t180\t\t";
            line2 += this.totalScoresGeneratedForPrint(totalScores, "\t", false) + totalScoresCount + "\t";
        }

        /// <summary>
        /// Each value is followed by the delimiter; for example, 3, 0 and 12 with a tab give
        /// "3\t0\t12\t". With withSpace true each value is first padded by Space.
        /// </summary>
        private string totalScoresGeneratedForPrint(int[] totalScores, string delimiter, bool withSpace) {
            string scores = string.Empty;
            for (int i = 0; i < Round.SCORE_COUNT; i++) {
                scores += (withSpace ? this.Space(totalScores[i]) : string.Empty) + totalScores[i] + delimiter;
            }
            return scores;
        }

        private string Space(int value) {
            return this.Space(value, 0);
        }

        /// <summary>
        /// Pads to a width of 3 plus the correction. Values over three digits count as three, so 7
        /// gets two spaces and 1234 gets none.
        /// </summary>
        private string Space(int value, int korrektur) {
            string sValue = value.ToString();
            if (sValue.Length > 3) {
                sValue = "123";
            }
            return new string(' ', korrektur + 3 - sValue.Length);
        }

        private void buildPlayerTotalSpecialScoresExcel(ref string line1, ref string line2, PlayerScores501 playerScores501) {

            Round.SpecialScore specialScore = Round.SpecialScore.Breakfast;

            int[] totalScores = new int[Round.SPECIAL_SCORE_COUNT];

            // Adds up each special-score slot over all rounds.
            foreach (Round round in playerScores501.Rounds) {
                for (int i = 0; i < Round.SPECIAL_SCORE_COUNT; i++) {
                    totalScores[i] += round.SpecialScores[i];
                }
            }

            for (int i = 0; i < totalScores.Length; i++) {
                // The i-th total is labeled with the i-th name Enum.GetNames returns for
                // SpecialScore; the local variable is only used to get that type.
                line1 += Enum.GetNames(specialScore.GetType())[i] + "\t";
                line2 += totalScores[i] + "\t";
            }
        }

        /// <summary>
        /// Parses each dart: "D" doubles the number, "T" triples it, anything with "-" scores 0,
        /// and the rest is parsed as a plain number. A parse failure is printed and counts as 0.
        /// For example, T20, 20 and 5 give single scores 60, 20 and 5 and one three-dart sum of 85.
        /// </summary>
        private void buildTotalDartSequence(PlayerScores501 playerScores501, string id) {
            // The label uses the raw name, which may be empty, while the dictionaries are keyed by
            // id.
            string dartsPerRounds = "Player:" + playerScores501.Name;
            string dartsPerRoundsPer3 = "Player:" + playerScores501.Name;
            foreach (Round round in playerScores501.Rounds) {
                // Sum and counter restart for every round, so darts left over after the last full
                // group of three never reach the three-dart row.
                int sum = 0;
                int counter = 1;
                foreach (string item in round.DartSequence) {
                    int score = 0;
                    try {
                        if (item.StartsWith("D")) {
                            score = int.Parse(item.Remove(0, 1)) * 2;
                        }
                        else if (item.StartsWith("T")) {
                            score = int.Parse(item.Remove(0, 1)) * 3;
                        }
                        else if (item.IndexOf("-") > -1) {
                            score = 0;
                        }
                        else
                            score = int.Parse(item);
                    }
                    catch (Exception exc) {
                        Console.WriteLine(exc);
                    }
                    sum += score;
                    if (counter == 3) {
                        counter = 1;
                        dartsPerRoundsPer3 += "\t" + sum;
                        sum = 0;
                    }
                    else
                        counter++;
                    dartsPerRounds += "\t" + score;
                }
            }
            if (!totalDartSequence.Contains(id)) {
                PlayerLog501.totalDartSequence.Add(id, dartsPerRounds);
                PlayerLog501.total3DartSequence.Add(id, dartsPerRoundsPer3);
            }
            else {
                PlayerLog501.totalDartSequence[id] = dartsPerRounds;
                PlayerLog501.total3DartSequence[id] = dartsPerRoundsPer3;
            }
        }

        private void buildTotalSocresList(ref int[] totalScores, ref float totalScoresCount, PlayerScores501 playerScores501) {
            foreach (Round round in playerScores501.Rounds) {
                for (int i = 0; i < Round.SCORE_COUNT; i++) {
                    // Sums each score slot across rounds, and all slots together into the grand
                    // count.
                    totalScores[i] += round.Scores[i];
                    totalScoresCount += round.Scores[i];
                }
            }
        }

        private void buildPlayerTotalScorePercentageExcel(ref string line1, ref string line2, int[] totalScores, float totalScoresCount, ListDictionary totalDarts, PlayerScores501 playerScores501) {
            // A key that is missing gives null and the indexing below throws. Index 2 is the slot
            // labeled "T" in buildPlayerTotalScoreExcel, so highTriples adds that slot for 20 down
            // to 17.
            int[] values20 = (int[])totalDarts["20"];
            int[] values19 = (int[])totalDarts["19"];
            int[] values18 = (int[])totalDarts["18"];
            int[] values17 = (int[])totalDarts["17"];
            int highTriples = values20[2] + values19[2] + values18[2] + values17[2];
            // No columns are added unless both counts are positive, which avoids division by zero.
            // The score percentages divide by the float count; for example, slots 2 and 3 of a
            // count of 20 give 25 for "% In -60".
            if (totalScoresCount > 0 && playerScores501.TotalThrownDarts > 0) {
                line1 += "\t% In -60\t% In +60\t% In +100\t% In 20\t% In T20\tHigh T\t";
                line2 += "\t" + (totalScores[0] + totalScores[1]) / totalScoresCount * 100 + "\t" + totalScores[2] / totalScoresCount * 100 + "\t" + (totalScores[3] + totalScores[4] + totalScores[5] + totalScores[6]) / totalScoresCount * 100 + "\t" + ((double)values20[0]) / playerScores501.TotalThrownDarts * 100d + "\t" + ((double)values20[2]) / playerScores501.TotalThrownDarts * 100d + "\t" + highTriples + "\t";
            }
        }

        private void buildPlayerTotalScoreExcel(ref string line1, ref string line2, ref ListDictionary totalDarts, PlayerScores501 playerScores501) {
            foreach (Round round in playerScores501.Rounds) {
                IDictionaryEnumerator enumerator = round.Darts.GetEnumerator();
                while (enumerator.MoveNext()) {
                    if (!totalDarts.Contains(enumerator.Key)) {
                        string key = (string)enumerator.Key;
                        // The first array is copied so the later additions don't change the
                        // round's own array.
                        int[] value = new int[] { ((int[])enumerator.Value)[0], ((int[])enumerator.Value)[1], ((int[])enumerator.Value)[2] };
                        totalDarts.Add(key, value);
                    }
                    else {
                        int[] total = (int[])totalDarts[enumerator.Key];
                        total[0] += ((int[])enumerator.Value)[0];
                        total[1] += ((int[])enumerator.Value)[1];
                        total[2] += ((int[])enumerator.Value)[2];
                    }
                }
            }
            // Each number gets three columns (plain, D and T) in the order it was first seen.
            IDictionaryEnumerator enumerator1 = totalDarts.GetEnumerator();
            while (enumerator1.MoveNext()) {
                int[] v = (int[])enumerator1.Value;
                line1 += enumerator1.Key + "\tD" + enumerator1.Key + "\tT" + enumerator1.Key + "\t";
                line2 += v[0] + "\t" + v[1] + "\t" + v[2] + "\t";
            }
        }

        /// <summary>
        /// Pads to width 5 minus the digit count with at least one space; for example, 42 gets
        /// three spaces and 12345 gets one.
        /// </summary>
        private string Space1(int val) {
            int lenght = 5 - val.ToString().Length;
            if (lenght <= 1) lenght = 1;
            return new string(' ', lenght);
        }

        public void AddRound() {

        }



    }
}
