/*
 * Checks what answering the modal question raised by the cancel button on the first reconnection
 * panel does to a main window holding two connections. SetUp builds and shows that two-panel
 * window before each test, and TearDown disposes it. The helper answers the dialog from a timer
 * that fires inside the dialog's own message loop, because the click blocks until the dialog
 * closes.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace PelviRel
{
    /// <summary>
    /// WinForms controls and modal dialogs need a single-threaded apartment.
    /// </summary>
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class ControlReconnectionTests
    {
        private FormMain mForm;
        private Scanner mFirst, mSecond;

        [SetUp]
        public void SetUp()
        {
            // Joined as Program joins them.
            this.mForm = new FormMain();
            this.mFirst = new Scanner();
            this.mSecond = new Scanner();
            this.mForm.AddConnection(this.mFirst);
            this.mForm.AddConnection(this.mSecond);
            this.mForm.Show();
        }

        [TearDown]
        public void TearDown()
        {
            this.mForm.Dispose();
        }

        /// <summary>
        /// Clicks the first panel's "Anuluj" and answers the modal question with answer.
        /// </summary>
        private void CancelFirst(DialogResult answer)
        {
            // A WinForms timer ticks on this thread, so its polling runs while PerformClick is
            // blocked.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.Modal)
                    {
                        timer.Stop();
                        // Setting DialogResult on a modal form closes it and makes ShowDialog
                        // return that value.
                        open.DialogResult = answer;
                        break;
                    }
                }
            };
            timer.Start();
            ((Button)this.mForm.Controls[0].Controls["buttonCancel"]).PerformClick();
            timer.Dispose();
        }

        [Test]
        public void CancelYesDropsOnlyThatConnection()
        {
            CancelFirst(DialogResult.Yes);
            // The remaining panel sits at index 0 because removing the first panel shifted the
            // second down.
            Assert.That(this.mForm.Controls.Count, Is.EqualTo(1));
            Assert.That(((ControlReconnection)this.mForm.Controls[0]).mScanner, Is.SameAs(this.mSecond));
        }

        [Test]
        public void CancelNoKeepsBothConnections()
        {
            CancelFirst(DialogResult.No);
            Assert.That(this.mForm.Controls.Count, Is.EqualTo(2));
            Assert.That(((ControlReconnection)this.mForm.Controls[0]).mScanner, Is.SameAs(this.mFirst));
        }
    }
}
