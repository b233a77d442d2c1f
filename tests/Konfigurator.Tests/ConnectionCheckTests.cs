using System.IO;
using System.Net;
using Konfigurator.Controls;
using Konfigurator.Objects;
using SqlServerStub;
using Xunit;

namespace Konfigurator.Tests
{
    /// <summary>
    /// The standard panel's connection check against the SQL Server stand-in, started on a free port.
    /// </summary>
    public class ConnectionCheckTests : TestDirectory
    {
        private static readonly string serwer = "127.0.0.1," + ((IPEndPoint)Server.Start(0, "sa", "tajne", "Baza").LocalEndpoint).Port;

        private static string Save(string user, string password)
        {
            using (fKonfigurator window = new fKonfigurator(new cStandard()))
            {
                // Show raises Load, which reads config.prm into the panel, so the fields are set
                // only after that and the read cannot overwrite them.
                window.Show();
                Field(window, "txt_db_serwer").Text = serwer;
                Field(window, "txt_db_name").Text = "Baza";
                Field(window, "txt_db_user").Text = user;
                Field(window, "txt_db_password").Text = password;
                Field(window, "txt_db_password_confirm").Text = password;
                return window.Zapisz();
            }
        }

        [Fact]
        public void RightLogin_IsSaved()
        {
            Assert.Null(Save("sa", "tajne"));
            oStandard saved = oStandard.Load(oStandard.FileName);
            Assert.Equal(serwer, saved.Serwer);
            Assert.Equal("tajne", saved.Haslo);
        }

        [Fact]
        public void WrongPassword_IsRefusedAndNothingSaved()
        {
            // A file must exist beforehand, so the test can prove that the refused save leaves it
            // as it was.
            new oStandard { Serwer = "stary" }.Zapisz(oStandard.FileName);
            string before = File.ReadAllText(oStandard.FileName);
            Assert.Equal("Błąd połącznie do bazy SQL", Save("sa", "zle-haslo"));
            Assert.Equal(before, File.ReadAllText(oStandard.FileName));
        }
    }
}
