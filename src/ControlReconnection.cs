/*
 * Shows a panel saying the scanner connection was interrupted and a reconnection is being
 * attempted, with a cancel button. The constructor stores the scanner, and confirming cancel
 * passes it to FormMain.mForm.RemoveConnection.
 */
using System;
using System.Drawing;
using System.IO; //File
using System.Collections.Generic; //List
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading; //Semaphore, Thread
using System.Threading.Tasks; //Task
using System.Collections.Concurrent; //BlockingCollection

namespace PelviRel
{
    #region ControlReconnection

    /// <summary>
    /// Panel shown while reconnecting to a scanner.
    /// </summary>
    public class ControlReconnection : UserControl
    {
        private Button buttonCancel;
        private Label labelInfo;
        public Scanner mScanner = null;
        private IContainer components = null;
        
        public ControlReconnection(Scanner scanner)
        {
            InitializeComponent();
            // Set after InitializeComponent; the Click handler reads this field.
            this.mScanner = scanner;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only a Yes answer removes the connection. No leaves the panel and the scanner
            // untouched.
            if (MessageBox.Show (this, "Czy na pewno chcesz anulować połączenie z czytnikiem??", "Łączenie z czytnikiem", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                FormMain.mForm.RemoveConnection (mScanner);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, meaning Dispose was
            // called from code.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both controls use AnchorStyles.None, so they keep their relative position when the panel
        /// is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancel = new Button();
            this.labelInfo = new Label();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.None;
            this.buttonCancel.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.buttonCancel.ImeMode = ImeMode.NoControl;
            this.buttonCancel.Location = new Point(140, 141);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(225, 23);
            this.buttonCancel.TabIndex = 19;
            this.buttonCancel.Text = "Anuluj";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // labelInfo
            // 
            this.labelInfo.Anchor = AnchorStyles.None;
            this.labelInfo.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.labelInfo.ImeMode = ImeMode.NoControl;
            this.labelInfo.Location = new Point(35, 98);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(436, 40);
            this.labelInfo.TabIndex = 18;
            this.labelInfo.Text = "Połączenie zostało przerwane.\r\nTrwa próba ponownego połączenia się z czytnikiem...";
            this.labelInfo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ControlReconnection
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelInfo);
            this.Name = "ControlReconnection";
            this.Size = new Size(506, 262);
            this.ResumeLayout(false);
        }
    }

    #endregion
}
