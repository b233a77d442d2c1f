namespace Konfigurator.Controls
{
    partial class cStandard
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chb_spr_pol = new System.Windows.Forms.CheckBox();
            this.chb_pokaz_haslo = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_db_serwer = new System.Windows.Forms.TextBox();
            this.txt_db_name = new System.Windows.Forms.TextBox();
            this.txt_db_user = new System.Windows.Forms.TextBox();
            this.txt_db_password = new System.Windows.Forms.TextBox();
            this.txt_db_password_confirm = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chb_spr_pol);
            this.groupBox1.Controls.Add(this.chb_pokaz_haslo);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_db_serwer);
            this.groupBox1.Controls.Add(this.txt_db_name);
            this.groupBox1.Controls.Add(this.txt_db_user);
            this.groupBox1.Controls.Add(this.txt_db_password);
            this.groupBox1.Controls.Add(this.txt_db_password_confirm);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Baza danych";
            // 
            // chb_spr_pol
            // 
            this.chb_spr_pol.Checked = true;
            this.chb_spr_pol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_spr_pol.Location = new System.Drawing.Point(15, 177);
            this.chb_spr_pol.Name = "chb_spr_pol";
            this.chb_spr_pol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chb_spr_pol.Size = new System.Drawing.Size(175, 20);
            this.chb_spr_pol.TabIndex = 11;
            this.chb_spr_pol.Text = "Sprawdź połączenie";
            this.chb_spr_pol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_spr_pol.UseVisualStyleBackColor = true;
            // 
            // chb_pokaz_haslo
            // 
            this.chb_pokaz_haslo.Location = new System.Drawing.Point(15, 154);
            this.chb_pokaz_haslo.Name = "chb_pokaz_haslo";
            this.chb_pokaz_haslo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chb_pokaz_haslo.Size = new System.Drawing.Size(175, 20);
            this.chb_pokaz_haslo.TabIndex = 10;
            this.chb_pokaz_haslo.Text = "Pokaż hasło";
            this.chb_pokaz_haslo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_pokaz_haslo.UseVisualStyleBackColor = true;
            this.chb_pokaz_haslo.CheckedChanged += new System.EventHandler(this.chb_pokaz_haslo_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "User:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Potwierdz hasło:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Hasło:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Nazwa bazy:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Serwer:";
            // 
            // txt_db_serwer
            // 
            this.txt_db_serwer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_db_serwer.Location = new System.Drawing.Point(117, 23);
            this.txt_db_serwer.Name = "txt_db_serwer";
            this.txt_db_serwer.Size = new System.Drawing.Size(143, 22);
            this.txt_db_serwer.TabIndex = 1;
            // 
            // txt_db_name
            // 
            this.txt_db_name.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_db_name.Location = new System.Drawing.Point(117, 49);
            this.txt_db_name.Name = "txt_db_name";
            this.txt_db_name.Size = new System.Drawing.Size(143, 22);
            this.txt_db_name.TabIndex = 3;
            // 
            // txt_db_user
            // 
            this.txt_db_user.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_db_user.Location = new System.Drawing.Point(117, 74);
            this.txt_db_user.Name = "txt_db_user";
            this.txt_db_user.Size = new System.Drawing.Size(143, 22);
            this.txt_db_user.TabIndex = 5;
            // 
            // txt_db_password
            // 
            this.txt_db_password.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_db_password.Location = new System.Drawing.Point(117, 100);
            this.txt_db_password.Name = "txt_db_password";
            this.txt_db_password.PasswordChar = '*';
            this.txt_db_password.Size = new System.Drawing.Size(143, 22);
            this.txt_db_password.TabIndex = 7;
            // 
            // txt_db_password_confirm
            // 
            this.txt_db_password_confirm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_db_password_confirm.Location = new System.Drawing.Point(117, 126);
            this.txt_db_password_confirm.Name = "txt_db_password_confirm";
            this.txt_db_password_confirm.PasswordChar = '*';
            this.txt_db_password_confirm.Size = new System.Drawing.Size(143, 22);
            this.txt_db_password_confirm.TabIndex = 9;
            // 
            // cStandard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "cStandard";
            this.Size = new System.Drawing.Size(285, 200);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chb_spr_pol;
        private System.Windows.Forms.CheckBox chb_pokaz_haslo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_db_serwer;
        private System.Windows.Forms.TextBox txt_db_name;
        private System.Windows.Forms.TextBox txt_db_user;
        private System.Windows.Forms.TextBox txt_db_password;
        private System.Windows.Forms.TextBox txt_db_password_confirm;
    }
}
