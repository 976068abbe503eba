/*
 * Keeps one statistics entry per player for the chalker board, raises events when a value changes
 * or the board is cleared, and saves or loads players' scores as binary files. Save keeps only
 * each entry's PlayerScores501 and names the file after the current time and the player names.
 * Load wraps each score object it reads in a new PlayerStatistic501. The event fields are
 * NonSerialized, so serializing the board itself would leave their handlers out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using dartOmat.Core;
using dartOmat501.Player;

namespace dartOmat501.Logic
{
    [Serializable]
    class ChalkerBoard
    {

        List<PlayerStatistic501> listPlayerStatistic501 = new List<PlayerStatistic501>();

        public List<PlayerStatistic501> ListPlayerStatistic501
        {
            get { return listPlayerStatistic501; }
            set { listPlayerStatistic501 = value; }
        }

        [NonSerialized]
        public ValueChangedHandler ValueChangedEvent;

        public void ClearPlayerList()
        {
            listPlayerStatistic501.Clear();
        }

        public void AddPlayer(PlayerStatistic501 playerStatistic501)
        {
            listPlayerStatistic501.Add(playerStatistic501);
        }

        [NonSerialized]
        public EventHandler ClearChalkerBoard;
        public void OnClearChalkerBoard()
        {
            if (ClearChalkerBoard != null)
            {
                ClearChalkerBoard(this, new System.EventArgs());
            }
        }

        public void ValueChanged(string value)
        {
            if (ValueChangedEvent != null)
            {
                ValueChangedEvent(value);
            }
        }

        #region Serialize/Deserialize

        /// <summary>
        /// Writes into a folder relative to the current working directory and creates that folder
        /// on first use. Any exception is reported through Notification.Error instead of being
        /// thrown.
        /// </summary>
        public static void Save(ChalkerBoard chalkerBoard)
        {
            try
            {
                if (!Directory.Exists("ChalkerBoard (Save)"))
                {
                    Directory.CreateDirectory("ChalkerBoard (Save)");
                }

                string tmpText = string.Empty;
                List<PlayerScores501> listPlayerScores501 = new List<PlayerScores501>();

                foreach (PlayerStatistic501 playerStatistic501 in chalkerBoard.ListPlayerStatistic501)
                {
                    PlayerScores501 playerScores501 = playerStatistic501.PlayerScores501;
                    // The first name is preceded by '.', and each later name by ' - '. For
                    // example, players A and B give ".A - B".
                    if (!string.IsNullOrEmpty(tmpText))
                    {
                        tmpText += " - ";
                    }
                    else
                    { //für den ersten Spieler
                        tmpText += ".";
                    }
                    tmpText += playerScores501.Name;
                    listPlayerScores501.Add(playerScores501);
                }

                // With no players the name is only the timestamp plus ".ChalkerBoard".
                string fileName = DateTime.Now.ToString("yyyyMMdd(HHmmss)") + tmpText + ".ChalkerBoard";
                Stream writeStream = File.Create(Path.Combine("ChalkerBoard (Save)", fileName));
                BinaryFormatter write = new BinaryFormatter();
                write.Serialize(writeStream, listPlayerScores501);
                writeStream.Close();
            }
            catch (Exception e)
            {
                Notification.Error(e.ToString());
            }
        }

        /// <summary>
        /// Returns null after reporting any failure, including a rejected type, so callers must
        /// check the result. Only the scores come from the file. The statistics objects are new,
        /// and the returned board has no event handlers.
        /// </summary>
        public static ChalkerBoard Load(string fileName)
        {
            try
            {
                using Stream stream = File.OpenRead(fileName);
                BinaryFormatter read = new BinaryFormatter();
                // The binder is set before Deserialize, so every type named in the stream is
                // checked against SaveFileBinder's list.
                read.Binder = new SaveFileBinder();

                ChalkerBoard chalkerBoard = new ChalkerBoard();

                List<PlayerScores501> listPlayerScores501 = (List<PlayerScores501>)read.Deserialize(stream);
                List<PlayerStatistic501> listPlayerStatistic501 = new List<PlayerStatistic501>();
                foreach (PlayerScores501 playerScores501 in listPlayerScores501)
                {
                    PlayerStatistic501 playerStatistic501 = new PlayerStatistic501();
                    playerStatistic501.PlayerScores501 = playerScores501;
                    listPlayerStatistic501.Add(playerStatistic501);
                }
                chalkerBoard.ListPlayerStatistic501 = listPlayerStatistic501;

                stream.Close();
                return chalkerBoard;
            }
            catch (Exception e)
            {
                Notification.Error(e.ToString());
            }
            return null;
        }

        /// <summary>
        /// Lets through only the types that Save writes, so a save file cannot name any other type.
        /// </summary>
        sealed class SaveFileBinder : SerializationBinder
        {
            /// <summary>
            /// Besides the saved list and its element types, the array holds framework collection,
            /// node and comparer types. A file that names a type outside this array fails with a
            /// SerializationException, which Load reports and turns into null.
            /// </summary>
            static readonly Type[] savedTypes = { typeof(List<PlayerScores501>), typeof(PlayerScores501), typeof(ArrayList), typeof(Round),
                typeof(Dictionary<int, TakeUpValues>), typeof(KeyValuePair<int, TakeUpValues>), typeof(TakeUpValues), EqualityComparer<int>.Default.GetType(),
                typeof(ListDictionary), typeof(ListDictionary).GetNestedType("DictionaryNode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Joins the two name parts into an assembly-qualified name and resolves it. A type
                // passes only if it is one of the array's entries.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (Array.IndexOf(savedTypes, type) < 0)
                {
                    throw new SerializationException("'" + typeName + "' is no part of a saved chalker board.");
                }
                return type;
            }
        }

        #endregion
    }
}
