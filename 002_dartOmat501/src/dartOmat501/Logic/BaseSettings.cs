/*
 * Holds the program's settings in one lazily created instance that Go() returns. The private
 * constructor stops other code from making a second instance. Master out, two-player mode and
 * entering the standard value by key start switched on. The other flags start off, and the player
 * one name starts as null. SetMode is the only property that does more than store its value.
 */
namespace dartOmat501.Logic
{
    class BaseSettings
    {
        private static BaseSettings baseSettings;
        bool roboterMode;
        bool masterOut = true;
        bool hitTestMode;
        string playerOneName;
        bool twoPlayer = true;
        bool allowEnterStandardValueWithKey = true;
        bool setMode;
        bool displayNumbers;

        public bool HitTestMode
        {
            get { return hitTestMode; }
            set { hitTestMode = value; }
        }

        public string PlayerOneName
        {
            get { return playerOneName; }
            set { playerOneName = value; }
        }

        public bool RoboterMode
        {
            get { return roboterMode; }
            set { roboterMode = value; }
        }

        public bool AllowEnterStandardValueWithKey
        {
            get { return allowEnterStandardValueWithKey; }
            set { allowEnterStandardValueWithKey = value; }
        }

        public bool SetMode
        {
            get { return setMode; }
            set
            {
                setMode = value;
                PlayerController.Go().SetModeChange();
            }
        }

        public bool MasterOut
        {
            get { return masterOut; }
            set { masterOut = value; }
        }

        public bool TwoPlayer
        {
            get { return twoPlayer; }
            set { twoPlayer = value; }
        }

        public bool DisplayNumbers
        {
            get { return displayNumbers; }
            set { displayNumbers = value; }
        }

        BaseSettings()
        {
        }

        /// <summary>
        /// The first call creates the instance, and every later call returns that same object.
        /// </summary>
        internal static BaseSettings Go()
        {
            if (baseSettings == null)
            {
                baseSettings = new BaseSettings();
            }
            return baseSettings;
        }
    }
}
