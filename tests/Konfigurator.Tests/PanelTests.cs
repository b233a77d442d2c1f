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
            new oStandard { Serwer = "srv", Baza = "baza", Uzytkownik = "user", Haslo = "haslo" }.Zapisz(oStandard.FileName);
            using (fKonfigurator window = OpenStandard())
            {
                Assert.Equal("srv", Field(window, "txt_db_serwer").Text);
                Assert.Equal("haslo", Field(window, "txt_db_password_confirm").Text);
                Field(window, "txt_db_name").Text = "nowa";
                Assert.Null(window.Zapisz());
            }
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
                Field(window, field).Text = value;
                Assert.Equal(message, window.Zapisz());
            }
            Assert.False(File.Exists(oStandard.FileName));
        }
    }
}
