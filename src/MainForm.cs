using System;
using System.Windows.Forms;

namespace belnodex
{
    /// <summary>
    /// Main window. It hides itself while one of its screens is open; each screen shows it again
    /// when it closes. Closing this window ends the program.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the exercise screen on category aSectionType (0 to 6).
        /// </summary>
        private void OpenSection(int aSectionType)
        {
            Hide();
            new SectionForm(aSectionType, this).Show();
        }

        /// <summary>
        /// Opens instruction page aNoteType: 0 breathing, 1 body, 2 mind.
        /// </summary>
        private void OpenNote(int aNoteType)
        {
            Hide();
            new NoteForm(aNoteType, this).Show();
        }

        private void SectionButton01_Click(object sender, EventArgs e)
        {
            OpenSection(0);
        }

        private void SectionButton02_Click(object sender, EventArgs e)
        {
            OpenSection(1);
        }

        private void SectionButton03_Click(object sender, EventArgs e)
        {
            OpenSection(2);
        }

        private void SectionButton04_Click(object sender, EventArgs e)
        {
            OpenSection(3);
        }

        private void SectionButton05_Click(object sender, EventArgs e)
        {
            OpenSection(4);
        }

        private void SectionButton06_Click(object sender, EventArgs e)
        {
            OpenSection(5);
        }

        private void SectionButton07_Click(object sender, EventArgs e)
        {
            OpenSection(6);
        }

        private void BtnBreath_Click(object sender, EventArgs e)
        {
            OpenNote(0);
        }

        private void BtnBody_Click(object sender, EventArgs e)
        {
            OpenNote(1);
        }

        private void BtnMind_Click(object sender, EventArgs e)
        {
            OpenNote(2);
        }

        /// <summary>
        /// Runs the stored day of the plan; the training window stores the next day as it goes.
        /// </summary>
        private void BtnTrainDay_Click(object sender, EventArgs e)
        {
            Hide();
            using (TrainReadForm trainForm = new TrainReadForm(JYFRegistry.ReadRegistryForTrainDay(), 0, 0, this))
                trainForm.ShowDialog();
        }
    }
}
