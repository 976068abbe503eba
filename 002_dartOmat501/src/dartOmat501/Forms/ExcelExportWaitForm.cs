using System;
using System.Windows.Forms;

namespace dartOmat501.Forms
{
    /// <summary>
    /// Zeigt den Fortschritt des Excel-Exports: eine Zeile je Schritt.
    /// </summary>
    public partial class ExcelExportWaitForm : Form
    {
        public ExcelExportWaitForm()
        {
            InitializeComponent();
        }

        public void StepsToPerform(int steps)
        {
            progressBarSteps.Maximum = steps;
            progressBarSteps.Value = 0;
        }

        public void AddInfo(string info)
        {
            foreach (string line in info.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                listBoxInfo.Items.Add(line);
            listBoxInfo.TopIndex = listBoxInfo.Items.Count - 1;
            if (progressBarSteps.Value < progressBarSteps.Maximum)
                progressBarSteps.PerformStep();
            // Der Export läuft im GUI-Thread, daher hier neu zeichnen.
            Refresh();
        }

        /// <summary>
        /// Export beendet: das Fenster schließt sich nach kurzer Zeit selbst.
        /// </summary>
        public void InitClose()
        {
            progressBarSteps.Value = progressBarSteps.Maximum;
            buttonClose.Enabled = true;
            timerClose.Start();
            Refresh();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            timerClose.Stop();
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
