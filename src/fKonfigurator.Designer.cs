namespace Konfigurator
{
    partial class fKonfigurator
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
            this.pnl_przyciski = new System.Windows.Forms.Panel();
            this.btn_zapisz = new System.Windows.Forms.Button();
            this.btn_anuluj = new System.Windows.Forms.Button();
            this.pnl_przyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_przyciski
            // 
            this.pnl_przyciski.Controls.Add(this.btn_zapisz);
            this.pnl_przyciski.Controls.Add(this.btn_anuluj);
            this.pnl_przyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_przyciski.Name = "pnl_przyciski";
            this.pnl_przyciski.Size = new System.Drawing.Size(285, 36);
            this.pnl_przyciski.TabIndex = 1;
            // 
            // btn_zapisz
            // 
            this.btn_zapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_zapisz.Location = new System.Drawing.Point(116, 6);
            this.btn_zapisz.Name = "btn_zapisz";
            this.btn_zapisz.Size = new System.Drawing.Size(75, 23);
            this.btn_zapisz.TabIndex = 0;
            this.btn_zapisz.Text = "Zapisz";
            this.btn_zapisz.UseVisualStyleBackColor = true;
            this.btn_zapisz.Click += new System.EventHandler(this.btn_zapisz_Click);
            // 
            // btn_anuluj
            // 
            this.btn_anuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_anuluj.Location = new System.Drawing.Point(197, 6);
            this.btn_anuluj.Name = "btn_anuluj";
            this.btn_anuluj.Size = new System.Drawing.Size(75, 23);
            this.btn_anuluj.TabIndex = 1;
            this.btn_anuluj.Text = "Anuluj";
            this.btn_anuluj.UseVisualStyleBackColor = true;
            this.btn_anuluj.Click += new System.EventHandler(this.btn_anuluj_Click);
            // 
            // fKonfigurator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(285, 236);
            this.Controls.Add(this.pnl_przyciski);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "fKonfigurator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Konfigurator";
            this.Load += new System.EventHandler(this.fKonfigurator_Load);
            this.pnl_przyciski.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_przyciski;
        private System.Windows.Forms.Button btn_zapisz;
        private System.Windows.Forms.Button btn_anuluj;
    }
}
