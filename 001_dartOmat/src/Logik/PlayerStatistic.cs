/*
 * Collects one player's darts statistics across legs and turns them into list-view rows and text
 * reports. ValueCheck is called once per visit to bucket the visit score, count special scores and
 * tally single, double and treble hits per number. AddRoundFinish closes a leg: it writes a list
 * row, stores a per-leg record in round and folds the per-leg counters into the totals. AddTotal
 * and the Format methods then read round and the totals. The report methods share the forExcel
 * buffer, so FormatValueAnalysis runs first, then FormatValueTotal and FormatAllShoots, then
 * FormatForExcel.
 */
using System;

using System.Collections;
using System.Windows.Forms;
using dartOmat.Core;
using System.Collections.Specialized;
using System.Drawing;

namespace dartOmat.Logik
{
    /// <summary>
    /// Dart statistics per player
    /// Player over the div games
    /// </summary>
    class PlayerStatistic
    {
        /// <summary>
        /// Number of visit-score buckets, one per Score member, sizing both scores and totalScores.
        /// </summary>
        private const int SCORE_COUNT = 7;

        private int id;
        /// <summary>identity of the player</summary>
        public int Id
        {
            get { return id; }
        }

        /// <summary>Round, score, finish score, checkout tries, 3 dart average, total thrown darts for each round</summary> 
        ArrayList round = new ArrayList();
        /// <summary>
        /// One counter per SpecialScore member, indexed by its value; the 14 matches that enum's
        /// member count.
        /// </summary>
        private int[] specialScores = new int[14];

        /// <summary>
        /// Per-leg bucket counts indexed by Score; ScoreTransfer adds them into totalScores and
        /// clears them when a leg ends.
        /// </summary>
        private int[] scores = new int[SCORE_COUNT];
        private int[] totalScores = new int[SCORE_COUNT];
        /// <summary>
        /// Visits under 30 made in a visit with checkout tries during the current leg; BeginRound
        /// folds this into totalUnderThirtyInCheckOutTrie.
        /// </summary>
        private int underThirtyInCheckOutTrie;
        private int totalUnderThirtyInCheckOutTrie;
        private int trippelTweenties;
        /// <summary>
        /// Sum of the checkout tries reported by ValueCheck in the current leg; AddToListView adds
        /// it to totalCheckOutCounter.
        /// </summary>
        private int checkOutCounter;
        private int totalCheckOutCounter;
        private int won;
        /// <summary>
        /// Visits played in the current leg, raised by ValueCheck and reset by BeginRound.
        /// </summary>
        private int roundCounter;
        private int lastThrowLeftDart;
        /// <summary>
        /// Average and dart count of the most recently finished leg, set in AddToListView and
        /// copied into that leg's round record.
        /// </summary>
        private float total3DartAverage;
        private float totalThrownDarts;
        
        /// <summary>
        /// field contain vals out for analysis for excel
        /// </summary>
        private string[] forExcel;

        /// <summary>
        /// Hit counts per board number, keyed "1" to "20" and "25", each an int[3] of single,
        /// double and treble hits.
        /// </summary>
        private ListDictionary darts = new ListDictionary();
        /// <summary>
        /// Keyed by the 1-based leg number, holding "visit/remaining" from the first visit whose
        /// remaining total was 180 or less.
        /// </summary>
        private ListDictionary firstPossibleCheckOut = new ListDictionary();
        /// <summary>
        /// Total thrown darts as set by FormatValueAnalysis, used by FormatAllShoots as the divisor
        /// for the 20 and T20 rates.
        /// </summary>
        private float totalThrownDartsIn;
        /// <summary>
        /// Sum of all totalScores buckets, rebuilt by FormatValueTotal and used by FormatAllShoots
        /// as the divisor for the score-band percentages.
        /// </summary>
        private float totalSavedScores;

        public PlayerStatistic(int id)
        {
            this.id = id;
            generateDartsList();
        }

