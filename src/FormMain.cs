using System.Drawing;
using System.Windows.Forms;

namespace PelviRel
{
    /// <summary>
    /// Main window; shows a panel for each reader connection being restored.
    /// </summary>
    public class FormMain : Form
    {
        public static FormMain mForm = null;

        public FormMain()
        {
            mForm = this;
            this.ClientSize = new Size(506, 262);
        }

        public void AddConnection(Scanner scanner)
        {
            this.Controls.Add(new ControlReconnection(scanner));
        }

        public void RemoveConnection(Scanner scanner)
        {
            // Backwards, since removing a control shifts the ones after it.
            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {
                ControlReconnection control = this.Controls[i] as ControlReconnection;
                if (control != null && control.mScanner == scanner)
                {
                    this.Controls.Remove(control);
                    control.Dispose();
                }
            }
        }
    }
}
