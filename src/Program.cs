/*
 * Shows one informational message box saying the required software components are already
 * installed, worded in the language of the current culture, then exits. Main sets up Windows Forms
 * rendering, refreshes the cached culture data, reads the two-letter language code and picks the
 * matching text. Unlisted languages fall back to English, and no form or message loop is started.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace Win8FrameWorkLoader
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Gives the message box the themed system look instead of the classic style.
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            // Clear cache
            CultureInfo.CurrentCulture.ClearCachedData();

            // What language is the operating system?
            string language = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
 
            // Matching uses only the neutral language code, so a regional culture such as "de-AT"
            // still yields "de" and gets the German text.
            switch (language)
            {
                // English
                case "en":
                    MessageBox.Show("The software components required are already installed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information );
                        break;
                // Deutsch
                case "de":
                    MessageBox.Show("Die erforderlichen Softwarekomponenten sind bereits installiert.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                      break;
                // France
                case "fr":
                    MessageBox.Show("Les composants logiciels nécessaires sont déjà installés.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                // Svensk
                case "sv":
                    MessageBox.Show("De programvarukomponenter som behövs är redan installerade.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                // Espanol
                case "es":
                    // The Spanish, Dutch and Italian cases also translate the caption, while the
                    // German, French and Swedish cases keep "Information".
                    MessageBox.Show("Los componentes de software necesarios ya están instalados.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                // Nederlands
                case "nl":
                    MessageBox.Show("De benodigde softwarecomponenten zijn al geïnstalleerd.", "Informatie", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                // Italiano
                case "it":
                    MessageBox.Show("I componenti software necessari sono già installati.", "Informazioni", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                // Russian and all others
                default:
                    // Any code not listed, such as "ru" or "ja", gets the same English text as
                    // "en"; once the box is closed, Main returns and the process ends.
                    MessageBox.Show("The software components required are already installed.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                }
        }    
    }
}
