using System.Windows.Forms;

namespace dartOmat.Logik
{
	/// <summary>
	/// DownCountTrible
	/// </summary>
	internal class DownCountTrible : DownCount
	{
		public DownCountTrible(ListView listViewDownCount) : base(listViewDownCount)
		{
			this.DownCountArt = 'T';
			// Points are divided by three for display, e.g. 60 is shown as T20.
			this.DownCountDivider = 3;
			// No preferred finishes: BestOutListe stays null, so every triple finish counts as
			// preferred.
			this.OutListe = WerteListen.Get().Tribbles;
		}
	}
}
