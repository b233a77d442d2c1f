using System.IO;
using Konfigurator.Controls;
using Konfigurator.Objects;
using Xunit;

namespace Konfigurator.Tests
{
    public class ObjectTests : TestDirectory
    {
        [Fact]
        public void Standard_SavesEncryptedLinesThatLoadBack()
        {
            new oStandard { Serwer = "srv", Baza = "baza", Haslo = "zażółć" }.Zapisz();
            oStandard loaded = oStandard.Load();
            Assert.Equal("srv", loaded.Serwer);
            Assert.Equal("baza", loaded.Baza);
            Assert.Equal("", loaded.Uzytkownik);
            Assert.Equal("zażółć", loaded.Haslo);

            string[] lines = File.ReadAllLines(oStandard.FileName);
            Assert.Equal("", lines[2]);
            Assert.True(loaded.CheckHASH(lines[0]));
        }

        [Fact]
        public void CheckHASH_IsFalseForALineThatIsNoCipherOfItsKey()
        {
            new owdrRMUA { Firma = "Firma" }.Zapisz(oStandard.FileName);
            oStandard config = new oStandard();
            Assert.False(config.CheckHASH("to nie jest szyfr"));
            Assert.False(config.CheckHASH(File.ReadAllLines(oStandard.FileName)[4]));
        }

        [Fact]
        public void Load_MissingFile_ThrowsFileNotFound()
        {
            oException ex = Assert.Throws<oException>(() => oStandard.Load(Path.Combine(Dir, "brak.prm")));
            Assert.Equal(oException.Typ.FileNotFound, ex.Rodzaj);
        }

        [Fact]
        public void Rmua_FirmaOnLine4_KeptEncryptedOrConverted()
        {
            string file = oStandard.FileName;
            new owdrRMUA { Serwer = "srv", Firma = "Firma ABC" }.Zapisz(file);
            Assert.Equal("Firma ABC", owdrRMUA.Load(file).Firma);

            owdrRMUA encrypted = owdrRMUA.Load(file, true);
            Assert.Equal(File.ReadAllLines(file)[4], encrypted.Firma);
            encrypted.FirmaHASH = false;
            Assert.Equal("Firma ABC", encrypted.Firma);
            encrypted.FirmaHASH = true;
            encrypted.Zapisz(file);

            owdrRMUA loaded = owdrRMUA.Load(file);
            Assert.Equal("Firma ABC", loaded.Firma);
            Assert.Equal("srv", loaded.Serwer);
        }

        [Fact]
        public void RapidAUA_SerwerTcpAndApplicationRecord()
        {
            string file = oStandard.FileName;
            new oRapidAUA { Baza = "baza", SerwerTCP = "localhost:9000", AppId = 3, AppNazwa = "Aqua", AppOpis = "Opis", AppCzyBasen = false }.Zapisz(file);
            Assert.Equal("3;Aqua;Opis;0", File.ReadAllLines(file)[5]);

            oRapidAUA loaded = oRapidAUA.Load(file);
            Assert.Equal("baza", loaded.Baza);
            Assert.Equal("localhost:9000", loaded.SerwerTCP);
            Assert.Equal(3, loaded.AppId);
            Assert.Equal("Aqua", loaded.AppNazwa);
            Assert.Equal("Opis", loaded.AppOpis);
            Assert.False(loaded.AppCzyBasen);
        }

        [Theory]
        [InlineData("123-456-32-18", true)]
        [InlineData("123-456-32-17", false)]
        [InlineData("1234563218", false)]
        public void Nip_CheckDigitOfTheDashedForm(string nip, bool valid)
        {
            Assert.Equal(valid, NIP.sprawdz(nip));
        }
    }
}
