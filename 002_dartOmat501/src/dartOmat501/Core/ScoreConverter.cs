/*
 * Converts the three dart strings of a take-up into points and checkout facts. "-" marks a dart
 * not thrown and counts 0, a leading T or D triples or doubles the number after it, and anything
 * else is parsed as a plain number. The array methods read positions 0 to 2, and a string that is
 * none of these forms makes int.Parse throw.
 */
using System;

using dartOmat501.Logic;

namespace dartOmat501.Core 
{
	class ScoreConverter
	{
		//-------------//------------------------------------------------------------------------------------------------
		public static string NumberFrom(int value) {
			return(value.ToString());
		}
/////////////////////////////////////////////////////////////////////////////////////////////////
		public static int[] DartScoresFrom(string[] values)
		{
			int[] dartsScores = new int[3];

			dartsScores[0] = ScoreConverter.ConvertScoreFrom( values[0] );
			dartsScores[1] = ScoreConverter.ConvertScoreFrom( values[1] );
			dartsScores[2] = ScoreConverter.ConvertScoreFrom( values[2] );

			return(dartsScores);
		}

/////////////////////////////////////////////////////////////////////////////////////////////////
		public static bool LastHitWins(string[] values) 
		{
			string retVal = ScoreConverter.LastDartScore(values);

			// The finishing dart is the last entry that is not "-". A double finishes in every
			// mode, while a triple finishes only when MasterOut is set.
			if(retVal.StartsWith("D"))
				return(true);
			else if(dartOmat501.Logic.BaseSettings.Go().MasterOut && retVal.StartsWith("T"))
				return(true);

			return(false);
		}
/////////////////////////////////////////////////////////////////////////////////////////////////
		public static int NotThrownDarts(string[] values) {

			// Counts only trailing unthrown darts: T20,-,- gives 2, T20,D20,- gives 1, and a
			// single "-" in the middle gives 0.
			if((values[2].Equals("-")) && (values[1].Equals("-"))) {
				return(2);
			}
            if (values[2].Equals("-"))
			{
				return(1);
			}
			return(0); 
		}
		//-------------//------------------------------------------------------------------------------------------------
		private static string LastDartScore(string[] values) 
		{
			string retVal = null;

        	foreach(string value in values)
			{
				if(!value.Equals("-")){
					retVal = value;
				}
			}
			return(retVal);
		}
/////////////////////////////////////////////////////////////////////////////////////////////////
		public static int Total3DartScore(string[] values) 
		{
			return ScoreConverter.ConvertScoreFrom( values[0] ) + ScoreConverter.ConvertScoreFrom( values[1] ) + ScoreConverter.ConvertScoreFrom( values[2] );
		}
/////////////////////////////////////////////////////////////////////////////////////////////////
		private static int ConvertScoreFrom(string value)
		{
			if( value.Equals("-") )
				return 0;

			// Example: T19 gives 57, D16 gives 32, D25 gives 50 and 25 gives 25.
			if( value.StartsWith("T") )
				return int.Parse( value.Remove(0,1) ) * 3;

			if( value.StartsWith("D") )
				return int.Parse( value.Remove(0,1) ) * 2;

			return int.Parse( value );
		}
	} 
}
