namespace Konfigurator.Controls
{
    partial class cwdrRMUA
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_firma = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdb_access = new System.Windows.Forms.RadioButton();
            this.rdb_mssql = new System.Windows.Forms.RadioButton();
            this.chb_spr_pol = new System.Windows.Forms.CheckBox();
            this.chb_pokaz_haslo = new System.Windows.Forms.CheckBox();
            this.lbl_user = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_baza = new System.Windows.Forms.Label();
            this.lbl_serwer = new System.Windows.Forms.Label();
            this.txt_serwer = new System.Windows.Forms.TextBox();
            this.txt_baza = new System.Windows.Forms.TextBox();
            this.txt_user = new System.Windows.Forms.TextBox();
            this.txt_password = new System.Windows.Forms.TextBox();
            this.txt_password_confirm = new System.Windows.Forms.TextBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_firma);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(0, 230);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(285, 61);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Firma";
            // 
            // txt_firma
            // 
            this.txt_firma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_firma.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_firma.Location = new System.Drawing.Point(6, 23);
            this.txt_firma.Name = "txt_firma";
            this.txt_firma.Size = new System.Drawing.Size(273, 22);
            this.txt_firma.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdb_access);
            this.groupBox1.Controls.Add(this.rdb_mssql);
            this.groupBox1.Controls.Add(this.chb_spr_pol);
            this.groupBox1.Controls.Add(this.chb_pokaz_haslo);
            this.groupBox1.Controls.Add(this.lbl_user);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lbl_baza);
            this.groupBox1.Controls.Add(this.lbl_serwer);
            this.groupBox1.Controls.Add(this.txt_serwer);
            this.groupBox1.Controls.Add(this.txt_baza);
            this.groupBox1.Controls.Add(this.txt_user);
            this.groupBox1.Controls.Add(this.txt_password);
            this.groupBox1.Controls.Add(this.txt_password_confirm);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 223);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Baza danych";
            // 
            // rdb_access
            // 
            this.rdb_access.AutoSize = true;
            this.rdb_access.Location = new System.Drawing.Point(150, 20);
            this.rdb_access.Name = "rdb_access";
            this.rdb_access.Size = new System.Drawing.Size(64, 17);
            this.rdb_access.TabIndex = 13;
            this.rdb_access.Text = "ACCESS";
            this.rdb_access.UseVisualStyleBackColor = true;
            this.rdb_access.CheckedChanged += new System.EventHandler(this.rdb_mssql_CheckedChanged);
            // 
            // rdb_mssql
            // 
            this.rdb_mssql.AutoSize = true;
            this.rdb_mssql.Checked = true;
            this.rdb_mssql.Location = new System.Drawing.Point(67, 20);
            this.rdb_mssql.Name = "rdb_mssql";
            this.rdb_mssql.Size = new System.Drawing.Size(58, 17);
            this.rdb_mssql.TabIndex = 12;
            this.rdb_mssql.TabStop = true;
            this.rdb_mssql.Text = "MSSQL";
            this.rdb_mssql.UseVisualStyleBackColor = true;
            this.rdb_mssql.CheckedChanged += new System.EventHandler(this.rdb_mssql_CheckedChanged);
            // 
            // chb_spr_pol
            // 
            this.chb_spr_pol.Checked = true;
            this.chb_spr_pol.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_spr_pol.Location = new System.Drawing.Point(15, 197);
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
            this.chb_pokaz_haslo.Location = new System.Drawing.Point(15, 174);
            this.chb_pokaz_haslo.Name = "chb_pokaz_haslo";
            this.chb_pokaz_haslo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chb_pokaz_haslo.Size = new System.Drawing.Size(175, 20);
            this.chb_pokaz_haslo.TabIndex = 10;
            this.chb_pokaz_haslo.Text = "Pokaż hasło";
            this.chb_pokaz_haslo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chb_pokaz_haslo.UseVisualStyleBackColor = true;
            this.chb_pokaz_haslo.CheckedChanged += new System.EventHandler(this.chb_pokaz_haslo_CheckedChanged);
            // 
            // lbl_user
            // 
            this.lbl_user.AutoSize = true;
            this.lbl_user.Location = new System.Drawing.Point(16, 97);
            this.lbl_user.Name = "lbl_user";
            this.lbl_user.Size = new System.Drawing.Size(33, 13);
            this.lbl_user.TabIndex = 4;
            this.lbl_user.Text = "User:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 149);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Potwierdz hasło:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Hasło:";
            // 
            // lbl_baza
            // 
            this.lbl_baza.AutoSize = true;
            this.lbl_baza.Location = new System.Drawing.Point(16, 72);
            this.lbl_baza.Name = "lbl_baza";
            this.lbl_baza.Size = new System.Drawing.Size(69, 13);
            this.lbl_baza.TabIndex = 2;
            this.lbl_baza.Text = "Nazwa bazy:";
            // 
            // lbl_serwer
            // 
            this.lbl_serwer.AutoSize = true;
            this.lbl_serwer.Location = new System.Drawing.Point(16, 46);
            this.lbl_serwer.Name = "lbl_serwer";
            this.lbl_serwer.Size = new System.Drawing.Size(45, 13);
            this.lbl_serwer.TabIndex = 0;
            this.lbl_serwer.Text = "Serwer:";
            // 
            // txt_serwer
            // 
            this.txt_serwer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_serwer.Location = new System.Drawing.Point(117, 43);
            this.txt_serwer.Name = "txt_serwer";
            this.txt_serwer.Size = new System.Drawing.Size(143, 22);
            this.txt_serwer.TabIndex = 1;
            // 
            // txt_baza
            // 
            this.txt_baza.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_baza.Location = new System.Drawing.Point(117, 69);
            this.txt_baza.Name = "txt_baza";
            this.txt_baza.Size = new System.Drawing.Size(143, 22);
            this.txt_baza.TabIndex = 3;
            this.txt_baza.DoubleClick += new System.EventHandler(this.txt_baza_DoubleClick);
            // 
            // txt_user
            // 
            this.txt_user.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_user.Location = new System.Drawing.Point(117, 94);
            this.txt_user.Name = "txt_user";
            this.txt_user.Size = new System.Drawing.Size(143, 22);
            this.txt_user.TabIndex = 5;
            // 
            // txt_password
            // 
            this.txt_password.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_password.Location = new System.Drawing.Point(117, 120);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(143, 22);
            this.txt_password.TabIndex = 7;
            // 
            // txt_password_confirm
            // 
            this.txt_password_confirm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txt_password_confirm.Location = new System.Drawing.Point(117, 146);
            this.txt_password_confirm.Name = "txt_password_confirm";
            this.txt_password_confirm.PasswordChar = '*';
            this.txt_password_confirm.Size = new System.Drawing.Size(143, 22);
            this.txt_password_confirm.TabIndex = 9;
            // 
            // cwdrRMUA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Name = "cwdrRMUA";
            this.Size = new System.Drawing.Size(285, 291);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txt_firma;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_user;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_baza;
        private System.Windows.Forms.Label lbl_serwer;
        private System.Windows.Forms.TextBox txt_serwer;
        private System.Windows.Forms.TextBox txt_baza;
        private System.Windows.Forms.TextBox txt_user;
        private System.Windows.Forms.TextBox txt_password;
        private System.Windows.Forms.TextBox txt_password_confirm;
        private System.Windows.Forms.CheckBox chb_pokaz_haslo;
        private System.Windows.Forms.CheckBox chb_spr_pol;
        private System.Windows.Forms.RadioButton rdb_access;
        private System.Windows.Forms.RadioButton rdb_mssql;

    }
}
