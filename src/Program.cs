using System;
using System.Windows.Forms;

namespace TypeMe
{
    static class Program
    {
        /// <summary>
        /// Shows the popup for the text and shift given as arguments, and ends when it hides.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            CharacterPopup popup = new CharacterPopup();
            popup.VisibleChanged += delegate
            {
                if (!popup.Visible)
                {
                    Application.ExitThread();
                }
            };
            popup.UpdateAndShow(true, args.Length > 0 ? args[0] : "", args.Length > 1 ? (Shift)Enum.Parse(typeof(Shift), args[1]) : Shift.NONE);
            if (popup.Visible)
            {
                Application.Run();
            }
        }
    }
}
