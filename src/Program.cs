using System;
using System.Windows.Forms;

namespace PelviRel
{
    static class Program
    {
        /// <summary>
        /// No reader device is attached, so the program starts with one connection being restored.
        /// </summary>
        [STAThread]
        static void Main()
        {
            FormMain form = new FormMain();
            form.AddConnection(new Scanner());
            Application.Run(form);
        }
    }
}