        /// <summary>
        /// Pre-creates every dart key so ValueCheck can index darts directly; keys are strings,
        /// matching the text left after stripping a D or T prefix.
        /// </summary>
        private void generateDartsList()
        {

            for (int i = 1; i <= 20; i++)
            {
                int[] value = new int[3];
                darts.Add(i.ToString(), value);
            }

            // Bull
            int[] bull = new int[3];
            // Bull is stored under "25", so the dart texts "25" and "D25" both land here.
            darts.Add((25).ToString(), bull);

        }

        /// <summary>hier wird festgehalten wie oft ein Player gewonnen hat</summary>
        public int Won
        {
            get { return won; }
        }

        public void CalculateScore(int score)
        {
        }

        /// <summary>
        /// used for statistic
        /// if a player wins the round with thrown darts the last dart was not needed
        /// an information given from the doubloe dart dialog
        /// normally each round has 3 darts 
        /// so the 3 dart avarage is worng because for totalThrownDarts the round counter have to be "* 3"
        /// and the 3 dart avarage is to high   
        /// </summary>
        public int LastThrowLeftDart
        {
            get { return lastThrowLeftDart; }
            set { lastThrowLeftDart = value; }
        }

        /// <summary>vorgehensweise für neuen Durchgang</summary>
        private void BeginRound()
        {
            // Resets every per-leg counter so the next leg starts from zero.
            // underThirtyInCheckOutTrie is added to its total before clearing, and ScoreTransfer
            // does the same for the score buckets; totalCheckOutCounter is folded earlier, in
            // AddToListView.
            total3DartAverage = 0f;
            checkOutCounter = 0;
            roundCounter = 0;
            lastThrowLeftDart = 0;
            totalUnderThirtyInCheckOutTrie += underThirtyInCheckOutTrie;
            underThirtyInCheckOutTrie = 0;
    
            ScoreTransfer();
        }

        private void ScoreTransfer()
        {
            // Each bucket is added to its total and cleared, e.g. scores[4] = 2 with
            // totalScores[4] = 5 leaves 0 and 7.
            for (int i = 0; i < SCORE_COUNT; i++)
            {
                totalScores[i] += scores[i];
                scores[i] = 0;
            }
        }

        /// <summary>
        /// Order matters here. AddToListView first computes totalThrownDarts and total3DartAverage
        /// from the still-live leg counters, and the record then captures them. Only after that
        /// does BeginRound clear roundCounter and checkOutCounter; running it earlier would store
        /// zeros.
        /// </summary>
        public void AddRoundFinish(int score, int finishScore, ListView.ListViewItemCollection listViewCheckOutItems)
        {
            // Record layout read by GetScores and FormatValueAnalysis: [0] visits, [1] score, [2]
            // finish score (0 when not won), [3] checkout tries, [4] leg average, [5] darts
            // thrown.
            AddToListView(finishScore, listViewCheckOutItems, score);

            // stattistic preperation
            round.Add(new float[]{roundCounter, score, finishScore, checkOutCounter, total3DartAverage, totalThrownDarts});

            BeginRound();
            
        }

