/*
 * A user control for editing database connection settings (server, database, user, password) that
 * keeps them in step with an oStandard object, which reads and writes the settings file.
 * PrmOdczytaj fills the text boxes from the file, and PrmZapisz copies them back into the same
 * config object and saves it. SprawdzPola checks the fields locally, while Sprawdz tries a real
 * SQL Server connection with the entered values. CzySprawdz exposes the state of the "check
 * connection" box, which starts checked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Konfigurator.Objects;

namespace Konfigurator.Controls
{
    public partial class cStandard : KonfiguratorControl
    {
        /// <summary>
        /// Shared by PrmOdczytaj and PrmZapisz. The constructor sets it, and neither method leaves
        /// it null.
        /// </summary>
        private oStandard config;
        public cStandard()
        {
            InitializeComponent();
            config = new oStandard();
        }

        private void chb_pokaz_haslo_CheckedChanged(object sender, EventArgs e)
        {
            if (chb_pokaz_haslo.Checked)
            {
                // Char.MinValue turns off masking, so both password boxes show plain text until
                // the box is unchecked again.
                txt_db_password.PasswordChar = Char.MinValue;
                txt_db_password_confirm.PasswordChar = Char.MinValue;
            }
            else
            {
                txt_db_password.PasswordChar = '*';
                txt_db_password_confirm.PasswordChar = '*';
            }
        }

        public override bool CzySprawdz
        {
            get
            {
                return chb_spr_pol.Checked;
            }
        }

        public override void PrmOdczytaj(string file)
        {
            try
            {
                // A missing or undecodable file makes Load throw oException. The empty catch
                // swallows it, so config keeps its earlier value, either the constructor's empty
                // object or the last successful load.
                config = oStandard.Load(file);

            }
            catch
            {

            }
            if (config != null)
            {
                txt_db_serwer.Text = config.Serwer;
                txt_db_name.Text = config.Baza;
                txt_db_user.Text = config.Uzytkownik;
                txt_db_password.Text = config.Haslo;
                // The confirmation box gets the stored password too, so the match check in
                // SprawdzPola passes right after loading.
                txt_db_password_confirm.Text = config.Haslo;
            }
            else
            {
                config = new oStandard();
            }
        }

        public override void PrmZapisz(string file)
        {
            if (config == null)
            {
                config = new oStandard();
            }
            config.Serwer = txt_db_serwer.Text;
            config.Baza = txt_db_name.Text;
            config.Uzytkownik = txt_db_user.Text;
            // Only the first password box is stored. The confirmation box is used only for the
            // check in SprawdzPola.
            config.Haslo = txt_db_password.Text;
            config.Zapisz(file);
        }


        public override string Sprawdz()
        {
            System.Data.SqlClient.SqlConnection con;
            // The wait form is shown before Open, which blocks the UI thread for up to
            // ConnectTimeout seconds.
            System.Windows.Forms.Form frm = new Wait("Sprawdzanie połączenia proszę czekać...");

            try
            {
                System.Data.SqlClient.SqlConnectionStringBuilder csb = new System.Data.SqlClient.SqlConnectionStringBuilder();
                csb.DataSource = txt_db_serwer.Text;
                csb.InitialCatalog = txt_db_name.Text;
                csb.UserID = txt_db_user.Text;
                csb.Password = txt_db_password.Text;
                // In seconds. This caps how long Open blocks when the server cannot be reached.
                csb.ConnectTimeout = 5;
                con = new System.Data.SqlClient.SqlConnection(csb.ConnectionString);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show();
                // Refresh paints the wait form now, because the blocked thread will not handle
                // paint messages while Open runs.
                frm.Refresh();
                con.Open();

                if (con.State == ConnectionState.Open)
                {
                    // Close connection
                    con.Close();
                    frm.Close();
                    // Null means success. Any exception, or a state other than Open, falls through
                    // to the error text below.
                    return null;
                }
            }
            catch
            {

            }
            frm.Close();
            return "Błąd połącznie do bazy SQL";

        }
        public override string SprawdzPola()
        {
            // Goes through the group box's controls in Controls order. The first TextBox that is
            // empty or holds only spaces gets focus and ends the check.
            foreach (Control c in this.groupBox1.Controls)
            {
                if (c is TextBox)
                {
                    if (c.Text.Trim().Length == 0)
                    {
                        c.Select();
                        return "Proszę uzupełnić pola!";
                    }
                }
            }
            // Both values are trimmed before a case-sensitive, culture-aware compare, so passwords
            // that differ only in surrounding spaces count as equal.
            if (string.Compare(txt_db_password.Text.Trim(), txt_db_password_confirm.Text.Trim()) != 0)
            {
                txt_db_password.Select();
                return "Hasła sa niepoprawne";
            }
            // An empty string, not null, means every field is valid.
            return "";
        }
    }
}
