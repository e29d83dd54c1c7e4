/*
 * Exercises CharacterPopup's UpdateAndShow on the test thread. The tests check the label text for
 * each Shift, the 0.75 starting opacity, the fade and hide that follow, and the reset when the
 * popup is shown again. They also check the effect of the showCharPopup setting and of a click,
 * and that the program's entry point exits. Fading needs the message loop, so tests pump it
 * through PumpUntil, and tests that turn the shared setting off restore it in a finally block.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using TypeMe.Properties;
using Xunit;

namespace TypeMe.Tests
{
    public class CharacterPopupTests
    {
        /// <summary>
        /// Pumps the message loop until the condition holds, for at most a few seconds.
        /// </summary>
        private static bool PumpUntil(Func<bool> condition)
        {
            // The five-second cap keeps a stalled fade from hanging the test; the condition is
            // checked once more afterwards, so the result is whatever holds when the loop stops.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(5))
            {
                // Processes pending window messages so the popup's fade can advance on this
                // thread.
                Application.DoEvents();
            }
            return condition();
        }

        [Fact]
        public void ShowsTheCharacterThenFadesAndHides()
        {
            using (CharacterPopup popup = new CharacterPopup())
            {
                popup.UpdateAndShow(true, "A", Shift.FORWARD);

                Assert.True(popup.Visible);
                Assert.Equal("A", popup.Controls["labelCurrentChar"].Text);
                Assert.Equal(">>", popup.Controls["labelShift"].Text);
                Assert.Equal(0.75, popup.Opacity);
                Assert.True(PumpUntil(() => popup.Opacity < 0.75));
                Assert.True(PumpUntil(() => !popup.Visible));
                // After hiding, opacity is back at 0.75, so the next show starts from full
                // opacity.
                Assert.Equal(0.75, popup.Opacity);
            }
        }

        [Fact]
        public void MarksBackwardAndClearsTheMarkerForAnyOtherShiftWithoutShowing()
        {
            using (CharacterPopup popup = new CharacterPopup())
            {
                // Passing false updates the labels but leaves the popup hidden.
                popup.UpdateAndShow(false, "b", Shift.BACKWARD);
                Assert.Equal("<<", popup.Controls["labelShift"].Text);
                Assert.Equal("b", popup.Controls["labelCurrentChar"].Text);
                Assert.False(popup.Visible);

                popup.UpdateAndShow(false, "c", Shift.NONE);
                Assert.Equal("", popup.Controls["labelShift"].Text);
            }
        }

        [Fact]
        public void ShowingAgainMidFadeRestartsAtFullOpacity()
        {
            using (CharacterPopup popup = new CharacterPopup())
            {
                popup.UpdateAndShow(true, "A", Shift.NONE);
                Assert.True(PumpUntil(() => popup.Opacity < 0.75));

                // Called while the fade from the first show is still in progress.
                popup.UpdateAndShow(true, "B", Shift.NONE);

                Assert.True(popup.Visible);
                Assert.Equal(0.75, popup.Opacity);
            }
        }

        [Fact]
        public void StaysHiddenButUpdatesTheLabelsWhenTheSettingIsOff()
        {
            using (CharacterPopup popup = new CharacterPopup())
            {
                // Settings.Default is shared by every test, so the finally block restores it.
                Settings.Default.showCharPopup = false;
                try
                {
                    popup.UpdateAndShow(true, "y", Shift.BACKWARD);
                    Assert.False(popup.Visible);
                    Assert.Equal("y", popup.Controls["labelCurrentChar"].Text);
                    Assert.Equal("<<", popup.Controls["labelShift"].Text);
                }
                finally
                {
                    Settings.Default.showCharPopup = true;
                }
            }
        }

        [Fact]
        public void ClickOnTheCharacterHidesThePopup()
        {
            using (CharacterPopup popup = new CharacterPopup())
            {
                popup.UpdateAndShow(true, "A", Shift.NONE);

                Control label = popup.Controls["labelCurrentChar"];
                // OnClick is protected, so reflection calls it to raise the label's Click as a
                // mouse click would.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(label, new object[] { EventArgs.Empty });

                Assert.False(popup.Visible);
            }
        }

        [Fact]
        public void ProgramEndsWhenThePopupHidesOrDoesNotShow()
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Runs the program in its own process so its message loop and ExitThread leave the
            // test thread alone; the arguments become the text and the Shift name.
            using (Process program = Process.Start(typeof(CharacterPopup).Assembly.Location, "A FORWARD"))
            {
                Assert.True(program.WaitForExit(10000));
                Assert.Equal(0, program.ExitCode);
            }
            // The fade alone takes eleven ticks of 100 ms.
            Assert.True(watch.Elapsed >= TimeSpan.FromSeconds(1.1));

            MethodInfo main = typeof(CharacterPopup).Assembly.EntryPoint;

            Settings.Default.showCharPopup = false;
            try
            {
                watch.Restart();
                // Empty arguments give empty text and NONE; with the setting off the popup never
                // shows, so Main skips Application.Run and returns at once.
                main.Invoke(null, new object[] { new string[0] });
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(1));
            }
            finally
            {
                Settings.Default.showCharPopup = true;
            }
        }
    }
}
