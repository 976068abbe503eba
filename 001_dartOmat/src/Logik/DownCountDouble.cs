/*
 * Sets the countdown up for double finishes: prefix 'D', and divider 2 so double field n is worth
 * 2n points. OutListe comes from WerteListen's Doubles. The preferred finishes are the even point
 * values from 40 down to 4.
 */
using System.Collections;
using System.Windows.Forms;

namespace dartOmat.Logik
{
	/// <summary>
	/// DownCountDouble
	/// </summary>
	internal class DownCountDouble : DownCount
	{
		public DownCountDouble(ListView listViewDownCount) : base(listViewDownCount)
		{
			this.DownCountArt = 'D';
			this.DownCountDivider = 2;
			this.OutListe = WerteListen.Get().Doubles;
			fuelleBestOutListe();
		}

		private void fuelleBestOutListe()
		{
			BestOutListe = new ArrayList();
			BestOutListe.Add(40);
			BestOutListe.Add(36);
			BestOutListe.Add(32);
			BestOutListe.Add(28);
			BestOutListe.Add(24);
			BestOutListe.Add(20);
			BestOutListe.Add(16);
			BestOutListe.Add(12);
			BestOutListe.Add(8);
			BestOutListe.Add(4);
		}
	}
}