        /// <summary>
        /// Builds the summary row keyed "TOTAL" plus id from GetScores over all stored legs: the
        /// best finish with its earliest winning visit count, the average of leg averages with the
        /// overall checkout percentage, and the seven summed buckets.
        /// </summary>
        public void AddTotal(ListView.ListViewItemCollection listViewCheckOutItems)
        {
            ListViewItem item = new ListViewItem(string.Empty, id);

            item.BackColor = Color.LightGreen;

            // name is for listeviewitem key
            item.Name = "TOTAL" + id;

            float totalCheckedOut = 0;
            int totalCheckOutTries = 0;
            int bestFinishScore = 0;
            // 99999 marks that no leg was won; GetScores only lowers it for legs with a finish, so
            // it survives when none was won and the cell shows "-/-".
            int bestRound = 99999;
            float sumTotal3DartAverage = 0;
            // dummy vasriable
            float totalThrownDarts = 0;

            bestFinishScore = GetScores(bestFinishScore, ref bestRound, ref  sumTotal3DartAverage, ref totalCheckedOut, ref totalCheckOutTries, ref totalThrownDarts);

            // best finish
            ListViewItem.ListViewSubItem subItem = item.SubItems.Add(bestFinishScore.ToString());
            if (bestRound != 99999)
            {
                subItem.Text += "/" + bestRound;
            }
            else
            {
                subItem.Text = "-/-";
            }

            //3 Dart average
            subItem = item.SubItems.Add(string.Format("{0:F2}", sumTotal3DartAverage));
            // Example: GetScores reports 1 checkout from 4 tries, so this appends "/25.00%".
            subItem.Text += "/" + CheckOutPercantage(totalCheckedOut, totalCheckOutTries) + "%";

            // scores
            item.SubItems.Add(totalScores[0] + "/" + totalScores[1] + "/" + totalScores[2] + "/" + totalScores[3] + "/" + totalScores[4] + "/" + totalScores[5] + "/" + totalScores[6]);
            listViewCheckOutItems.Add(item);

            // item.ListView is set once the item is in the collection, so the collection must
            // belong to a ListView; this scrolls the new total row into view.
            item.ListView.EnsureVisible(item.Index);

        }

        /// <summary>
        /// Walks every stored leg record. A leg with a finish score above 0 counts as one checkout
        /// and one try, can raise bestFinishScore and can lower bestRound. Every leg adds its
        /// darts, its average and its own checkout tries. Example: leg 1 won after 2 tries and leg
        /// 2 lost after 1 try give 1 checkout and 1 + 2 + 1 = 4 tries.
        /// </summary>
        private int GetScores(int bestFinishScore, ref int bestRound, ref float sumTotal3DartAverage, ref float totalCheckedOut, ref int totalCheckOutTries, ref float totalThrownDarts)
        {
            // values of the round can per be read out
            foreach (float[] values in round)
            {
                // round was finished
                bool checkTest = false;
                if (values[2] > 0)
                {
                    checkTest = true;
                    totalCheckOutTries = totalCheckOutTries + 1;
                    totalCheckedOut = totalCheckedOut + 1;
                }

                // finish score
                if (values[2] > bestFinishScore)
                {
                    bestFinishScore = (int)values[2];
                }

                // best round
                if (values[0] < bestRound)
                {
                    if (checkTest)
                    {
                        bestRound = (int)values[0];
                    }
                }

                totalThrownDarts = totalThrownDarts + values[5];

                // sum of each round 
                sumTotal3DartAverage = sumTotal3DartAverage + values[4];

                // total count of checkout tries
                totalCheckOutTries = totalCheckOutTries + (int)values[3];
            }


            // This is the mean of the per-leg averages, not weighted by darts; with no legs it is
            // 0/0 in float arithmetic and yields NaN.
            sumTotal3DartAverage = sumTotal3DartAverage / round.Count;
            return bestFinishScore;
        }

        /// <summary>
        /// calculate checkout percantage
        /// 100% bei "1" checkout try
        /// </summary>
        /// <param name="totalCheckedOut"></param>
        /// <param name="totalCheckOutTries"></param>
        /// <returns></returns>
        private static string CheckOutPercantage(float totalCheckedOut, int totalCheckOutTries)
        {
            // The cases run in order: tries without checkouts give "0", no checkouts and no tries
            // give "-", equal counts give "100", and anything else gives the ratio with two
            // decimals, e.g. 1 of 3 gives "33.33".
            string strCheckOutPercantage = string.Empty;

            if (totalCheckOutTries > 0 && totalCheckedOut == 0) // zero check outs from tries
            {
                strCheckOutPercantage += "0";
            }
            else if (totalCheckedOut == 0) // no check out tries
            {
                strCheckOutPercantage += "-";
            }
            else if (totalCheckOutTries == totalCheckedOut) // 100%
            {
                strCheckOutPercantage += "100";
            }
            else
            {
                strCheckOutPercantage += string.Format("{0:F2}", (totalCheckedOut / totalCheckOutTries) * 100);
            }

            return strCheckOutPercantage;
        }

