/*
 * OK and Cancel set DialogResult and are the form's accept and cancel buttons, so Enter and Escape
 * also close the dialog. OnFormClosing then turns that result and the masked text into the public
 * fields, so the caller reads them after ShowDialog returns and the same instance can be shown
 * again.
 */
namespace GSCtrl
{
    using System.Windows.Forms;

    /// <summary>
    /// Asks the user for the pass phrase of the project's price list (AuthorizePriceList).
    /// After each ShowDialog, retrunValue is true when OK was pressed and sEncoded holds the
    /// phrase typed; the caller hashes it and compares it with the price list's key.
    /// </summary>
    public class PassPhrase : System.Windows.Forms.Form
    {
        public bool retrunValue = false;
        public string sEncoded = "";
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbPassPhrase;
        private System.Windows.Forms.Button butOK;
        private System.Windows.Forms.Button butCancel;

        public PassPhrase(string sPriceList)
        {
            this.InitializeComponent();
            this.label1.Text = "Pass phrase for price list " + sPriceList + ":";
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // every showing answers anew, so a cancel never passes on an earlier phrase
            this.retrunValue = (this.DialogResult == DialogResult.OK);
            this.sEncoded = this.tbPassPhrase.Text;
            // Blanking the box after copying it means a reshown dialog starts empty, and the
            // phrase is kept only in sEncoded.
            this.tbPassPhrase.Text = "";
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbPassPhrase = new System.Windows.Forms.TextBox();
            this.butOK = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Size = new System.Drawing.Size(296, 20);
            this.tbPassPhrase.Location = new System.Drawing.Point(12, 36);
            this.tbPassPhrase.Size = new System.Drawing.Size(296, 20);
            this.tbPassPhrase.UseSystemPasswordChar = true;
            this.butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOK.Location = new System.Drawing.Point(152, 68);
            this.butOK.Size = new System.Drawing.Size(75, 23);
            this.butOK.Text = "OK";
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Location = new System.Drawing.Point(233, 68);
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.Text = "Cancel";
            this.AcceptButton = this.butOK;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(320, 103);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbPassPhrase);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Price List";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
