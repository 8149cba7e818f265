using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Win8FrameWorkLoader.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Each case sets the thread culture, runs the program's entry point and checks the first
        /// open form; ru-RU expects English wording.
        /// </summary>
        [Theory]
        [InlineData("de-AT", "Information", "Die erforderlichen Softwarekomponenten sind bereits installiert.")]
        [InlineData("es-MX", "Información", "Los componentes de software necesarios ya están instalados.")]
        [InlineData("ru-RU", "Information", "The software components required are already installed.")]
        public void MainShowsTheNoticeInTheCultureLanguage(string culture, string caption, string text)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            string shownCaption = null, shownText = null;
            // A Windows Forms timer ticks on this thread's message loop, so it fires while the
            // entry point blocks.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms)
                    {
                        // Stopping first keeps later ticks from touching another form.
                        timer.Stop();
                        shownCaption = box.Text;
                        // The text comes from the non-public instance field msgbox_text; the test
                        // fails if that field is absent.
                        shownText = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                        return;
                    }
                };
                timer.Start();
                // This returns only after the tick closes the form.
                Type.GetType("Win8FrameWorkLoader.Program, Program", true).Assembly.EntryPoint.Invoke(null, null);
            }
            Assert.Equal(caption, shownCaption);
            Assert.Equal(text, shownText);
        }
    }
}
