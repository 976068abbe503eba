/*
 * Lists ways to finish a remaining score in a ListView, one row per path: start value, first dart
 * (or "-"), second dart, and a finishing field. Subclasses must set OutListe, DownCountArt and
 * DownCountDivider before Run, because every pass reads them. Run stores the score, and
 * RunDownCounts reads a tip from row 0, then tries single plus finish, triple plus finish, triple
 * plus single plus finish, and triple plus triple plus finish. Each found path goes through
 * FuelleListViewDownCount. That method shades rows whose finish is in BestOutListe and marks row 0
 * when a row equals the tip.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace dartOmat.Logik
{
	/// <summary>
	/// DownCount
	/// </summary>
	internal abstract class DownCount
	{
		/// <summary>
		/// Score being counted down; replaced on every Run.
		/// </summary>
		private int downCountWert;
		private ArrayList bestOutListe;
		private ArrayList outListe;
		private ListView listViewDownCount;
		/// <summary>
		/// Letter put before the finishing field's number, and trimmed off again before parsing it
		/// back.
		/// </summary>
		private char downCountArt;
		/// <summary>
		/// Converts finishing points to the field number shown and back again.
		/// </summary>
		private int downCountDivider;
		/// <summary>
		/// Reset by Run and set only when a row got the best-out shading; RunDownCounts reads it at
		/// the end.
		/// </summary>
		private bool bestOutSetted;
		/// <summary>
		/// Texts of row 0 joined together, or null when row 0 has no Tag.
		/// </summary>
		private string tip;

		protected ArrayList OutListe
		{
			get { return outListe; }
			set { outListe = value; }
		}

		protected ArrayList BestOutListe
		{
			get { return bestOutListe; }
			set { bestOutListe = value; }
		}

		private Color colorListViewDownCountBaseValue = SystemColors.Info;

		protected Color ColorListViewDownCountBaseValue
		{
			get { return colorListViewDownCountBaseValue; }
			set { colorListViewDownCountBaseValue = value; }
		}

		protected ListView ListViewDownCount
		{
			get { return listViewDownCount; }
			set { listViewDownCount = value; }
		}

		protected char DownCountArt
		{
			get { return downCountArt; }
			set { downCountArt = value; }
		}

		protected int DownCountDivider
		{
			get { return downCountDivider; }
			set { downCountDivider = value; }
		}

		public DownCount(ListView listViewDownCount)
		{
			this.listViewDownCount = listViewDownCount;
		}

		public void Run(int downCountWert)
		{
			this.bestOutSetted = false;
			this.downCountWert = downCountWert;
			RunDownCounts();
		}

		protected void FuelleListViewDownCount(string startWert, string erste, string zweite, string dritte)
		{
			ListViewItem listViewItem = new ListViewItem(new string[] { startWert, erste, zweite, dritte }, -1, Color.Empty, this.colorListViewDownCountBaseValue, null);
			// Without this, the list would ignore each subitem's BackColor, and the PowderBlue
			// shading would not show.
			listViewItem.UseItemStyleForSubItems = false;
			BackColorIsNotInBestOutListe(dritte, listViewItem);
			// Runs before Add, so the Items[0] it colors is the first row already in the list, not
			// the new one.
			vergleicheMitTip(startWert + erste + zweite + dritte, dritte);
			listViewDownCount.Items.Add(listViewItem);
		}

		private void BackColorIsNotInBestOutListe(string dritte, ListViewItem listViewItem)
		{
			// Example: "D16" becomes 16, times divider 2 gives 32 points, which is then looked up
			// in BestOutListe.
			int outValue = int.Parse(dritte.TrimStart(this.downCountArt)) * this.downCountDivider;
			if (this.bestOutListe != null && !IsNotInBestOutListe(outValue))
			{
				foreach (ListViewItem.ListViewSubItem subItem in listViewItem.SubItems)
				{
					subItem.BackColor = Color.PowderBlue;
					this.bestOutSetted = true;
				}
			}
		}

		private void RunDownCounts()
		{
			erzeugeTip();
			bool goOn = DownCountSingle();
			// The triple pass runs whether or not a preferred single-dart finish was found. The
			// three-dart passes run only while goOn still holds after it, and the triple-triple
			// pass only while the triple-single pass found no finish.
			goOn = DownCountTrible(goOn);
			if (goOn)
			{
				if (goOn)
				{
					goOn = DownCountTribbleSingle();
					if (goOn)
					{
						goOn = DownCountTribbleTribble();
					}
				}
			}
			// Row 0 turns light blue as well when the suggestion did not end on a preferred double
			// but another listed row did.
			if (this.listViewDownCount.Items.Count > 0 && this.listViewDownCount.Items[0].BackColor == Color.LightGreen && ! this.bestOutSetted)
			{
				// Reached only when no row added in this run got the PowderBlue best-out shading.
				this.listViewDownCount.Items[0].BackColor = Color.LightBlue;
			}
		}

		private void vergleicheMitTip(string wert, string dritte)
		{
			if (wert.Equals(tip))
			{
				int outValue = int.Parse(dritte.TrimStart(this.downCountArt)) * this.downCountDivider;
				if (this.bestOutListe != null && ! IsNotInBestOutListe(outValue))
				{
					listViewDownCount.Items[0].BackColor = Color.LightBlue;
				}
				else
				{
					listViewDownCount.Items[0].BackColor = Color.LightGreen;
				}
			}
		}

		private void erzeugeTip()
		{
			tip = null;
			if (this.listViewDownCount.Items.Count > 0
				&& this.listViewDownCount.Items[0].Tag != null
				&& this.listViewDownCount.Items[0].Tag.ToString().Length > 0)
			{
				foreach (ListViewItem.ListViewSubItem subitem in this.listViewDownCount.Items[0].SubItems)
				{
					// Built the same way as the startWert + erste + zweite + dritte key in
					// FuelleListViewDownCount, so a row with the same texts matches it.
					tip += subitem.Text;
				}
			}
		}

		/// <summary>
		/// Returns false when BestOutListe is null, so the passes then treat every finish as
		/// preferred and stop early.
		/// </summary>
		private bool IsNotInBestOutListe(int outValue)
		{
			if (this.bestOutListe != null && ! this.bestOutListe.Contains(outValue))
			{
				return true;
			}
			return false;
		}

		private bool DownCountSingle()
		{
			bool goOn = true;
			foreach (int single in WerteListen.Get().Singles)
			{
				if (this.outListe.Contains(downCountWert - single))
				{
					// Example: for a score of 50 with single 10, if 40 is in OutListe the row
					// reads "50", "-", "10", "D20".
					FuelleListViewDownCount(this.downCountWert.ToString(), "-", single.ToString(), this.downCountArt.ToString() + ((downCountWert - single) / this.downCountDivider));
					if (goOn)
					{
						// Once a finish from BestOutListe is found, goOn stays false for all later
						// singles.
						goOn = IsNotInBestOutListe(downCountWert - single);
					}
				}
			}
			return goOn;
		}

		private bool DownCountTrible(bool goOn)
		{
			bool reGoOn = goOn;
			ArrayList hitReverse = new ArrayList();
			foreach (int trible in WerteListen.Get().Tribbles)
			{
				// Dividing the triple's points by 3 gives the field, so 60 is shown as "T20".
				if (this.outListe.Contains(downCountWert - trible)
					&& HitReverseCheck("T" + trible / 3, this.downCountArt.ToString() + ((downCountWert - trible) / this.downCountDivider), ref hitReverse))
				{
					FuelleListViewDownCount(this.downCountWert.ToString(), "-", "T" + trible / 3, this.downCountArt.ToString() + ((downCountWert - trible) / this.downCountDivider));
					reGoOn = false;
				}
			}
			return reGoOn;
		}

		/// <summary>
		/// Records the pair in reversed order, so a later pair with the same two parts swapped
		/// returns false and is not listed.
		/// </summary>
		private static bool HitReverseCheck(string first, string second, ref ArrayList hitReverse)
		{
			string key = first + second;
			if (hitReverse.Contains(key))
			{
				return false;
			}
			hitReverse.Add(second + first);
			return true;
		}

		/// <summary>
		/// Registers four orderings of the three parts, so a later key equal to one of them returns
		/// false. The key itself and first + third + second are not registered.
		/// </summary>
		private static bool HitFullCheck(string first, string second, string third, ref ArrayList hitFull)
		{
			ArrayList reverses = new ArrayList();
			reverses.Add(second + third + first);
			reverses.Add(third + second + first);
			reverses.Add(second + first + third);
			reverses.Add(third + first + second);

			string key = first + second + third;
			if (hitFull.Contains(key))
			{
				return false;
			}
			foreach (string reverse in reverses)
			{
				hitFull.Add(reverse);
			}
			return true;
		}

		private bool DownCountTribbleTribble()
		{
			bool goOn = true;
			ArrayList hitReverse1 = new ArrayList();
			ArrayList hitReverse2 = new ArrayList();
			ArrayList hitFull = new ArrayList();

			foreach (int trible1 in WerteListen.Get().Tribbles)
			{
				foreach (int trible2 in WerteListen.Get().Tribbles)
				{
					// A row needs a finish in OutListe and must pass both pair checks and the
					// three-part check, which drop swapped-order duplicates.
					if (this.outListe.Contains(downCountWert - trible1 - trible2)
						&& HitReverseCheck("T" + trible1 / 3, "T" + trible2 / 3, ref hitReverse1)
						&& HitReverseCheck("T" + trible2 / 3, this.downCountArt.ToString() + ((downCountWert - trible1 - trible2) / this.downCountDivider), ref hitReverse2)
						&& HitFullCheck("T" + trible1 / 3, "T" + trible2 / 3, this.downCountArt.ToString() + ((downCountWert - trible1 - trible2) / this.downCountDivider), ref hitFull))
					{
						FuelleListViewDownCount(this.downCountWert.ToString(), "T" + trible1 / 3, "T" + trible2 / 3, this.downCountArt.ToString() + ((downCountWert - trible1 - trible2) / this.downCountDivider));
						goOn = false;
					}
				}
			}
			return goOn;
		}

		private bool DownCountTribbleSingle()
		{
			bool goOn = true;
			ArrayList hitReverse = new ArrayList();
			foreach (int trible in WerteListen.Get().Tribbles)
			{
				foreach (int single in WerteListen.Get().Singles)
				{
					// Only the triple and the finish are checked for repeats; the single in
					// between is not part of the key.
					if (this.outListe.Contains(downCountWert - trible - single)
						&& HitReverseCheck("T" + trible / 3, this.downCountArt.ToString() + ((downCountWert - trible - single) / this.downCountDivider), ref hitReverse))
					{
						FuelleListViewDownCount(this.downCountWert.ToString(), "T" + trible / 3, single.ToString(), this.downCountArt.ToString() + ((downCountWert - trible - single) / this.downCountDivider));
						goOn = false;
					}
				}
			}
			return goOn;
		}
	}
}
