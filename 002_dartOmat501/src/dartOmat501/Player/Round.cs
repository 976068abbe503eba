/*
 * Accumulates the statistics of one 501 leg for one player. Each take-up goes through AddThrow
 * with its score, the rest left afterwards and the dart strings. AddThrow feeds the
 * checkout-failure count, first-checkout detection, special-score counters, per-segment hit counts
 * and score-band counts, then stores the new rest and, when the rest reaches zero, marks the leg
 * won. Avarage, AvarageTournament, DoubleHits and ThrownDarts derive figures from these counters,
 * and ChangeScoreStorageValue later moves a take-up between score bands when its score is
 * corrected.
 */
using System;
using dartOmat501.Logic;
using dartOmat501.Core;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace dartOmat501.Player
{
    [Serializable]
    class Round
    {
        /// <summary>
        /// Each value is an index into specialScores, and SPECIAL_SCORE_COUNT must equal the number
        /// of members, so adding a member also means raising that constant.
        /// </summary>
        public enum SpecialScore
        {
            Breakfast        =  0,
            Shanghai         =  1,
            SixtyIn20        =  2,
            Ton              =  3,
            HighTon          =  4,
            BabyTon          =  5,
            BagOfNails       =  6,
            Muelltonne       =  7,
            ChampagneBreakfast = 8,
            WankersFifty     =  9,
            NotOld           = 10,
            BagONuts         = 11,
            Feathers         = 12,
            ThreeInABed      = 13    /* gleiche Zahl dreimal an einer Aufnahme geworfen */
        }; 

        /// <summary>
        /// Indices into scores, one per band: under 30, 30-59, 60-99, 100-119, 120-139, 140-179 and
        /// exactly 180; SCORE_COUNT must match the member count.
        /// </summary>
        private enum Score
        {
            Un30  = 0,
            In30  = 1,
            In60  = 2,
            In100 = 3,
            In120 = 4,
            In140 = 5,
            In180 = 6
        };

        /// <summary>
        /// Slots of a segment's hit counts in darts: single, double, triple.
        /// </summary>
        private enum HitValue
        {
            Single = 0,
            Double = 1,
            Triple = 2
        };

        /// <summary>
        /// Collects the dart strings of take-ups that added no checkout failure and left a rest
        /// above 60.
        /// </summary>
        private ArrayList dartSequence = new ArrayList();

        public const int SPECIAL_SCORE_COUNT = 14;
        public const int SCORE_COUNT = 7;
        private bool won;
        private int[] specialScores = new int[Round.SPECIAL_SCORE_COUNT];
        private int[] scores = new int[Round.SCORE_COUNT];
        /// <summary>
        /// Keyed by the 1-based take-up number; since takeUps rises before each Add, keys never
        /// repeat within one round.
        /// </summary>
        private Dictionary<int, TakeUpValues> listThrownDarts = new Dictionary<int,TakeUpValues>();
        /// <summary>
        /// Keys "1" to "20" and "25", each mapping to its own int[3] of single, double and triple
        /// hit counts indexed by HitValue.
        /// </summary>
        private readonly ListDictionary darts = new ListDictionary();
        /// <summary>
        /// [0] is the take-up number and [1] is the rest when a checkout first became possible;
        /// both stay -1 until that happens.
        /// </summary>
        private readonly int[] firstPossibleCheckOut = { -1, -1 };
        private int roundRest = 501;
        private int takeUps;
        /// <summary>
        /// Set only when the leg is won; before that it stays 0, so dart counts assume three darts
        /// per take-up.
        /// </summary>
        private int leftDarts;
        private int finishScore;
        /// <summary>
        /// Take-ups scoring under 30 for which CheckOutFailure reported a failure against the rest
        /// left after the take-up.
        /// </summary>
        private int underThirtyInCheckOutTrie;

        public int[] Scores { get { return this.scores; } }
        public bool Won { get { return won; } }

        private int checkOutFailureCounter;
        public int CheckOutFailureCounter { get { return this.checkOutFailureCounter; } }
        public int[] FirstPossibleCheckOut { get { return this.firstPossibleCheckOut; } }
        public int TakeUps { get { return this.takeUps; } }
        public int FinishScore { get { return finishScore; } }

/////////////////////////////////////////////////////////////////////////////////////////////////
        public double Avarage()
        {
            // Points scored per dart, scaled to three darts. Example: won after 15 take-ups with 1
            // dart left gives 501 / 44 * 3 ≈ 34.16. Before any take-up both numerator and
            // denominator are 0, giving NaN.
            return (501.0 - this.roundRest) / ((this.takeUps * 3.0) - this.leftDarts) * 3.0;
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        public double AvarageTournament()
        {
            // Once a checkout position is recorded, only the points up to it count. Example: rest
            // 100 first reached at take-up 9 gives 401 / 27 * 3 ≈ 44.56. Otherwise it falls back
            // to the whole-leg average.
            if (this.firstPossibleCheckOut[1] > -1) // Score bis Checkout
                return (501 - this.firstPossibleCheckOut[1]) / (this.firstPossibleCheckOut[0] * 3.0) * 3.0;

            return Avarage();
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        public double DoubleHits()
        {// Erstell ich extra Methode um die DoubleHits zu berechnen... weil falls null geteilt 
            //durch null heraus kommt (wurde das Spiel nicht gewonnen), machts der Compiler unlesbar.
            //Um zu verhindern wird also 0 angezeigt wenns nicht gewonnen wurde...
            if (this.won) 			
                return (1.0 / (this.checkOutFailureCounter + 1.0)) * 100.0;
            else
                return 0;
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        public ArrayList DartSequence { get { return this.dartSequence; } }
////////////////////////////////////////////////////////////////////////////////////
        public Dictionary<int, TakeUpValues> ListThrownDarts
        {
            get { return listThrownDarts; }
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        public ListDictionary Darts { 
            // Returns the round's own dictionary, so callers that change the arrays change this
            // round's hit counts.
            get { return this.darts; }
        }
////////////////////////////////////////////////////////////////////////////////////
        public int FirstPossibleCheckOutValue
        {
            // Stays -1 until DetectPossibleCheckOut records a position.
            get { return (this.firstPossibleCheckOut[1]); }
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        public int UnderThirtyInCheckOutTrie // über 60, aber trotzdem unter 30 ausgemacht
        {
            get { return (this.underThirtyInCheckOutTrie); }
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        public int[] SpecialScores {
            get {
                return (this.specialScores);
            }
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        public int ThrownDarts()
        {
            // Example: 15 take-ups with 1 dart left unthrown on the finish gives 44 darts.
            return ((this.takeUps * 3) - this.leftDarts);
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        public Round() 
        {
            // generateDartsList must run before any AddThrow, because ToDartHitStorage expects
            // every segment key to exist already.
            this.generateDartsList();
            this.ScoreTransfer();
        }

/////////////////////////////////////////////////////////////////////////////////////////////////
        private void ScoreTransfer() //Scores auf Null setzen (löscht halt)
        {
            for (int i = 0; i < scores.Length; i++)
                this.scores[i] = 0;
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        private void generateDartsList() {
            //generiert die Liste für die gew0rfelten Dartfelder... (also für die Statistik)

            int i;
            int[] scoreStorage, scoreStorage2;

            // Keys are the plain numbers as strings, matching a dart string once its leading D or
            // T is trimmed.
            for (i = 1; i <= 20; i++)
            {
                // Each segment gets a new array so that counts are not shared between keys.
                scoreStorage = new int[] {0,0,0};
                this.darts.Add(i.ToString(), scoreStorage);		//Normales Feld
            }
            scoreStorage2 = new int[] {0,0,0};
            // D25 trims to "25", so a bullseye lands in the double slot of this entry.
            this.darts.Add("25", scoreStorage2);		//Bull
        }
////////////////////////////////////////////////////////////////////////////////////
        public int RoundRest
        {
            get { return (this.roundRest); }
            set { this.roundRest = value; }
        }
////////////////////////////////////////////////////////////////////////////////////
        public void AddThrow(int score, int totalScore, string[] dartsScores, string[] dartsScoresFromBoard) // hier Totalscore!!!
        {//hier totalscore
            // Incrementing first makes this take-up's number 1-based for DetectPossibleCheckOut
            // and the listThrownDarts key.
            this.takeUps++;

            // Scorestorage
            int oldFailureCounter = this.checkOutFailureCounter;
            // Evaluated against roundRest before it is overwritten further down, i.e. the rest
            // this take-up started from.
            this.checkOutFailureCounter += RoundCalculations.CheckOutFailure(dartsScores, this.roundRest);

            // totalScore is the rest after this take-up.
            this.DetectPossibleCheckOut(totalScore);
            this.DetectSpecialScore(score, dartsScores);
            this.ToDartHitStorage(dartsScores);
            this.ToScoreStorage(dartsScores, score, totalScore);
            // The new rest is stored only after the steps that need the old rest or compare
            // against it.
            this.RoundRest = totalScore;

            // An unchanged counter means this take-up added no checkout failure.
            if (oldFailureCounter == this.checkOutFailureCounter && totalScore > 60)
                this.dartSequence.AddRange(dartsScores);

            // On the winning take-up, finishScore keeps that take-up's score and leftDarts the
            // number of trailing "-" darts.
            if (this.roundRest == 0)
            {
                this.won = true;
                this.finishScore = score;
                this.leftDarts = ScoreConverter.NotThrownDarts(dartsScores);
            }
            // Recorded last so the entry carries the updated rest.
            this.listThrownDarts.Add(this.takeUps, new TakeUpValues(dartsScoresFromBoard, this.roundRest, score));
        }

/////////////////////////////////////////////////////////////////////////////////////////////////
        private void DetectPossibleCheckOut(int totalScore) 
        {// zum auswerten der ersten Möglichkeit eines Checkouts -- siehe kamikaze.....
            // Only the first rest of 180 or less is considered, and once firstPossibleCheckOut[0]
            // is set it never changes. Under MasterOut any such rest counts; otherwise the
            // double-out table decides. Example: rest 169 is skipped, and a later rest of 140 is
            // recorded.
            if(totalScore <= 180)
                if (this.firstPossibleCheckOut[0] == -1)
                {
                    if (BaseSettings.Go().MasterOut)
                    {
                        this.firstPossibleCheckOut[0] = this.takeUps;
                        this.firstPossibleCheckOut[1] = totalScore;
                    }
                    else if (this.CheckFirstPossibleCheckoutDoubleOut(totalScore))
                    {
                        this.firstPossibleCheckOut[0] = this.takeUps;
                        this.firstPossibleCheckOut[1] = totalScore;
                    }
                }
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        private bool CheckFirstPossibleCheckoutDoubleOut(int totalScore)
        {// prüft ob Checkout unter Veoraussetzung, dass nur Doppel-Out rausgeschmissen werden können 
//möglich ist-
            bool retVal = false;
            // A rest above 170 is rejected outright, as no three-dart double-out finish exceeds
            // 170.
            if (totalScore <= 170)
            {
                switch (totalScore)
                {
                        // 159,162,163,165,166,168,169 sind gemischt nicht möglich...
                    case 159:
                    case 162:
                    case 163:
                    case 165:
                    case 166:
                    case 168:
                    case 169:
                        break;
                    default:
                        retVal = true;
                        break;
                }
            }
            return (retVal);
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        public void ChangeScoreStorageValue(int oldScore, int newScore)
        {//wird z.B. aufgerufen falls NCP oder CAmX Werfern falsche Werte im Szenario gegeben werden
            // Moves one count from the old score's band to the new one, but only when the two
            // scores fall in different bands. Example: 140 to 150 stays in In140 and changes
            // nothing, while 100 to 95 takes one from In100 and adds one to In60.
            bool changed = false;
            if (oldScore == 180 && newScore != 180)
            {
                changed = true;
            }
            else
                if (oldScore >= 140 && oldScore < 180)
                {
                    if (newScore < 140 || newScore >= 180)
                    {
                        changed = true;
                    }
                }
                else
                    if (oldScore >= 120 && oldScore < 140)
                    {
                        if (newScore < 120 || newScore >= 140)
                        {
                            changed = true;
                        }
                    }
                    else
                        if (oldScore >= 100 && oldScore < 120)
                        {
                            if (newScore < 100 || newScore >= 120)
                            {
                                changed = true;
                            }
                        }
                        else
                            if (oldScore >= 60 && oldScore < 100)
                            {
                                if (newScore < 60 || newScore >= 100)
                                {
                                    changed = true;
                                }
                            }
                            else
                                if (oldScore >= 30 && oldScore < 60)
                                {
                                    if (newScore < 30 || newScore >= 60)
                                    {
                                        changed = true;
                                    }
                                }
                                else
                                    if (oldScore < 30 && newScore >= 30)
                                    {
                                        changed = true;
                                    }

            if (changed)
            {
                // This overload adjusts only the band counts; underThirtyInCheckOutTrie is left as
                // it was.
                ToScoreStorage(oldScore, -1);
                ToScoreStorage(newScore, +1);
            }
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        private void ToScoreStorage(int score, int correctValue)
        {
            // 180 is tested first because the >= 140 branch would otherwise catch it; the band
            // limits must stay the same as in the other ToScoreStorage overload.
            if (score == 180)
                this.scores[(int)(Score.In180)] += correctValue;
            else if (score < 30)
                this.scores[(int)(Score.Un30)] += correctValue;
            else if (score >= 140)
                this.scores[(int)(Score.In140)] += correctValue;
            else if (score >= 120)
                this.scores[(int)(Score.In120)] += correctValue;
            else if (score >= 100)
                this.scores[(int)(Score.In100)] += correctValue;
            else if (score >= 60)
                this.scores[(int)(Score.In60)] += correctValue;
            else if (score >= 30)
                this.scores[(int)(Score.In30)] += correctValue;
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        private void ToScoreStorage(string[] dartsScores, int score, int totalScore) 
        {//score = Score des Takeup´s...ist somit wirklich nur der Score der Aufnahme

            if (score == 180)
                this.scores[(int)(Score.In180)]++;            

            else if (score < 30)
            {
                this.scores[(int)(Score.Un30)]++;
                // Only take-ups under 30 are checked here, using the rest after the take-up.
                if (RoundCalculations.CheckOutFailure(dartsScores, totalScore) > 0)
                    underThirtyInCheckOutTrie++;
            }

            else if (score >= 140)
                this.scores[(int)(Score.In140)]++;

            else if (score >= 120)
                this.scores[(int)(Score.In120)]++;

            else if (score >= 100)
                this.scores[(int)(Score.In100)]++;
            else if (score >= 60)
                this.scores[(int)(Score.In60)]++;

            else if (score >= 30)
                this.scores[(int)(Score.In30)]++;
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        private void ToDartHitStorage(string[] dartsScores) 
        {
            string num;
            int wertigkeit;
            int[] dartKeep;

            // "0" marks a miss and "-" a dart not thrown; neither changes a segment count.
            foreach (string dart in dartsScores)
            {
                if (!dart.Equals("0") && !dart.Equals("-"))
                {
                    // TrimStart strips the leading D or T, so "T20" becomes the key "20".
                    num = dart.TrimStart(new char[] { 'D', 'T' });
                    wertigkeit = 0;
                    // A dart with no prefix stays in the single slot 0.
                    if (dart.StartsWith("D"))
                        wertigkeit = (int)(HitValue.Double);
                    else if (dart.StartsWith("T"))
                        wertigkeit = (int)(HitValue.Triple);
                    dartKeep = (int[]) this.darts[num];
                    dartKeep[wertigkeit]++;
                }
            }
        }
/////////////////////////////////////////////////////////////////////////////////////////////////
        private void DetectSpecialScore(int score, string[] dartsScores)
        {
            // HighTon is counted independently of the named combinations below, for any take-up of
            // 150 or more.
            if(score >= 150)
                this.specialScores[(int)(SpecialScore.HighTon)]++;

            // Compares the raw strings, so T20, T20, 20 does not count.
            if((dartsScores[0].Equals(dartsScores[1])) && (dartsScores[0].Equals(dartsScores[2])))	// 3 Darts sind identisch
                this.specialScores[(int)(SpecialScore.ThreeInABed)]++;

            // Each take-up can match at most one named combination, chosen first by total score
            // and then confirmed by the darts through FindIn.
            if(score == 26)	// Breakfast
            {
                if(RoundCalculations.FindIn("20","5","1", dartsScores))	
                    this.specialScores[(int)(SpecialScore.Breakfast)]++;
            }
            else if(score == 78)	// Champagne Breakfast
            {
                if(RoundCalculations.FindIn("T20","T5","T1", dartsScores))	
                    this.specialScores[(int)(SpecialScore.ChampagneBreakfast)]++;
            }
            else if(score == 3)	// Bag Of Nails
            {
                if(RoundCalculations.FindIn("1","1","1", dartsScores))	
                    this.specialScores[(int)(SpecialScore.BagOfNails)]++;
            }
            else if(score == 95)	// Baby-Ton
            {
                // Example: T19 + 19 + 19 = 57 + 19 + 19 = 95.
                if(RoundCalculations.FindIn("T19","19","19", dartsScores))	
                    this.specialScores[(int)(SpecialScore.BabyTon)]++;
            }
            else if(score == 100)	// Ton
            {
                if(RoundCalculations.FindIn("T20","20","20", dartsScores))	
                    this.specialScores[(int)(SpecialScore.Ton)]++;
            }
            else if(score == 45)	// Bag Of Nuts
                this.specialScores[(int)(SpecialScore.BagONuts)]++;

            else if(score == 37)	// Not Old
            {
                if(RoundCalculations.FindIn("20","5","12", dartsScores))	
                    this.specialScores[(int)(SpecialScore.NotOld)]++;
            }
            else if(score == 25)	// 5-n-5
            {
                // T5 + 5 + 5 = 25 is counted under Muelltonne.
                if(RoundCalculations.FindIn("T5","5","5", dartsScores))	
                    this.specialScores[(int)(SpecialScore.Muelltonne)]++;
            }
            else if(score == 33)	// Nettolöllchen
                this.specialScores[(int)(SpecialScore.Feathers)]++;

            else if(score == 120)	// Shanghai
            {
                // Example: T20 + 20 + D20 = 60 + 20 + 40 = 120.
                if(RoundCalculations.FindIn("T20","20","D20", dartsScores))	
                    this.specialScores[(int)(SpecialScore.Shanghai)]++;
            }
            else if(score == 50)	// Wankers Fifty
            {
                if(RoundCalculations.FindIn("20","12","18", dartsScores))	
                    this.specialScores[(int)(SpecialScore.WankersFifty)]++;
            }
            else if(score == 60)	// Sixty In Twenty
            {
                // Three single 20s add up to 60.
                if(RoundCalculations.FindIn("20","20","20", dartsScores))	
                    this.specialScores[(int)(SpecialScore.SixtyIn20)]++;
            }
		}
    }
}