        /// <summary>damit alle Werte zwecks spaätern speicherns aufgelistet werden formatieren</summary>
        public string FormatValueAnalysis()
        {
            // Recreates both Excel lines and drops earlier content; FormatValueTotal and
            // FormatAllShoots append to these, so they must run after this call.
            forExcel = new string[2] { string.Empty, string.Empty };

            // for excel
            int totalCheckOutTries = 0;
            // This local shadows the field of the same name and receives the count of won legs
            // from GetScores, which is why it feeds "Legs Won".
            float totalCheckOutCounter = 0;
            int bestFinishScore = 0;
            int bestRound = 99999;
            float sumTotal3DartAverage = 0;
            // dummy variable
            float totalThrownDarts = 0;

            bestFinishScore = GetScores(bestFinishScore, ref bestRound, ref  sumTotal3DartAverage, ref totalCheckOutCounter, ref totalCheckOutTries, ref totalThrownDarts);


            // total count, total check outs, total fails
            
            string round_ = "Legs Won: " + totalCheckOutCounter + " (from " + this.round.Count + ")" + Environment.NewLine;

            string b = "Best Finish: " + (bestFinishScore == 0 ? "-"  : bestFinishScore.ToString()) + Environment.NewLine;
            string bestRoundText = "Earliest Finish Round: " + (bestRound == 99999 ? "-" : bestRound.ToString()) + Environment.NewLine;

            string earliestPossibleCheckOutText = "Earliest Possible Check-Out:";
            foreach (DictionaryEntry entry in firstPossibleCheckOut)
            {
                // Keys are boxed ints from ValueCheck, and key minus 1 indexes that leg's record
                // in round, so every recorded leg must already be closed by AddRoundFinish. "+"
                // marks a leg that was won, e.g. key 2 with "5/140" on a won leg prints "
                // (2+)5/140".
                int offset = (int)entry.Key - 1;
                float[] possibleRound = (float[])this.round[offset];
                string isWinner = possibleRound[2] > 0 ? "+" : "-";
                earliestPossibleCheckOutText = earliestPossibleCheckOutText + " (" + entry.Key + isWinner + ")" + entry.Value;
            }

            string end1 = Environment.NewLine + Environment.NewLine;
            string Dart3Average = "3 Dart Average: " + sumTotal3DartAverage + Environment.NewLine;
            // Unsuccessful checkout darts are tries minus checkouts, e.g. 4 tries and 1 checkout
            // give 3.
            string checkOutPercantage = "Check Out Percantage: " + CheckOutPercantage(totalCheckOutCounter, totalCheckOutTries) + "% (Unsuccesfully Check-Out Darts: " + (totalCheckOutTries - totalCheckOutCounter) + ")" + Environment.NewLine;

            string totalThrownDartsText = "Total Thrown Darts: " + (int)totalThrownDarts;

            // Kept for FormatAllShoots, which divides hit counts by it.
            totalThrownDartsIn = (int)totalThrownDarts;

            // For Excel
            forExcel[0] = "Total Darts\t3 Dart Avarage\tCheck-Out Percantage\tTotal Check-Out Tries\tTotal Check-Outs\tTotal Unsuccesfully Check-Outs\t30- In Unsuccesfully Check-Outs\t";
            // Header and value lines are tab-separated and stay aligned: each header entry in
            // forExcel[0] has its value at the same position in forExcel[1].
            forExcel[1] = totalThrownDarts + "\t" + sumTotal3DartAverage + "\t" + CheckOutPercantage(totalCheckOutCounter, totalCheckOutTries) + "\t" + totalCheckOutTries + "\t" + totalCheckOutCounter + "\t" + (totalCheckOutTries - totalCheckOutCounter) + "\t" + totalUnderThirtyInCheckOutTrie + "\t";
            return round_ + b + bestRoundText + earliestPossibleCheckOutText + end1 + Dart3Average + checkOutPercantage + totalThrownDartsText;

        }

