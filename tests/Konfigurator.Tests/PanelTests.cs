/*
 * Drives the two panels inside a shown fKonfigurator. Fields are found by name with Field, filled,
 * and then Zapisz is called; the file is checked after the window is disposed. The tests show that
 * an existing config.prm fills the fields when the window is shown. A changed value is saved
 * encrypted, and the other values are kept. A failed field check returns its message and writes no
 * file.
 */
using System.IO;
using System.Windows.Forms;
using Konfigurator.Controls;
using Konfigurator.Objects;
using Xunit;

namespace Konfigurator.Tests
{
    public class PanelTests : TestDirectory
    {
        private static fKonfigurator OpenStandard()
        {
            fKonfigurator window = new fKonfigurator(new cStandard());
            window.Show();
            ((CheckBox)Field(window, "chb_spr_pol")).Checked = false;
            return window;
        }

        [Fact]
        public void StandardPanel_ShowsConfigAndSavesAChangedValue()
        {
            // The config is written before the window opens, because showing the window is what
            // reads it.
            new oStandard { Serwer = "srv", Baza = "baza", Uzytkownik = "user", Haslo = "haslo" }.Zapisz(oStandard.FileName);
            using (fKonfigurator window = OpenStandard())
            {
                Assert.Equal("srv", Field(window, "txt_db_serwer").Text);
                Assert.Equal("haslo", Field(window, "txt_db_password_confirm").Text);
                TextBox password = (TextBox)Field(window, "txt_db_password");
                ((CheckBox)Field(window, "chb_pokaz_haslo")).Checked = true;
                // Ticking chb_pokaz_haslo clears PasswordChar so the password shows. Unticking it
                // restores '*'.
                Assert.Equal('\0', password.PasswordChar);
                ((CheckBox)Field(window, "chb_pokaz_haslo")).Checked = false;
                Assert.Equal('*', password.PasswordChar);
                Field(window, "txt_db_name").Text = "nowa";
                Assert.Null(window.Zapisz());
            }
            // "nowa" is missing from the raw text but loads back, so Baza is stored encrypted.
            // User and password keep their loaded values.
            Assert.DoesNotContain("nowa", File.ReadAllText(oStandard.FileName));
            oStandard saved = oStandard.Load(oStandard.FileName);
            Assert.Equal("nowa", saved.Baza);
            Assert.Equal("user", saved.Uzytkownik);
            Assert.Equal("haslo", saved.Haslo);
        }

        [Theory]
        [InlineData("txt_db_user", "", "Proszę uzupełnić pola!")]
        [InlineData("txt_db_password_confirm", "inne", "Hasła sa niepoprawne")]
        public void StandardPanel_InvalidFields_AreNotSaved(string field, string value, string message)
        {
            using (fKonfigurator window = OpenStandard())
            {
                Field(window, "txt_db_serwer").Text = "srv";
                Field(window, "txt_db_name").Text = "baza";
                Field(window, "txt_db_user").Text = "user";
                Field(window, "txt_db_password").Text = "haslo";
                Field(window, "txt_db_password_confirm").Text = "haslo";
                // All fields are filled validly, then exactly one is broken. An empty user gives
                // the fill-in message, and a mismatched confirmation gives the password message.
                Field(window, field).Text = value;
                Assert.Equal(message, window.Zapisz());
            }
            // No file existed before the call, so its absence shows that a failed check stops
            // before PrmZapisz.
            Assert.False(File.Exists(oStandard.FileName));
        }

        private static fKonfigurator OpenRmua()
        {
            fKonfigurator window = new fKonfigurator(new cwdrRMUA());
            window.Show();
            return window;
        }

        [Fact]
        public void RmuaPanel_ShowsAccessConfigAndSavesAChangedFirm()
        {
            new owdrRMUA { Baza = "baza.mdb", Haslo = "haslo", Firma = "Stara" }.Zapisz(oStandard.FileName);
            using (fKonfigurator window = OpenRmua())
            {
                // The file written above has no Serwer, and the panel opens in Access mode. In the
                // next test a Serwer is set, and it opens in MS SQL mode.
                Assert.True(((RadioButton)Field(window, "rdb_access")).Checked);
                Assert.Equal("baza.mdb", Field(window, "txt_baza").Text);
                Assert.Equal("Stara", Field(window, "txt_firma").Text);
                Field(window, "txt_firma").Text = "Nowa";
                Assert.Null(window.Zapisz());
            }
            owdrRMUA saved = owdrRMUA.Load(oStandard.FileName);
            Assert.Equal("Nowa", saved.Firma);
            Assert.Equal("baza.mdb", saved.Baza);
            Assert.Equal("haslo", saved.Haslo);
        }

        [Fact]
        public void RmuaPanel_AccessMode_SkipsServerAndUserAndSavesThemBlank()
        {
            new owdrRMUA { Serwer = "srv", Baza = "baza", Uzytkownik = "user", Haslo = "haslo", Firma = "Firma" }.Zapisz(oStandard.FileName);
            using (fKonfigurator window = OpenRmua())
            {
                Assert.True(((RadioButton)Field(window, "rdb_mssql")).Checked);
                ((RadioButton)Field(window, "rdb_access")).Checked = true;
                Field(window, "txt_user").Text = "";
                Assert.Null(window.Zapisz());
            }
            owdrRMUA saved = owdrRMUA.Load(oStandard.FileName);
            Assert.Equal("", saved.Serwer);
            Assert.Equal("", saved.Uzytkownik);
            Assert.Equal("baza", saved.Baza);
        }

        [Fact]
        public void RmuaPanel_MissingFirm_IsNotSaved()
        {
            using (fKonfigurator window = OpenRmua())
            {
                Field(window, "txt_serwer").Text = "srv";
                Field(window, "txt_baza").Text = "baza";
                Field(window, "txt_user").Text = "user";
                Field(window, "txt_password").Text = "haslo";
                Field(window, "txt_password_confirm").Text = "haslo";
                // The connection fields are all valid here, so the empty firm alone refuses the
                // save, and no file is written.
                Assert.Equal("Proszę podać nazwę firmy!", window.Zapisz());
            }
            Assert.False(File.Exists(oStandard.FileName));
        }
    }
}
