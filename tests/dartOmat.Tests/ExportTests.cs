/*
 * Plays a whole 501 leg in dartOmat501's MainFrame and checks what finishing it writes: the
 * workbook's sheets, a copy in the Temp (Copies) folder and the player log. In the workbook tests,
 * WorkbookIn first points ExcelExport's private static path fields at a fresh temp folder. PlayLeg
 * then enters the NineDarter visits through Drive.Visit, which the players take in turn. Sheet and
 * Cell reopen the workbook through the Excel types and read single cells. Windows that the export
 * opens are answered or closed by Drive.Closing.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dartOmat501.Forms;
using dartOmat501.Logic;
using dartOmat501.Player;
using Xunit;

namespace dartOmat.Tests
{
    public class ExportTests
    {
        // Player 1 starts and checks out 141 with his ninth dart; player 2 scores 60 twice.
        static readonly string[][] NineDarter =
        {
            new[] { "T20", "T20", "T20" }, new[] { "20", "20", "20" },
            new[] { "T20", "T20", "T20" }, new[] { "20", "20", "20" },
            new[] { "T20", "T19", "D12" },
        };

        static void PlayLeg(MainFrame frame)
        {
            // The visits alternate, with player 1 first: 180, 60, 180, 60, and then T20 T19 D12,
            // which makes 60 + 57 + 24 = 141 and checks out the 501 - 360 = 141 left.
            foreach (string[] visit in NineDarter)
                Drive.Visit(frame, visit);
        }

        /// <summary>
        /// The workbook and the "Temp (Copies)" folder sit beside the exe; the test runner's exe is
        /// elsewhere, so they are pointed at a fresh folder holding a copy of the given workbook.
        /// </summary>
        static string WorkbookIn(string workbookText)
        {
            // A random subfolder keeps each test's workbook and copies apart from other tests and
            // earlier runs.
            string dir = Path.Combine(Path.GetTempPath(), "dartOmat.Tests.export", Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Mappe_Statistic2.xls");
            File.WriteAllText(file, workbookText);
            // Both the default and the current workbook name are set to the copy.
            foreach (string field in new[] { "defaultExcelFileName", "excelFileName" })
                typeof(ExcelExport).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, file);
            // The temp folder is only named here, not created; the start-up test creates it
            // itself.
            typeof(ExcelExport).GetField("pfadCopyTemp", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Path.Combine(dir, "Temp (Copies)"));
            return file;
        }

        static Excel.Worksheet Sheet(string workbookFile, string name)
        {
            // Opens the workbook anew on each call, so a sheet shows what the export saved; a name
            // that matches no sheet throws ArgumentException.
            foreach (Excel.Worksheet sheet in new Excel.ApplicationClass().Workbooks.Open(workbookFile).Worksheets)
                if (sheet.Name == name)
                    return sheet;
            throw new ArgumentException(name);
        }

        static object Cell(Excel.Worksheet sheet, int row, int column)
        {
            // Value2 is the cell's raw value; the asserts compare it with strings, numbers
            // included.
            return ((Excel.Range)sheet.Cells[row, column]).Value2;
        }

        [Fact]
        public void FinishedMatchIsExportedIntoTheWorkbookAndANewMatchStarts()
        {
            // Starts from the workbook that lies beside the test assembly.
            string workbook = WorkbookIn(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mappe_Statistic2.xls")));
            using (MainFrame frame = new MainFrame())
            {
                PlayLeg(frame);
                Control finishMatch = frame.UserControlGameBoard.Controls.Find("linkLabelNewMatch", true)[0];
                // Clicking linkLabelNewMatch finishes the match, exports it and starts a new one.
                Drive.Click(finishMatch);

                // Finishing leaves exactly one file in Temp (Copies).
                Assert.Single(Directory.GetFiles(Path.Combine(Path.GetDirectoryName(workbook), "Temp (Copies)")));
                Excel.Worksheet games = Sheet(workbook, "Games");
                // The values 141, 9 and 3 match the leg: 141 checked out, nine darts and three
                // visits for player 1.
                Assert.Equal(new object[] { "Player:Player 1", "141", "9", "3" }, new[] { Cell(games, 4, 1), Cell(games, 4, 3), Cell(games, 4, 4), Cell(games, 4, 5) });
                Assert.Equal("Player:Player 2", Cell(games, 5, 1));
                Excel.Worksheet rounds = Sheet(workbook, "Rounds");
                // Rounds marks player 1's leg with + and player 2's with -, and player 2's block
                // starts at column 10.
                Assert.Equal(new object[] { "Player:Player 1", "+", "3" }, new[] { Cell(rounds, 1, 1), Cell(rounds, 2, 1), Cell(rounds, 2, 2) });
                Assert.Equal(new object[] { "Player:Player 2", "-" }, new[] { Cell(rounds, 1, 10), Cell(rounds, 2, 10) });
                Excel.Worksheet match = Sheet(workbook, "Match");
                Assert.Equal(new object[] { "Player:Player 1", "Player:Player 2", "180", "60" }, new[] { Cell(match, 1, 3), Cell(match, 1, 4), Cell(match, 2, 3), Cell(match, 2, 4) });
                // Cell A3 of each player's sheet holds the darts thrown: 9 for player 1 and 6 for
                // player 2.
                Assert.Equal("9", Cell(Sheet(workbook, "Player1"), 3, 1));
                Assert.Equal("6", Cell(Sheet(workbook, "Player2"), 3, 1));
                // A new match has begun, so player 1 is back at 501.
                Assert.Equal(501, PlayerController.Go().Player1.PlayerStatistic501.PointsLeft);
            }
        }

        /// <summary>
        /// Player 1 throws the nine darts and player 2 six; each count must land on the player's
        /// own sheet. The wait window stays till its close button is enabled; an error is closed.
        /// </summary>
        [Theory]
        [InlineData("", "", "Player1", "Player2")]          // no names: the players' numbers keep them apart
        [InlineData("Tom", "Big Tom", "Player_Big Tom", "Player_Tom")] // a name that ends another one
        public void EachPlayerIsExportedToHisOwnSheet(string name1, string name2, string firstSheet, string secondSheet)
        {
            // The workbook holds only the header and the bracketed names of the sheets the export
            // writes to.
            string workbook = WorkbookIn(Excel.Workbook.HEADER + "\n[Games]\n[Rounds]\n[Match]\n[" + firstSheet + "]\n[" + secondSheet + "]\n");
            using (MainFrame frame = new MainFrame())
            {
                PlayerController.Go().Player1.Controls.Find("textBoxName", true)[0].Text = name1;
                PlayerController.Go().Player2.Controls.Find("textBoxName", true)[0].Text = name2;
                PlayLeg(frame);
                Control finishMatch = frame.UserControlGameBoard.Controls.Find("linkLabelNewMatch", true)[0];
                Drive.Closing(() => Drive.Click(finishMatch), "Schließen");

                // An empty name maps to the sheet Player1 or Player2, and any other name to
                // Player_ plus the name; Tom and Big Tom must each reach their own sheet.
                Assert.Equal("9", Cell(Sheet(workbook, name1 == "" ? "Player1" : "Player_" + name1), 3, 1));
                Assert.Equal("6", Cell(Sheet(workbook, name2 == "" ? "Player2" : "Player_" + name2), 3, 1));
            }
        }

        // Mono cannot hand a file to the desktop: it says "Access denied" where the file exists.
        [Fact]
        public void ViewLogOpensTheLogThatAWonLegWrote()
        {
            // The log's path comes from the private static GetFileName through reflection.
            string log = (string)typeof(PlayerLog501).GetMethod("GetFileName", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // The log may already hold earlier runs, so only what is appended after its current
            // length is read.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            using (MainFrame frame = new MainFrame())
            {
                PlayLeg(frame);
                Control viewLog = frame.UserControlGameBoard.Controls.Find("linkLabelLog", true)[0];
                // Exactly one window must show, the error message of the attempt to open the log.
                Assert.Contains("Access denied", Drive.Closing(() => Drive.Click(viewLog)).Single());
            }
            string text;
            using (FileStream stream = File.OpenRead(log))
            {
                // Seeking to the old end makes the text this leg's output only.
                stream.Seek(before, SeekOrigin.Begin);
                text = new StreamReader(stream).ReadToEnd();
            }
            string nl = Environment.NewLine;
            Assert.Contains("PLAYER Player 1" + new string('-', 60), text);
            // Darts, 3-dart average, check-out percentage, tries, check-outs.
            Assert.Contains(nl + "9\t167\t100\t1\t1\t", text);
            Assert.Contains(nl + "Player:Player 1\t\t141\t9\t3\t", text);
            // A row per leg: won, take-ups, first check-out chance (take-up, rest).
            Assert.Contains("Player:Player 1" + nl + "+\t3\t2\t141" + nl, text);
            Assert.Contains("Player:Player 2" + nl + "-\t2\t\t" + nl, text);
        }

        [Fact]
        public void AtStartAFullTempFolderIsDeletedWhenTheUserSaysYes()
        {
            // WorkbookIn points pfadCopyTemp at this folder, which the test then fills.
            string temp = Path.Combine(Path.GetDirectoryName(WorkbookIn(Excel.Workbook.HEADER)), "Temp (Copies)");
            Directory.CreateDirectory(temp);
            using (FileStream copy = File.Create(Path.Combine(temp, "Mappe_Statistic2.copy.xls")))
                copy.SetLength(201000000);

            // Building MainFrame asks exactly one question about the full folder; the answer Yes
            // deletes the folder.
            Assert.Single(Drive.Closing(() => new MainFrame().Dispose(), "Yes"));
            Assert.False(Directory.Exists(temp));
        }
    }
}