        public string FormatForExcel()
        {
            // Wraps the two Excel lines between identical marker lines so they can be pasted as
            // spreadsheet rows.
            string formatForExcel = Environment.NewLine + "*** tab seperated lines for excel row... copy and paste..." + Environment.NewLine;
            return formatForExcel + Environment.NewLine + forExcel[0] + Environment.NewLine + forExcel[1] + Environment.NewLine + formatForExcel;

        }

        /// <summary>
        /// Lists single, double and treble hits for each board number in darts insertion order, 1
        /// to 20 then 25. It also appends one header and one value column per number and part to
        /// the Excel lines.
        /// </summary>
        public string FormatAllShoots()
        {
            string b = string.Empty;

            b += "  \t" + Space(1) + "     /    D  /   T " + Environment.NewLine;

            foreach (DictionaryEntry entry in darts)
            {
                int[] hits = (int[])entry.Value;
                // One-character keys get a leading space so that, for example, "5" and "15" line
                // up.
                b += (entry.Key.ToString().Length == 1 ? " " : string.Empty) + entry.Key + "\t[";
                b += Space1(hits[0]) + hits[0] + " /";
                b += Space1(hits[1]) + hits[1] + " /";
                b += Space1(hits[2]) + hits[2] + " ";
                b += "]" + Environment.NewLine;

                // for excel
                forExcel[0] += entry.Key + "\tD" + entry.Key + "\tT" + entry.Key + "\t";
                forExcel[1] += hits[0] + "\t" + hits[1] + "\t" + hits[2] + "\t";

            }

            // for excel
            int[] t20 = (int[])darts["20"];
            int[] t19 = (int[])darts["19"];
            int[] t18 = (int[])darts["18"];
            int[] t17 = (int[])darts["17"];

            // Sum of treble hits on 17 to 20.
            int tWenties = t20[2] + t19[2] + t18[2] + t17[2];


            forExcel[0] += "\t% In -60\t% In +60\t% In +100\t% In 20\t% In T20\tHigh T\t";
            // The first three values are percentages of all visits: under 60 combines buckets 0
            // and 1, 60+ is bucket 2, and 100+ sums buckets 3 to 6. The next two are single-20 and
            // treble-20 hits per thrown dart, e.g. 20 T20 hits over 300 darts give about 6.67.
            forExcel[1] += "\t" + ((totalScores[0] + totalScores[1]) / totalSavedScores) * 100 + "\t" + ((totalScores[2]) / totalSavedScores) * 100 + "\t" + ((totalScores[3] + totalScores[4] + totalScores[5] + totalScores[6]) / totalSavedScores) * 100 + "\t" + (t20[0] / totalThrownDartsIn) * 100 + "\t" + (t20[2] / totalThrownDartsIn) * 100 + "\t" + tWenties + "\t";

            // ss is only used for its type; Enum.GetNames returns names in value order, so name i
            // matches specialScores[i].
            PlayerStatistic.SpecialScore ss = PlayerStatistic.SpecialScore.Breakfast;
            for (int i = 0; i < this.specialScores.Length; i++)
            {
                forExcel[0] += Enum.GetNames(ss.GetType())[i] + "\t";
                forExcel[1] += specialScores[i] + "\t";
            }

            forExcel[0] += "Rounds";
            forExcel[1] += this.round.Count;
            return b;
        }


        /// <summary>
        /// Pads to a five-character field with at least one space, e.g. 7 gets 4 spaces, 123 gets
        /// 2, and five or more digits still get 1.
        /// </summary>
        private string Space1(int val)
        {
            int korrektur = 5 - val.ToString().Length;
            if (korrektur <= 1)
            {
                korrektur = 1;
            }
            return new string(' ', korrektur);
        }

