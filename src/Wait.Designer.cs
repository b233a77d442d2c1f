namespace Konfigurator
{
    partial class Wait
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_komunikat = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_komunikat
            // 
            this.lbl_komunikat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_komunikat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbl_komunikat.Name = "lbl_komunikat";
            this.lbl_komunikat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Wait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 70);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_komunikat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Wait";
            this.ShowInTaskbar = false;
            this.Text = "Proszę czekać";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_komunikat;
    }
}
