/*
 * Central singleton that links the main window to the game logic. Init must run with the MainFrame
 * before Go() returns anything but null. The chalker board, dart board and game board are read
 * from that frame on every access rather than kept here. Setting ActiveGame stores the game and
 * starts it immediately.
 */
using System.Windows.Forms;
using dartOmat501;
using dartOmat501.Controls;
using dartOmat501.Forms;
using dartOmat501.Player;
using dartOmat501.Games;

namespace dartOmat501.Logic
{
    /// <summary>
    /// Singleton Class
    /// </summary>
    class MainController
    {
        private static MainController mainController;

        bool chalkerBoardEntryEditModeOn;
        MainFrame mainFrame;
        Game activeGame;
        PlayerSets playerSets;

        public bool ChalkerBoardEntryEditModeOn
        {
            get { return chalkerBoardEntryEditModeOn; }
            set { chalkerBoardEntryEditModeOn = value; }
        }

        public PlayerSets PlayerSets
        {
            get { return playerSets; }
            set { playerSets = value; }
        }

        private MainController(MainFrame mainFrame)
        {
            this.mainFrame = mainFrame;
            this.playerSets = new PlayerSets();
        }

        public static void Init(MainFrame mainFrame)
        {
            mainController = new MainController(mainFrame);
        }

        public static MainController Go()
        {
            return mainController;
        }

        public Game ActiveGame
        {
            get { return activeGame; }
            // Assigning null throws, because Run is called on the new value. Assigning the current
            // game again restarts it.
            set
            {
                activeGame = value;
                activeGame.Run();

            }
        }

        public ChalkerBoard ChalkerBoard
        {
            get { return mainFrame.ChalkerBoard; }
        }

        public UserControlMainBoard DartBoard
        {
            get { return mainFrame.UserControlMainBoard; }
        }

        public UserControlGameBoard GameBoard
        {
            get { return mainFrame.UserControlGameBoard; }
        }


    }
}