        /// <summary>
        /// Builds the on-screen table of summed score buckets, the under-30-on-checkout count and
        /// the special score counts. It also appends the bucket columns plus their sum to the Excel
        /// lines.
        /// </summary>
        public string FormatValueTotal()
        {
            // for viewing in statistic
            string scoretext = "30-" + Tab() + "30+" + Tab() + "60+" + Tab() + " 100+" + Tab() + "120+" + Tab() + "140+" + Tab() + "180" + Environment.NewLine;
            string strSlash = "---" + Tab() + "---" + Tab() + "---" + Tab() + "---" + Tab() + " ----" + Tab() + "----" + Tab() + "----" + Environment.NewLine;
            string scores = totalScoresGeneratedForPrint(Tab(), true) + Environment.NewLine;
            string valueBelow30 = "(30- in uncessesfully check-out try: " + totalUnderThirtyInCheckOutTrie + ")" + Environment.NewLine;

            // for excel
            forExcel[0] += "30-\t30+\t60+\t100+\t120+\t140+\t180\t\t";
            // The display call above already added every bucket to totalSavedScores, so it is
            // cleared here; otherwise the Excel call would count each bucket twice.
            totalSavedScores = 0;
            forExcel[1] += totalScoresGeneratedForPrint("\t", false) + totalSavedScores + "\t";

            PlayerStatistic.SpecialScore ss = PlayerStatistic.SpecialScore.Breakfast;
            string strColumns = Environment.NewLine;
            for (int i = 0; i < this.specialScores.Length; i++)
            {
                strColumns += Enum.GetNames(ss.GetType())[i] + "=" + specialScores[i] + "\t";
            }
            strColumns = strColumns + Environment.NewLine;

            return scoretext + strSlash + scores + valueBelow30 + strColumns;
        }

        /// <summary>
        /// Joins the seven total buckets with the delimiter, optionally left-padded, and as a side
        /// effect adds each one to totalSavedScores.
        /// </summary>
        private string totalScoresGeneratedForPrint(string delimiter, bool withSpace)
        {

            string strScore = string.Empty;
            for (int i = 0; i < SCORE_COUNT; i++)
            {
                strScore += (withSpace ? Space(totalScores[i]) : string.Empty) + totalScores[i] + delimiter;
                totalSavedScores += totalScores[i];
            }


            return strScore;
        }

        private static string Tab()
        {
            return "\t\t";
        }

        /// <summary>Optik anpassen</summary>
        private static string Space(int value, int korrektur)
        {
            // Pads to a width of korrektur + 3, treating values longer than three digits as three,
            // so 7 gets 2 spaces, 42 gets 1 and 1234 gets none.
            string strVal = value.ToString();

            if (strVal.Length > 3)
            {
                strVal = "123"; // better look
            }

            return new String(' ', korrektur + 3 - (strVal.Length));
        }

        private static string Space(int value)
        {
            return Space(value, 0);
        }

