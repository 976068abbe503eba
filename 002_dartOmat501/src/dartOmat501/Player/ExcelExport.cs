/*
 * Resolves the statistics workbook path and manages the "Temp (Copies)" folder under the
 * application startup path. ExcelFileName picks a shared workbook or a per-player copy from
 * BaseSettings and the robot form. OpenTemp shows the folder in the shell. ClearTemp offers to
 * delete it once its files grow large.
 */
using System;

using System.IO;
using System.Windows.Forms;

using dartOmat.Core;

using dartOmat501.Logic;
using dartOmat501.Forms;

namespace dartOmat501.Player
{
    class ExcelExport
    {
        private static string defaultExcelFileName =
            Application.StartupPath + Path.DirectorySeparatorChar + "Mappe_Statistic2.xls";
        private static string excelFileName =
            Application.StartupPath + Path.DirectorySeparatorChar + "Mappe_Statistic2.xls";
        private static string pfadCopyTemp =
            Application.StartupPath + Path.DirectorySeparatorChar + "Temp (Copies)";

        public const string MAPPE_STATISTIC_NAME = "Mappe_Statistic2";

        /// <summary>
        /// Returns the shared workbook in two-player mode without the robot. It also returns it in
        /// robot mode when FormRoboter.Go().ExcelExport() is true. Otherwise the player-one name is
        /// inserted before ".xls": a player named X gives "Mappe_Statistic2.X.xls".
        /// </summary>
        protected static string ExcelFileName
        {
            get
            {
                if (BaseSettings.Go().TwoPlayer && !BaseSettings.Go().RoboterMode)
                {
                    return defaultExcelFileName;
                }
                else if (BaseSettings.Go().RoboterMode && FormRoboter.Go().ExcelExport())
                {
                    return defaultExcelFileName;
                }

                // Replace works on the whole path string, so every matching occurrence in it is
                // rewritten, not only the file name.
                return excelFileName.Replace(MAPPE_STATISTIC_NAME + ".xls", MAPPE_STATISTIC_NAME + "." + BaseSettings.Go().PlayerOneName + ".xls");
            }
        }

        protected static string PfadCopyTemp
        {
            get
            {
                return pfadCopyTemp;
            }
        }

        public static void OpenTemp()
        {
            try
            {
                if (Directory.Exists(PfadCopyTemp))
                {
                    // Passing a directory path to Process.Start opens it through the shell. Any
                    // exception here is swallowed by the empty catch.
                    System.Diagnostics.Process.Start(PfadCopyTemp);
                }
                else
                {
                    Notification.Info("Es wurde noch kein Temp-Verzeichnis angelegt.");
                }
            }
            catch { }
        }

        public static void ClearTemp()
        {
            if (Directory.Exists(PfadCopyTemp))
            {
                DirectoryInfo tempInfo = new DirectoryInfo(PfadCopyTemp);

                Int64 sizeInBytes = 0;
                // Ordner auf 200MB prüfen
                foreach (FileInfo localFileInfo in tempInfo.GetFiles())
                {
                    sizeInBytes += localFileInfo.Length;
                }
                // Integer division by 1,000,000 truncates. 200,999,999 bytes gives 200, which does
                // not exceed the limit. At least 201,000,000 bytes are needed before the user is
                // asked.
                Int64 sizeInMB = sizeInBytes / 1000000;

                if (sizeInMB > 200 && Notification.Question("Im Ordner Temp (Copies) wird mehr als 200MB Speicher belegt. Wenn diese Dateien nicht mehr benötigt werden, wird empfohlen diesen zu löschen oder neu zu organisieren." + System.Environment.NewLine + System.Environment.NewLine + "Soll der Ordner jetzt vollständig gelöscht werden?") == DialogResult.Yes)
                {
                    try
                    {
                        // Recursive delete removes the folder itself and everything in it.
                        // Whatever is left after a failed delete stays on disk, and the error text
                        // is shown.
                        tempInfo.Delete(true);
                    }
                    catch (Exception e)
                    {
                        Notification.Error(e.ToString());
                    }
                }
            }
        }
    }
}
