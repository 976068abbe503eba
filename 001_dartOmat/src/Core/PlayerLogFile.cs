/*
 * Appends plain-text logs of check-out attempts and of player statistics to two temp files, and
 * opens them in an external program. Each instance owns a pair of log paths built from one
 * temp-file prefix. Each instance Write appends one framed entry to its log and stores that path
 * in fileName, which the parameterless Open later starts. The static Write instead dumps a
 * check-out ListView to a fresh random temp file and opens it at once. Write errors are caught and
 * shown through Notification.Error instead of being thrown to the caller.
 */
namespace dartOmat.Core
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.IO.Compression;
    using dartOmat.Game;
    using dartOmat.Logik;

    class PlayerLogFile
    {
        /// <summary>
        /// Starts as the deleted temp name. Each instance Write then overwrites it with the path it
        /// wrote, so Open() shows the latest log or reports that none exists yet.
        /// </summary>
        string fileName;
        string fileNamePlayerShootingCheckOut;
        string fileNamePlayerStatistic;

        public PlayerLogFile()
        {
            // GetTempFileName creates an empty file; the logs use it only as a unique name prefix,
            // so it is deleted again and Open() finds no file before the first write.
            this.fileName = Path.GetTempFileName();
            // The suffix is appended to the full temp path, extension included, so both logs share
            // its unique prefix and differ only in their co and dc markers.
            this.fileNamePlayerShootingCheckOut = this.fileName + "co.dartOmat.player.log.txt";
            this.fileNamePlayerStatistic = this.fileName + "dc.dartOmat.player.log.txt";
            File.Delete(this.fileName);
        }

        /// <summary>
        /// The finalizer deletes both logs at garbage collection. Failures are only printed, since a
        /// finalizer must not throw.
        /// </summary>
        ~PlayerLogFile()
        {
            try
            {
                File.Delete(fileNamePlayerShootingCheckOut);
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc);
            }
            try
            {
                File.Delete(fileNamePlayerStatistic);
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc);
            }
        }

        /// <summary>
        /// Appends one statistics entry between 60-dash rules. The StreamWriter is opened in append
        /// mode, so entries pile up across calls until the finalizer deletes the file. Each block
        /// written with an extra NewLine is followed by an empty line.
        /// </summary>
        public void Write(PlayerStatistic playerStatistic)
        {
            try
            {
                fileName = fileNamePlayerStatistic;
                using (TextWriter tw = new StreamWriter(fileName, true))
                {
                    tw.WriteLine(new String('-', 60) + tw.NewLine);
                    tw.WriteLine(playerStatistic.FormatValueAnalysis() + tw.NewLine);
                    tw.WriteLine(playerStatistic.FormatValueTotal() + tw.NewLine);
                    tw.WriteLine();
                    tw.WriteLine(playerStatistic.FormatAllShoots());
                    tw.WriteLine(playerStatistic.FormatForExcel());
                    tw.WriteLine(tw.NewLine + new String('-', 60) + tw.NewLine);
                    tw.Flush();
                    tw.Close();
                }
            }
            catch (Exception exc)
            {
                Notification.Error(exc.Message);
            }
        }

        /// <summary>
        /// Column 0 width 20 is the layout that GameDownCount.SetListView sets. Only with that
        /// layout do rows get a player ID prefix from ImageIndex, and cells get slashes turned into
        /// tabs and dashes dropped, so a cell 3/- becomes 3 followed by a tab. An empty collection
        /// writes only the two rules. The random file is not deleted by this class.
        /// </summary>
        public static void Write(ListView.ListViewItemCollection listViewCheckOutItems)
        {
            try
            {
                string tmp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + "list.txt");
                string winPlayer = null;

                using (TextWriter tw = new StreamWriter(tmp, true))
                {
                    tw.WriteLine(new String('-', 60) + tw.NewLine);
                    for (int lvi = 0; lvi < listViewCheckOutItems.Count; lvi++)
                    {
                        string text;
                        if (listViewCheckOutItems[0].ListView.Columns[0].Width == 20)
                        {
                            // The first light-green row gets a blank line above it and switches
                            // the prefix to "Sum " for that row and every row after it, since
                            // winPlayer is never reset.
                            if (listViewCheckOutItems[lvi].BackColor == Color.LightGreen && winPlayer == null)
                            {
                                tw.WriteLine();
                                winPlayer = "Sum ";
                            }
                            tw.Write(winPlayer + "Player ID:" + listViewCheckOutItems[lvi].ImageIndex + "\t");
                        }
                        foreach (ListViewItem.ListViewSubItem lvsi in listViewCheckOutItems[lvi].SubItems)
                        {
                            text = lvsi.Text;
                            if (listViewCheckOutItems[0].ListView.Columns[0].Width == 20)
                            {
                                text = text.Replace("/", "\t").Replace("-", string.Empty);
                            }
                            tw.Write(text + "\t");
                        }
                        tw.WriteLine();
                    }
                    tw.WriteLine(tw.NewLine + new String('-', 60) + tw.NewLine);
                    tw.Flush();
                    tw.Close();

                    // Runs after Close, so the text is complete on disk before the viewer starts.
                    Open(tmp);
                }
            }
            catch (Exception exc)
            {
                Notification.Error(exc.Message);
            }
        }

        /// <summary>
        /// Entry layout: the tip line from row 0, then the score, time and points line, then rows 1
        /// onward as the check-out list.
        /// </summary>
        public void Write(PlayerShootingCheckOut playerShooting)
        {
            try
            {
                fileName = fileNamePlayerShootingCheckOut;
                using (TextWriter tw = new StreamWriter(fileName, true))
                {
                    tw.WriteLine(new String('-', 60) + tw.NewLine);
                    tw.WriteLine(FormattedCorrectTip(playerShooting));
                    tw.WriteLine(FormattedShootScores(playerShooting));
                    FormattedCheckOutItems(tw, playerShooting);
                    tw.WriteLine(tw.NewLine + new String('-', 60) + tw.NewLine);
                    tw.Flush();
                    tw.Close();
                }
            }
            catch (Exception exc)
            {
                Notification.Error(exc.Message);
            }
        }

        private string FormattedShootScores(PlayerShootingCheckOut playerShooting)
        {
            return "Score: " + playerShooting.ShootOutScore +
                    "\t\t\tTime: " + playerShooting.SecondsForShoot +
                    "s\t\t\tPoints (Score/Time): " + playerShooting.PointsForShoot;
        }

        private string FormattedCorrectTip(PlayerShootingCheckOut playerShooting)
        {
            string txt;
            if (PlayerShootingCheckOut.IsCorrectTip(playerShooting.ListViewCheckOutItems))
            {
                txt = "Correct Tip";
            }
            else
            {
                txt = "Wrong Tip";
            }
            // Row 0 of the list is printed as the tip; its cells 1 to 3 are each padded by
            // FormatText and separated by three tabs.
            txt = txt + " for " + playerShooting.ShootOutScore + ": " +
                            FormatText(0, 1, playerShooting) + new String('\t', 3) + FormatText(0, 2, playerShooting) + new String('\t', 3) + FormatText(0, 3, playerShooting);
            return txt;
        }

        private void FormattedCheckOutItems(TextWriter textWriter, PlayerShootingCheckOut playerShooting)
        {
            textWriter.WriteLine(textWriter.NewLine + "Check Out List for " + playerShooting.ShootOutScore + ":");
            // Starts at 1 because row 0 is already printed as the tip line; with one row or none,
            // the heading stands alone.
            for (int i = 1; i < playerShooting.ListViewCheckOutItems.Count; i++)
            {
                textWriter.WriteLine(FormatText(i, 1, playerShooting) + new String('\t', 3) +
                                    FormatText(i, 2, playerShooting) + new String('\t', 3) +
                                    FormatText(i, 3, playerShooting));
                textWriter.Flush();
            }
        }

        /// <summary>
        /// Pads a cell to width 3, so "5" becomes "  5"; a lone dash, or a row that is not listed,
        /// becomes " - ".
        /// </summary>
        private static string FormatText(int item, int subItem, PlayerShootingCheckOut playerShooting)
        {
            // An index past the end yields a dash, so an empty list still prints three dashes in
            // the tip line. A missing sub-item is not guarded and throws, which the calling Write
            // catches and reports.
            string txt = item < playerShooting.ListViewCheckOutItems.Count ? playerShooting.ListViewCheckOutItems[item].SubItems[subItem].Text : "-";
            if (txt.Trim().Equals("-"))
            {
                return " - ";
            }

            // Math.Max leaves longer text such as 1000 unpadded and uncut.
            int blanks = Math.Max(0, 3 - txt.Length);
            return new String(' ', blanks) + txt;
        }

        private static void Open(string fileName)
        {
            try
            {
                // Before any instance Write, the path names the deleted temp file, so this branch
                // shows the info message instead.
                if (File.Exists(fileName))
                {
                    // Process.Start with a bare file path lets the shell open the log in the
                    // program associated with its extension.
                    Process.Start(fileName);
                }
                else
                {
                    Notification.Info("None Log-File created since now.");
                }
            }
            catch (Exception exc)
            {
                Notification.Error(exc.Message);
            }
        }

        /// <summary>
        /// Opens whichever log was written last; before any write there is none to open.
        /// </summary>
        public void Open()
        {
            Open(fileName);
        }
    }
}
