/*
 * Exports match statistics into a copy of a workbook through Excel interop and then copies that
 * copy back over the original. Init copies ExcelFileName to a uniquely named temp file, opens it
 * in a new Excel instance and maps every worksheet whose name starts with Player. AddGame,
 * AddRounds and AddMatch write tab-separated values into the first sheet whose name starts with
 * Game, Round or Match. AddPlayer writes into a mapped Player sheet. Close saves the copy, quits
 * Excel and copies the file back. Every step logs to the wait form, so Init must succeed before
 * any Add method is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using dartOmat.Core;
using dartOmat501.Forms;


namespace dartOmat501.Player
{
    class ExcelExport501 : ExcelExport
    {
        const int STEPS = 9;        // Anzahl der vorgesehenen Schritte für die Anzeige im WaitFenster
        const int STEPS_PLAYER = 4; // Anzahl der vorgesehenen Schritte je Spieler

        string excelCopyFileName;

        /// <summary>
        /// These interop objects stay open across Init, the Add calls and Close. Close sets each
        /// one to null once it has saved or quit it.
        /// </summary>
        Excel.Application objApp;
        Excel.Workbook objBook;
        Excel.Workbooks objBooks;

        /// <summary>
        /// Enumerates the worksheets of the opened copy. Each scanning method calls Reset first, so
        /// every scan begins at the first sheet.
        /// </summary>
        System.Collections.IEnumerator worksheetsEnumerator;
        /// <summary>
        /// Becomes true only after the copy is opened and enumerated. Close copies the temp file
        /// back over the original only when it is true.
        /// </summary>
        bool initOk = false;

        ExcelExportWaitForm excelExportWaitForm = null;

        /// <summary>
        /// AddRound's fallback column when neither block matches. It is 0 until the first fallback,
        /// then holds 1 or 10.
        /// </summary>
        int setRoundColIndex;
        /// <summary>
        /// Tells AddRound which empty block to claim: 1 at first, 10 once column 1 has been
        /// claimed.
        /// </summary>
        int activeColIndex = 1;

        /// <summary>
        /// DoEvents processes pending window messages, so the form appears before the long Excel
        /// work blocks the UI thread.
        /// </summary>
        private void ShowExcelExportWaitForm()
        {
            excelExportWaitForm = new ExcelExportWaitForm();
            excelExportWaitForm.Show();
            System.Windows.Forms.Application.DoEvents();
        }

        internal ExcelExport501()
        {
        }

        /// <summary>
        /// Kapselung Excel öffnen
        /// </summary>
        public static void Open()
        {
            // Starts a process for the workbook file. A missing file does nothing, and a failed
            // start is shown as an error.
            try
            {
                if (File.Exists(ExcelFileName))
                {
                    System.Diagnostics.Process.Start(ExcelFileName);
                }
            }
            catch (Exception ex)
            {
                Notification.Error(ex.ToString());
            }
        }

        /// <summary>
        /// On any failure, Init closes the wait form if it was shown and rethrows. initOk then
        /// stays false, so a later Close does not copy anything back over the original.
        /// </summary>
        public void Init()
        {
            try
            {
                initOk = false;

                if (!File.Exists(ExcelFileName))
                {
                    throw new FileNotFoundException("'" + ExcelFileName + "' wurde nicht gefunden. Diese muss in dem angegebenen Verzeichnis unter diesem Namen vorhanden sein.");
                }

                ShowExcelExportWaitForm();
                // With two players the form expects 9 + 4 × 2 = 17 steps; with one player it
                // expects 9 + 4 = 13.
                excelExportWaitForm.StepsToPerform(STEPS + (STEPS_PLAYER * (dartOmat501.Logic.BaseSettings.Go().TwoPlayer ? 2 : 1)));

                if (!Directory.Exists(PfadCopyTemp))
                {
                    Directory.CreateDirectory(PfadCopyTemp);
                }

                // existierende Temp Datei suchen / anlegen
                do
                {
                    // The name joins two random file names under PfadCopyTemp and is rebuilt while
                    // a file with that name exists, so an earlier temp copy is never replaced.
                    excelCopyFileName = PfadCopyTemp + Path.DirectorySeparatorChar + "Mappe_Statistic2." + new FileInfo(Path.GetRandomFileName()).Name + new FileInfo(Path.GetRandomFileName()).Name + ".xls";
                }
                while (File.Exists(excelCopyFileName));

                // Copies without the overwrite flag; the loop above has already made sure the
                // target does not exist.
                File.Copy(ExcelFileName, excelCopyFileName); // Excel Datenmappe temporär für den Export kopieren

                excelExportWaitForm.AddInfo("Kopie erzeugt: " + excelCopyFileName);

                // Starts a separate Excel instance, which Close later quits.
                objApp = new Excel.ApplicationClass();
                objBooks = objApp.Workbooks;
                // Opens the copy, not the original, so the original stays untouched until Close
                // copies the copy back. The Type.Missing arguments leave Open's optional
                // parameters at their defaults.
                objBook = objBooks.Open(excelCopyFileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                   Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                   Type.Missing, Type.Missing, Type.Missing); // !neue Excel Kopie öffnen

                worksheetsEnumerator = objBook.Worksheets.GetEnumerator();

                excelExportWaitForm.AddInfo("Mappe_Statistic2.xls Kopie geöffnet (" + excelCopyFileName + ")");

                initOk = true;

                // Player sheets are mapped only once, here. AddPlayer and SearchPlayerWorksheet
                // work from that map afterwards.
                DetectPlayers();
            }
            catch (Exception e)
            {
                if (excelExportWaitForm != null)
                {
                    excelExportWaitForm.InitClose();
                }
                throw e;
            }
        }

        /// <summary>
        /// Dictionary mit allen Player Worksheets der gfd Tabelle füllen
        /// </summary>
        private void DetectPlayers()
        {
            // A sheet name split on '_' into more than one part is keyed by its last part, so
            // Player_12 gets key 12. A plain name gets "Player" plus the current entry count, such
            // as Player0. A duplicate key makes Dictionary.Add throw, and that exception reaches
            // Init's catch.
            string infoText = string.Empty;
            worksheetsEnumerator.Reset();
            while (worksheetsEnumerator.MoveNext())
            {
                Excel.Worksheet objWorkSheet = (Excel.Worksheet)worksheetsEnumerator.Current;
                if (objWorkSheet.Name.StartsWith("Player"))
                {
                    //detect player
                    if (!infoText.Equals(string.Empty))
                    {
                        // Each new entry is put in front of the earlier text, so the message lists
                        // the sheets in reverse order of discovery.
                        infoText = Environment.NewLine + infoText;
                    }

                    string[] strs = objWorkSheet.Name.Split('_');
                    if (strs.Length > 1)
                    {
                        infoText = "Spieler '" + strs[strs.Length - 1] + "' gefunden (" + objWorkSheet.Name + ")" + infoText;
                        worksheetsPlayer.Add(strs[strs.Length - 1], objWorkSheet);
                    }
                    else
                    {
                        infoText = "Spieler '" + objWorkSheet.Name + "' gefunden" + infoText;
                        worksheetsPlayer.Add(("Player" + worksheetsPlayer.Count), objWorkSheet); // !Falls der Spieler im Dataset keine Id hat begint der key immer mit Player0
                    }
                }
            }

            excelExportWaitForm.AddInfo(infoText);
        }

        /// <summary>
        /// Temp Excel Tabelle speichern und Instance schließen,
        /// falsl möglich wird versucht die Temp Tabelle unter dem Orginal speichern
        /// </summary>
        public void Close()
        {
            // Each stage catches its own exception and logs it, so a failed save still lets Excel
            // be quit and the file be copied. The finally block always closes the wait form.
            try
            {
                string text = string.Empty;

                #region Book speichern Close

                if (objBook != null)
                {
                    string tableName = null;
                    try
                    {
                        tableName = objBook.Name;
                        excelExportWaitForm.AddInfo("'" + tableName + "' speichern und schließen");
                        objBook.Save();
                        objBook.Close(Type.Missing, Type.Missing, Type.Missing);
                        text = "OK: '" + tableName + "' gespeichert und geschlossen";
                        objBook = null;

                    }
                    catch (Exception e)
                    {
                        text = "ERROR:" + ((tableName != null) ? (" '" + tableName + "'") : string.Empty) + " (" + e.Message + ")";
                    }

                    excelExportWaitForm.AddInfo(text);

                }

                #endregion

                #region Excel Close

                if (objApp != null)
                {
                    try
                    {
                        objApp.Quit();
                        objApp = null;
                        text = "Excel Application geschlossen";
                    }
                    catch (Exception e)
                    {
                        text = "ERROR: Excel schließen fehlgeschlagen (" + e.Message + ")";
                    }

                    excelExportWaitForm.AddInfo(text);
                }

                #endregion

                // Datei sichern (kkopiere temporäre Mappe zur Orginal Mappe (Mappe_Statistic2.xls) )
                while (true)
                {
                    // Retries copying back over the original until it succeeds or the user answers
                    // No. When initOk is false, the loop exits immediately without copying. After
                    // a No, the exported data exists only in the temp file named in the message.
                    try
                    {
                        if (initOk)
                        {
                            File.Copy(excelCopyFileName, ExcelFileName, true);
                            excelExportWaitForm.AddInfo("Orginal-Mappe erfolgreich aktualisiert");
                        }
                        break;
                    }
                    catch (Exception e)
                    {
                        string meldung = "Fehler beim Kopieren der Temp-Excel Datei zum Orginal. Bitte überprüfen ob die Datei \"MappeStatistic.xsl\" geöffnet ist und diese ggf. schließen. Kopiervorgang wiederholen?" + Environment.NewLine + Environment.NewLine + e.ToString() + Environment.NewLine + Environment.NewLine + "(Bei Nein: Match gespeichert in Temp-Datei \"" + excelCopyFileName + "\")";
                        if (Notification.Question(meldung) == System.Windows.Forms.DialogResult.No)
                        {
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (excelExportWaitForm != null)
                {
                    excelExportWaitForm.InitClose();
                }
            }

        }

        /// <summary>
        /// Maps player ids, or PlayerN keys for sheets without an id, to their worksheets.
        /// DetectPlayers fills it, and AddPlayer removes an entry when dontCareForPlayerId is set.
        /// </summary>
        Dictionary<string, Excel.Worksheet> worksheetsPlayer = new Dictionary<string, Excel.Worksheet>();

        /// <summary>
        /// Uses the keys built in DetectPlayers, so a sheet named Player_7 matches id "7".
        /// </summary>
        public bool SearchPlayerWorksheet(string playerId)
        {
            if (worksheetsPlayer.ContainsKey(playerId))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes into the sheet keyed by playerId. When dontCareForPlayerId is set, it writes into
        /// the first sheet the dictionary yields and then removes it, so the next such call gets a
        /// different sheet. When no sheet fits, text stays empty and an empty line is logged.
        /// </summary>
        public void AddPlayer(string playerId, string tabSeperatedInsertRow, bool dontCareForPlayerId)
        {
            string text = string.Empty;

            System.Collections.IDictionaryEnumerator workSheetDictionaryEnumerator = worksheetsPlayer.GetEnumerator();
            workSheetDictionaryEnumerator.Reset();

            string suitableWorkSheetKey = null;
            while (workSheetDictionaryEnumerator.MoveNext())
            {
                Excel.Worksheet objWorkSheet = (Excel.Worksheet)workSheetDictionaryEnumerator.Value;
                if (((string)workSheetDictionaryEnumerator.Key).Equals(playerId) || dontCareForPlayerId)
                {
                    suitableWorkSheetKey = (string)workSheetDictionaryEnumerator.Key;
                    #region //.. AddData Player .. //

                    try
                    {
                        AddPlayer(objWorkSheet, tabSeperatedInsertRow);
                        text = "Spieler '" + playerId + "' Daten hinzugefügt (" + objWorkSheet.Name + ")";
                    }
                    catch (Exception e)
                    {
                        text = "ERORROR: Spieler Daten '" + playerId + "' (" + e.Message + ")";
                    }
                    break;
                    #endregion

                }
            }

            workSheetDictionaryEnumerator = null;

            if (dontCareForPlayerId && suitableWorkSheetKey != null)
            {
                worksheetsPlayer.Remove(suitableWorkSheetKey);
            }

            excelExportWaitForm.AddInfo(text);
        }

        /// <summary>
        /// Writes only into the first sheet whose name starts with Game. If no sheet matches,
        /// nothing is written and an empty message is logged.
        /// </summary>
        public void AddGame(string tabSeperatedInsertRow)
        {
            string text = string.Empty;


            worksheetsEnumerator.Reset();
            while (worksheetsEnumerator.MoveNext())
            {
                Excel.Worksheet objWorkSheet = (Excel.Worksheet)worksheetsEnumerator.Current;
                if (objWorkSheet.Name.StartsWith("Game"))
                {
                    #region //.. AddData Rounds .. //

                    try
                    {
                        AddGame(objWorkSheet, tabSeperatedInsertRow);
                        text = "Spiel Daten hinzugefügt (" + objWorkSheet.Name + ")";
                    }
                    catch (Exception e)
                    {
                        text = "ERORROR: Spiel Daten (" + e.Message + ")";
                    }
                    break;
                    #endregion
                }
            }

            excelExportWaitForm.AddInfo(text);
        }

        /// <summary>
        /// Scans like AddGame but for the first Round sheet. The player id then selects the column
        /// block within that sheet.
        /// </summary>
        public void AddRounds(string playerId, string tabSeperatedInsertRow)
        {
            string text = string.Empty;

            worksheetsEnumerator.Reset();
            while (worksheetsEnumerator.MoveNext())
            {
                Excel.Worksheet objWorkSheet = (Excel.Worksheet)worksheetsEnumerator.Current;
                if (objWorkSheet.Name.StartsWith("Round"))
                {
                    #region //.. AddData Rounds .. //

                    try
                    {
                        AddRound(playerId, objWorkSheet, tabSeperatedInsertRow);
                        text = "Runden Daten '" + playerId + "' hinzugefügt (" + objWorkSheet.Name + ")";
                    }
                    catch (Exception e)
                    {
                        text = "ERORROR: Runden Daten '" + playerId + "' (" + e.Message + ")";
                    }
                    break;
                    #endregion
                }
            }

            excelExportWaitForm.AddInfo(text);
        }

        /// <summary>
        /// Writes the tab-separated values down column col from row 1, one value per row. For
        /// example, "a\tb" with col 3 puts a in row 1 and b in row 2 of column 3. When clear is
        /// true the whole sheet is wiped first, so only calls with false keep earlier columns.
        /// </summary>
        public void AddMatch(string tabSeperatedInsertRow, int col, bool clear)
        {
            string text = string.Empty;

            worksheetsEnumerator.Reset();
            while (worksheetsEnumerator.MoveNext())
            {
                Excel.Worksheet objWorkSheet = (Excel.Worksheet)worksheetsEnumerator.Current;
                if (objWorkSheet.Name.StartsWith("Match"))
                {
                    #region caseMatches

                    if (clear == true)
                    {
                        try
                        {
                            objWorkSheet.Cells.Clear();
                        }
                        catch (Exception e)
                        {
                            text = "ERROR: Match Daten (" + e.Message + ")";
                            break;
                        }
                    }

                    // rows[0] also names the entry in the log. A failed cell only changes the
                    // message, and the loop goes on with the next value.
                    string[] rows = tabSeperatedInsertRow.Split('\t');
                    text = "Match Daten ( '" + rows[0] + "' Spalte " + col + ") hinzugefügt";
                    int i;
                    for (i = 0; i < rows.Length; i++)
                    {
                        try
                        {
                            ((Excel.Range)objWorkSheet.Cells[(1 + i), col]).Value2 = rows[i];
                        }
                        catch (Exception e)
                        {
                            text = "ERROR: Match Daten ( '" + rows[0] + "' Spalte " + col + ") (" + e.Message + ")";
                        }
                    }
                    break;
                    #endregion
                }
            }

            excelExportWaitForm.AddInfo(text);
        }

        /// <summary>
        /// Chooses a block that starts at column 1 or column 10. A block is taken if its first cell
        /// reads "Player:" plus the id, or if that cell is empty and activeColIndex points at it;
        /// claiming column 1 this way moves activeColIndex to 10. For example, on an empty sheet
        /// the first player gets column 1. A second player then gets column 10, as long as that
        /// player's id does not match the text in column 1's first cell.
        /// </summary>
        private void AddRound(string playerId, Excel.Worksheet workSheet, string tabSeperatedInsertRow)
        {
            #region //.. AddData Rounds.. //

            object row = 1;
            object setRoundCol = -1;

            if ((((Excel.Range)workSheet.Cells[1, 1]).Value2 != null && ((Excel.Range)workSheet.Cells[1, 1]).Value2.ToString().Equals("Player:" + playerId)) || (((Excel.Range)workSheet.Cells[1, 1]).Value2 == null && activeColIndex == 1)) //Col 1
            {
                setRoundCol = 1;
                activeColIndex = 10;
            }
            else if ((((Excel.Range)workSheet.Cells[1, 10]).Value2 != null && ((Excel.Range)workSheet.Cells[1, 10]).Value2.ToString().Equals("Player:" + playerId)) || (((Excel.Range)workSheet.Cells[1, 10]).Value2 == null && activeColIndex == 10)) //Col 10
            {
                setRoundCol = 10;
            }
            if (setRoundCol.Equals(-1))
            {
                // When neither block fits, a setRoundColIndex of 0 gives column 1 and stores 1,
                // and any other value gives column 10 and stores 10. Unmatched calls therefore use
                // 1, then 10, 10, and so on.
                setRoundCol = ((setRoundColIndex == 0) ? 1 : 10);
                setRoundColIndex = Convert.ToInt16(setRoundCol);
            }
            // Moves down to the first empty row of the chosen column, so new rounds go below
            // earlier ones.
            while (((Excel.Range)workSheet.Cells[row, setRoundCol]).Value2 != null)
            {
                row = (int)row + 1;
            }

            ((Excel.Range)workSheet.Cells[row, 18]).Value2 = DateTime.Now.ToShortDateString();

            // The current date goes into column 18 of that first free row. Newlines are turned
            // into '>' before splitting, so any '>' in the input also starts a new row. For
            // example, "a\tb" + newline + "c" writes a and b in one row and c in the next.
            if (tabSeperatedInsertRow != null)
            {
                string strRows = tabSeperatedInsertRow.Replace(System.Environment.NewLine, ">");
                foreach (string strRow in strRows.Split('>'))
                {
                    string[] cols = strRow.Split('\t');
                    int j;
                    for (j = 0; j < cols.Length; j++)
                    {
                        ((Excel.Range)workSheet.Cells[row, (int)setRoundCol + j]).Value2 = cols[j];
                    }
                    row = (int)row + 1;
                }
            }
            #endregion
        }

        private void AddGame(Excel.Worksheet workSheet, string tabSeperatedInsertRow)
        {
            // Starts at row 3 and stops at the first pair of empty rows in column 1, so a single
            // blank row between entries is passed over. For example, with rows 3–5 filled, 6
            // empty, 7 filled and 8–9 empty, writing starts at row 8.
            object row = 3;
            object col = 1;

            #region //.. AddData Rounds.. //

            while (((Excel.Range)workSheet.Cells[row, col]).Value2 != null || ((Excel.Range)workSheet.Cells[(int)row + 1, col]).Value2 != null)
            {
                // hintereinanderfolgende freie Zeilen suchen
                row = (int)row + 1;
            }

            if (tabSeperatedInsertRow != null)
            {
                string strRows = tabSeperatedInsertRow.Replace(System.Environment.NewLine, ">");
                foreach (string strRow in strRows.Split('>'))
                {
                    string[] cols = strRow.Split('\t');
                    int j;
                    for (j = 0; j < cols.Length; j++)
                    {
                        ((Excel.Range)workSheet.Cells[row, j + 1]).Value2 = cols[j];
                    }
                    row = (int)row + 1;
                }
            }
            #endregion
        }

        /// <summary>
        /// Appends a single row. It finds the first empty cell in column 1 from row 3 and writes
        /// the values to the right starting at column 1. Newlines are not treated as row breaks
        /// here, and each occupied cell it passes is echoed to the console.
        /// </summary>
        private void AddPlayer(Excel.Worksheet workSheet, string tabSeperatedInsertRow)
        {
            object row = 3;
            object col = 1;

            #region //.. AddData Rounds.. //

            while (((Excel.Range)workSheet.Cells[row, col]).Value2 != null)
            {
                Console.WriteLine(((Excel.Range)workSheet.Cells[row, col]).Value2.ToString());

                row = (int)row + 1;
            }

            string[] cols = tabSeperatedInsertRow.Split('\t');
            int j;
            for (j = 0; j < cols.Length; j++)
            {
                ((Excel.Range)workSheet.Cells[row, j + 1]).Value2 = cols[j];
            }

            #endregion
        }
    }
}