        /// <summary>
        /// Adds the leg row and updates the leg figures. The per-leg checkout rate is one success
        /// over tries plus one, e.g. 3 tries followed by a win gives 25.00%.
        /// </summary>
        private void AddToListView(int finishScore, ListView.ListViewItemCollection listViewCheckOutItems, int score)
        {
            ListViewItem item = new ListViewItem(string.Empty, id);

            try
            {
                // checks
                ListViewItem.ListViewSubItem subItem = item.SubItems.Add(finishScore.ToString() + "/" + roundCounter);

                // Only a won leg counts towards Won; otherwise the first cell shows "-/-".
                if (finishScore > 0)
                {
                    won++;
                }
                else
                {
                    subItem.Text = "-/-";
                }

                // berechnugn der Daten
                totalThrownDarts = roundCounter*3 - lastThrowLeftDart;

                // Points scored from 501, per dart, times three; with score 0 and 14 darts this is
                // 501 / 14 * 3 = 107.36. The int difference is divided by a float, so nothing is
                // truncated.
                total3DartAverage = ((501 - score) / totalThrownDarts) * 3F;

                subItem = item.SubItems.Add(string.Format("{0:F2}", total3DartAverage));

                if (checkOutCounter > 0)
                {
                    totalCheckOutCounter += checkOutCounter;
                    if (finishScore > 0)
                    {
                        subItem.Text += "/" + string.Format("{0:F2}%", ((1F / (checkOutCounter + 1F)) * 100F));
                    }
                    else
                    {
                        subItem.Text += "/0%";
                    }
                }
                //  not possible to calculate, cause its no check out            
                else if (finishScore > 0) // win in first try
                {
                    subItem.Text += "/100%";
                }
                else
                {
                    subItem.Text += "/-";
                }

                item.SubItems.Add(scores[0] + "/" + scores[1] + "/" + scores[2] + "/" + scores[3] + "/" + scores[4] + "/" + scores[5] + "/" + scores[6]);

                listViewCheckOutItems.Add(item);

            }
            catch (Exception ex)
            {
                Notification.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Visit-score bands used as indexes into scores and totalScores: under 30, 30+, 60+, 100+,
        /// 120+, 140+ and exactly 180.
        /// </summary>
        enum Score
        {
            Un30 = 0, In30 = 1, In60 = 2, In100 = 3, In120 = 4, In140 = 5, In180 = 6
        }

        enum SpecialScore { Breakfast = 0, Shanghai, SixtyIn20, Ton, HighTon, BabyTon, BagOfNails, Muelltonne, ChampagneBreakfast, WankersFifty, NotOld, BagONuts, Feathers, ThreeInABed }

        /// <summary>
        /// HighTon and ThreeInABed are counted independently of the rest. Among the remaining
        /// checks only the first match counts, because each branch returns. Dart texts are compared
        /// as given, so "T20" and "20" differ.
        /// </summary>
        void detectSpecialScore(int score, string[] dartsScores)
        {
            if (score >= 150) specialScores[(int)PlayerStatistic.SpecialScore.HighTon]++;
            if (dartsScores[0].Equals(dartsScores[1]) && dartsScores[0].Equals(dartsScores[2]))
            {
                specialScores[(int)PlayerStatistic.SpecialScore.ThreeInABed]++;
            }

            // hard codet löste aufgabe
            if (score == 26 && FindIn("20", "5", "1", dartsScores))
            {
                specialScores[(int)PlayerStatistic.SpecialScore.Breakfast]++;
                return;
            }
            if (score == 78 && FindIn("T20", "T5", "T1", dartsScores))
            {
                specialScores[(int)PlayerStatistic.SpecialScore.ChampagneBreakfast]++;
                return;
            }
            if (score == 3 && FindIn("1", "1", "1", dartsScores))
            {
                specialScores[(int)PlayerStatistic.SpecialScore.BagOfNails]++;
                return;
            }
            if (score == 95 && FindIn("T19", "19", "19", dartsScores))
            {
                specialScores[(int)PlayerStatistic.SpecialScore.BabyTon]++;
                return;
            }
            if (score == 100 && FindIn("T20", "20", "20", dartsScores))
            {
                specialScores[(int)PlayerStatistic.SpecialScore.Ton]++;
                return;
            }
            // 45 and 33 are counted by the total alone, whatever darts made them.
            if (score == 45)
            {
                specialScores[(int)PlayerStatistic.SpecialScore.BagONuts]++;
                return;
            }
            if (score == 37 && FindIn("20", "5", "12", dartsScores))
            {
                specialScores[(int)PlayerStatistic.SpecialScore.NotOld]++;
                return;
            }
            if (score == 25 && FindIn("T5", "5", "5", dartsScores))
            {
                specialScores[(int)PlayerStatistic.SpecialScore.Muelltonne]++;
                return;
            }
            if (score == 33)
            {
                specialScores[(int)PlayerStatistic.SpecialScore.Feathers]++;
                return;
            }
            if (score == 120 && FindIn("T20", "20", "D20", dartsScores))
            {
                specialScores[(int)PlayerStatistic.SpecialScore.Shanghai]++;
                return;
            }
            if (score == 50 && FindIn("20", "12", "18", dartsScores))
            {
                specialScores[(int)PlayerStatistic.SpecialScore.WankersFifty]++;
                return;
            }
            if (score == 60 && FindIn("20", "20", "20", dartsScores))
            {
                specialScores[(int)PlayerStatistic.SpecialScore.SixtyIn20]++;
            }
        }

        /// <summary>
        /// Each dart text is wrapped in its own colons, so ":20:" cannot match inside ":T20:". Each
        /// pattern is removed in turn, and an empty remainder means all three matched in any order.
        /// Example: darts 5, 20, 1 against 20, 5, 1 give ":5::20::1:", then ":5::1:", ":1:" and "",
        /// so the result is true.
        /// </summary>
        static bool FindIn(string num1, string num2, string num3, string[] dartsScores)
        {
            string value = ":" + dartsScores[0] + "::" + dartsScores[1] + "::" + dartsScores[2] + ":";
            value = value.Replace(":" + num1 + ":", string.Empty).Replace(":" + num2 + ":", string.Empty).Replace(":" + num3 + ":", string.Empty);

            return value.Equals(string.Empty);

        }

     
        /// <summary>
        /// sorts the score of the round into the 7 score columns
        /// also the checkout tries are saved here
        /// </summary>
        /// <param name="score">the high score for the round</param>
        /// <param name="checkOutTries">Checkout trie counter</param>
        public void ValueCheck(int score, int totalScore, string[] dartsScores, int checkOutTries)
        {
            // roundCounter counts this visit, so the first visit of a leg is 1.
            roundCounter++;

            // darts for charts
            if (totalScore <= 180)
            {
                // Records only the first visit of the leg with 180 or less remaining, keyed by leg
                // number round.Count + 1; e.g. leg 2, visit 5 with 140 left stores 2 → "5/140".
                if (!firstPossibleCheckOut.Contains(round.Count + 1))
                    firstPossibleCheckOut.Add(round.Count + 1, roundCounter + "/" + totalScore);
            }


            checkOutCounter += checkOutTries;

            // darts for table
            if (score == 180)
            {
                // 180 is tested first because the >= 140 branch would otherwise take it; the rest
                // fall through by descending threshold, e.g. 135 lands in In120.
                scores[(int)Score.In180]++;
            }
            else if (score < 30)
            {
                scores[(int)Score.Un30]++;
                if (checkOutTries > 0)
                {
                    // A visit under 30 is also counted here when the same visit reported checkout
                    // tries.
                    underThirtyInCheckOutTrie++;
                }
            }
            else if (score >= 140)
            {
                scores[(int)Score.In140]++;
            }
            else if (score >= 120)
            {
                scores[(int)Score.In120]++;
            }
            else if (score >= 100)
            {
                scores[(int)Score.In100]++;
            }
            else if (score >= 60)
            {
                scores[(int)Score.In60]++;
            }
            else if (score >= 30)
            {
                scores[(int)Score.In30]++;
            }

            // check for special scores
            detectSpecialScore(score, dartsScores);

            //
            // Score
            //
            foreach (string s in dartsScores)
            {
                // skip missed and empty darts
                if (!s.Equals("0") && !s.Equals("-"))
                {

                    // "T20" becomes key "20" with offset 2, and "D25" becomes "25" with offset 1.
                    // The remaining text must be one of the keys made by generateDartsList.
                    string dart = s.TrimStart('D', 'T');
                    int dartOffset = 0;


                    if (s.StartsWith("D"))
                    {
                        dartOffset = 1;
                    }
                    else if (s.StartsWith("T"))
                    {
                        dartOffset = 2;
                    }

                    int[] scoreValue = (int[])darts[dart];
                    scoreValue[dartOffset] += 1;

                }
            }
        }


        private void TrippelTweentiesCheck(string[] dartsScores)
        {

        }

        private void CheckOutCheck(string[] dartsScores)
        {
        }


    }
}
