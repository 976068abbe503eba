/*
 * Drives the check-out training of FormDartMat end to end. Each test types a score into
 * TextBoxZahl, enters darts on the form's dart board and confirms the visit through StartReady
 * inside Drive.Closing. It then reads the results back from the route list ListViewWay, the
 * player's labels and the player's log file. The first row of ListViewWay is the tip row with the
 * entered darts, and the rows after it are the listed routes, compared as comma-joined subitem
 * texts. xUnit builds a new class instance for each test, so every test works on its own form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using dartOmat;
using dartOmat.Controls;
using dartOmat.Game;
using dartOmat.Logik;
using Xunit;

namespace dartOmat.Tests
{
    /// <summary>
    /// dart-O-mat 07: check-out training through FormDartMat, the tip judgement and the route lists.
    /// </summary>
    public class CheckOutTests : IDisposable
    {
        /// <summary>
        /// xUnit builds this instance anew for each test, so each test gets its own form, which
        /// Dispose releases afterwards.
        /// </summary>
        private readonly FormDartMat form = new FormDartMat();

        public void Dispose()
        {
            form.Dispose();
        }

        private void Visit(string score, params string[] darts)
        {
            // The board is reset first, so darts from an earlier visit in the same test do not
            // stay in the boxes; the second visit in the first test relies on this.
            form.UserControlDartBoard.Reset();
            form.TextBoxZahl.Text = score;
            foreach (string dart in darts)
            {
                form.UserControlDartBoard.SetValue(dart);
            }
            // A failing job shows its error in a message box: close it and fail instead of waiting.
            Assert.Empty(Drive.Closing(form.StartReady));
        }

        /// <summary>
        /// Reads the private fileName field of the player's PlayerLogFile through reflection and
        /// returns the whole file text, so that asserts can search it for the line the visit wrote.
        /// </summary>
        private static string LogOf(UserControlPlayer player)
        {
            return File.ReadAllText((string)typeof(dartOmat.Core.PlayerLogFile)
                .GetField("fileName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(player.PlayerLogFile));
        }

        private static string Texts(ListViewItem item)
        {
            // Skips the first subitem, which is the row's own text (Tip or the route's score), and
            // joins the rest with commas; for the tip row after a lone D20 at 40 this gives
            // -,-,D20.
            return string.Join(",", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text));
        }

        [Fact]
        public void CheckOutJob_JudgesTipListsRoutesAndScoresThePlayer()
        {
            UserControlPlayer player = form.UserControlPlayer1;

            // With a single D20 thrown, the board pushes the darts to the right, so the tip row
            // reads -,-,D20 rather than D20,-,-.
            Visit("40", "D20");
            Assert.Equal("Tip", form.ListViewWay.Items[0].Text);
            Assert.Equal("-,-,D20", Texts(form.ListViewWay.Items[0]));
            Assert.True(PlayerShootingCheckOut.IsCorrectTip(form.ListViewWay.Items));
            // The first listed route for 40 comes right after the tip row.
            Assert.Equal("-,20,D10", Texts(form.ListViewWay.Items[1]));
            int firstTime = int.Parse(player.LabelLastTime.Text);
            // The points are the score divided by the visit's time in integer division: a time of
            // 8 gives 40 / 8 = 5.
            int firstPoints = 40 / firstTime;
            Assert.Equal(firstPoints.ToString(), player.LabelLastPoints.Text);

            // The darts 20, 20 and D5 make 50 and do not finish 100, so the visit counts as a
            // wrong tip.
            Visit("100", "20", "20", "D5");
            // The last score holds the visit's number 100, and the total is 40 + 100 = 140. The
            // wrong tip earns 0 last points, while the total points and the single check-out still
            // come from the first visit.
            Assert.Equal(new[] { "100", "140", "0", firstPoints.ToString(), "1" },
                new[] { player.LabelLastScore.Text, player.LabelTotalScore.Text, player.LabelLastPoints.Text,
                        player.LabelTotalPoints.Text, player.LabelTotalCheckOuts.Text });
            // The total time is the sum of both visits' times.
            Assert.Equal(firstTime + int.Parse(player.LabelLastTime.Text), int.Parse(player.LabelTotalTime.Text));
            Assert.False(player.ShootingActive());
            // The wrong tip is logged with its three darts separated by tabs.
            Assert.Contains("Wrong Tip for 100:  20\t\t\t 20\t\t\t D5", LogOf(player));
        }

        [Fact]
        public void DoubleClickOnTheNumberDrawsANewNumber()
        {
            // Raises the protected OnDoubleClick through reflection, as a user's double click on
            // the number box would.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form.TextBoxZahl, new object[] { EventArgs.Empty });

            // The drawn number lies between 61 and 179 inclusive, and drawing it puts player 1
            // into shooting.
            Assert.InRange(int.Parse(form.TextBoxZahl.Text), 61, 179);
            Assert.True(form.UserControlPlayer1.ShootingActive());
        }

        // Mono cannot hand a file to the desktop: it says "Access denied" where the file exists.
        [Fact]
        public void PlayerLogLinkOpensTheLogOfTheVisit()
        {
            Visit("40", "D20");
            UserControlPlayer player = form.UserControlPlayer1;

            // The click on linkLabel1 must show exactly one window, the error message box, which
            // Drive.Closing closes and returns.
            Assert.Equal(new[] { "Access denied" }, Drive.Closing(() => Drive.ClickLink(player.Controls.Find("linkLabel1", true)[0])));
            string log = LogOf(player);
            // Each empty dart box appears in the log as a dash padded with spaces and tabs; the
            // next line holds the first listed route, 20 then D10.
            Assert.Contains("Correct Tip for 40:  - \t\t\t - \t\t\tD20", log);
            Assert.Contains(" - \t\t\t 20\t\t\tD10", log);
        }

        [Fact]
        public void ExportToFileWritesTheListedRows()
        {
            Visit("40", "D20");
            // The start is taken one second back, so the export file written right after still
            // passes the LastWriteTime filter despite the clock's resolution.
            DateTime start = DateTime.Now.AddSeconds(-1);

            Drive.Closing(form.ListViewWay.ContextMenuStrip.Items["exportToFileToolStripMenuItem"].PerformClick);

            // Single throws unless exactly one file ending in list.txt in the temp folder is newer
            // than the start.
            FileInfo file = new DirectoryInfo(Path.GetTempPath()).GetFiles("*list.txt").Single(f => f.LastWriteTime >= start);
            string text = File.ReadAllText(file.FullName);
            // The file is deleted before the assert, so it goes away even when the assert fails.
            file.Delete();
            // Each row holds its label and then the three dart texts, each followed by a tab; the
            // tip row comes before the route for 40.
            Assert.Contains(Environment.NewLine + "Tip\t-\t-\tD20\t" + Environment.NewLine + "40\t-\t20\tD10\t", text);
        }

        [Fact]
        public void WithoutTheTipRowAScoreWithNoRouteListsNothing()
        {
            // With the tip option off no Tip row is added, and 169 has no route, so the list stays
            // empty.
            form.CheckOutTipToolStripMenuItem.Checked = false;
            Visit("169");

            Assert.Empty(form.ListViewWay.Items);
        }

        [Theory]
        [InlineData("169", false, "", true)]          // no finish, no darts
        [InlineData("100", false, "", false)]         // finishes listed, no darts
        [InlineData("100", false, "T20,D20", true)]   // matches a listed route
        [InlineData("120", false, "T20,T20", false)]  // triple last dart without Master-Out
        [InlineData("120", true, "T20,T20", true)]    // triple last dart under Master-Out
        public void IsCorrectTip_JudgesTheTipRow(string score, bool masterOut, string darts, bool correct)
        {
            form.MasterOutToolStripMenuItem.Checked = masterOut;
            // RemoveEmptyEntries turns the empty darts string into no darts at all.
            Visit(score, darts.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));

            // The judgement and the player's check-out count agree: a correct tip adds one
            // check-out. For example, 169 with no darts is correct because it has no finish, but
            // 100 with no darts is wrong because routes exist for it.
            Assert.Equal(correct, PlayerShootingCheckOut.IsCorrectTip(form.ListViewWay.Items));
            Assert.Equal(correct ? "1" : "0", form.UserControlPlayer1.LabelTotalCheckOuts.Text);
        }

        [Theory]
        [InlineData(false, 150, "T20,T20,D15|T20,T18,D18|T19,T19,D18")]
        [InlineData(true, 160, "T20,T20,D20")]
        [InlineData(true, 61, "-,11,D25|-,25,D18|-,T19,D2|-,T17,D5|-,T15,D8|-,T13,D11|-,T11,D14|-,T9,D17|-,T7,D20|" +
                              "-,19,T14|-,16,T15|-,13,T16|-,10,T17|-,7,T18|-,4,T19|-,1,T20|-,25,T12")]
        public void CheckOutListsTheRoutes(bool masterOut, int score, string routes)
        {
            // Master-Out changes the list: for 61 it adds routes ending on a triple, such as
            // -,19,T14.
            form.MasterOutToolStripMenuItem.Checked = masterOut;
            Visit(score.ToString());

            // Skips the tip row, joins each route's three dart texts with commas and separates the
            // routes with |.
            Assert.Equal(routes, string.Join("|", form.ListViewWay.Items.Cast<ListViewItem>().Skip(1).Select(Texts)));
        }
    }
}
