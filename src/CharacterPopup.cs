/*
 * Shows a topmost, semi-transparent popup with the current character and a shift marker, then
 * fades it out and hides it. UpdateAndShow sets both labels and, when the setting allows, restarts
 * the timer and shows the form. timerTick counts steps and lowers opacity, and resetTimer ends
 * each cycle.
 */
using System;
using System.Windows.Forms;
using TypeMe.Properties;

namespace TypeMe
{
    public partial class CharacterPopup : Form
    {
        private const double OPACITY = 0.75;
        private System.Windows.Forms.Timer showPopupTimer;
        private int timerStep;


        public CharacterPopup()
        {
            InitializeComponent();
            this.Opacity = OPACITY;
            showPopupTimer = new System.Windows.Forms.Timer();
            showPopupTimer.Tick += new EventHandler(timerTick);
            // At 100 ms per tick, a full cycle of 11 ticks lasts about 1.1 seconds.
            showPopupTimer.Interval = 100;
        }


        /// <summary>
        /// The first four ticks (steps 0 to 3) keep opacity at 0.75. Steps 4 to 10 each subtract
        /// 0.1, so seven fades leave 0.05 just before step 10 hides the form.
        /// </summary>
        private void timerTick(Object sender, EventArgs e)
        {
            if (timerStep > 3)
            {
                this.Opacity -= 0.1;
            }

            if (timerStep == 10)
            {
                resetTimer();
            }
            else
            {
                timerStep++;
            }
        }

        /// <summary>
        /// Opacity is restored after hiding, so the next Show starts at OPACITY rather than at the
        /// faded level.
        /// </summary>
        private void resetTimer()
        {
            timerStep = 0;
            showPopupTimer.Stop();
            this.Hide();
            this.Opacity = OPACITY;
        }

        /// <summary>
        /// Hides the popup without stopping the timer.
        /// </summary>
        private void onPopupClick(object sender, EventArgs e)
        {
            this.Hide();
        }


        internal void UpdateAndShow(bool showPopup, string currentCharPresentation, Shift shift)
        {
            this.labelCurrentChar.Text = currentCharPresentation;

            // Any other shift value leaves the marker empty.
            string shiftStr = "";
            if (shift == Shift.BACKWARD)
            {
                shiftStr = "<<";
            }
            if (shift == Shift.FORWARD)
            {
                shiftStr = ">>";
            }
            this.labelShift.Text = shiftStr;

            // The labels are updated even when the popup is disabled or showPopup is false.
            if (Settings.Default.showCharPopup)
            {
                if (showPopup && showPopupTimer != null)
                {
                    showPopupTimer.Enabled = true;
                    // Resetting first clears the step count and opacity from a cycle still in
                    // progress, so each call starts a full fade.
                    resetTimer();
                    showPopupTimer.Start();
                    this.Show();
                }
            }
        }

        private void CharacterPopup_Load(object sender, EventArgs e)
        {

        }

        private void labelShift_Click(object sender, EventArgs e)
        {

        }
    }
}
