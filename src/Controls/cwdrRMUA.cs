/*
 * Edits one owdrRMUA settings object through text boxes and writes the values back into it before
 * it is returned or saved. Loading picks the MSSQL or ACCESS option from whether the stored server
 * is empty. The ACCESS option hides the server and user fields and stores them as empty strings.
 * SprawdzPola returns a message for the first invalid field, or null when all fields pass. In
 * ACCESS mode, double-clicking the database field opens a file picker.
 */
using System;
using System.Windows.Forms;
using Konfigurator.Objects;
using System.Data.SqlClient;
using Encrypt;

namespace Konfigurator.Controls
{
    public partial class cwdrRMUA : KonfiguratorControl
    {
        private owdrRMUA config = null;
        public owdrRMUA Config
        {
            // rewrite runs first, so the returned object holds what the text boxes show now rather
            // than the values last loaded.
            get { rewrite(); return config; }
            set { config = value; reloadData(); }
        }
        public bool FirmaHASH
        {
            get { return config.FirmaHASH; }
            // Changing the flag makes owdrRMUA encrypt or decrypt Firma, and the text box then
            // shows the resulting form of the text.
            set { config.FirmaHASH = value; txt_firma.Text = config.Firma; }
        }

        public cwdrRMUA()
        {
            InitializeComponent();
            config = new owdrRMUA();
        }

        public override bool CzySprawdz
        {
		    get{ return chb_spr_pol.Checked;}
	    }

        public override void PrmOdczytaj(string file)
        {
            try
            {
                // If Load throws, the assignment never happens, so config keeps its previous
                // object and reloadData refills the text boxes from it.
                config = owdrRMUA.Load(file);
                if (string.IsNullOrEmpty(config.Serwer))
                {
                    // Setting a radio button raises the shared CheckedChanged handler, which shows
                    // or hides the server and user fields.
                    rdb_access.Checked = true;
                }
                else
                {
                    rdb_mssql.Checked = true;
                }
            }
            catch 
            {
            }
            reloadData();
        }
        private void reloadData()
        {
            // With no object there is nothing to show, so a fresh one is created and the text
            // boxes are left as they are.
            if (config == null)
            {
                config = new owdrRMUA();
                return;
            }
            txt_serwer.Text = config.Serwer;
            txt_baza.Text= config.Baza;
            txt_user.Text= config.Uzytkownik;
            txt_password.Text= config.Haslo;
            // Both fields get the stored password, so an unchanged loaded config passes the match
            // check in SprawdzPola.
            txt_password_confirm.Text = config.Haslo;
            txt_firma.Text= config.Firma;
            
        }
        public override void PrmZapisz(string file)
        {
            // Text box edits are copied into config before it is written.
            rewrite();
            config.Zapisz(file);
        }
        
        private void rewrite()
        {
            if (config == null)
            {
                config = new owdrRMUA();
            }
            // An empty Serwer is what PrmOdczytaj later reads as ACCESS mode, so it must stay
            // empty here. Haslo is kept in both modes.
            if (rdb_access.Checked)
            {
                config.Serwer = "";
            }
            else
            {
                config.Serwer = txt_serwer.Text;
            }
            config.Baza = txt_baza.Text;
            if (rdb_access.Checked)
            {
                config.Uzytkownik = "";
            }
            else
            {
                config.Uzytkownik = txt_user.Text;
            }
            config.Haslo = txt_password.Text;
            config.Firma = txt_firma.Text;
        }

        public override string SprawdzPola()
        {
            // Only text boxes in groupBox1 are checked, and the hidden server and user boxes are
            // skipped in ACCESS mode. The first empty box gets focus. txt_firma sits in groupBox2
            // and is checked separately below.
            foreach (Control c in groupBox1.Controls)
            {
                if (rdb_access.Checked && (c == txt_serwer || c == txt_user))
                    continue;

                if (c is TextBox)
                {
                    if (c.Text.Trim().Length == 0)
                    {
                        c.Select();
                        return "Proszę uzupełnić pola!";
                    }
                }
            }
            // The comparison ignores leading and trailing spaces.
            if (string.Compare(txt_password.Text.Trim(), txt_password_confirm.Text.Trim()) != 0)
            {
                txt_password.Select();
                return "Hasła sa niepoprawne";
            }
            if (string.IsNullOrEmpty(txt_firma.Text))
            {
                txt_firma.Select();
                return "Proszę podać nazwę firmy!";
            }
            return null;
        }

        /// <summary>
        /// Both radio buttons use this handler, so the fields follow the MSSQL button whichever one
        /// changed.
        /// </summary>
        private void rdb_mssql_CheckedChanged(object sender, EventArgs e)
        {
            lbl_serwer.Visible = rdb_mssql.Checked;
            txt_serwer.Visible = rdb_mssql.Checked;
            lbl_user.Visible = rdb_mssql.Checked;
            txt_user.Visible = rdb_mssql.Checked;
        }

        private void chb_pokaz_haslo_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_pokaz_haslo.Checked)
            {
                // '\0' turns off masking so the text can be read.
                txt_password.PasswordChar = '\0';
                txt_password_confirm.PasswordChar = '\0';
            }
            else
            {
                txt_password.PasswordChar = '*';
                txt_password_confirm.PasswordChar = '*';
            }
        }

        private void txt_baza_DoubleClick(object sender, EventArgs e)
        {
            if(rdb_access.Checked)
            {
                using(OpenFileDialog ofd = new OpenFileDialog())
                {
                    if(ofd.ShowDialog() == DialogResult.OK)
                    {
                        txt_baza.Text = ofd.FileName;
                    }
                }
            }
        }
    }
}
