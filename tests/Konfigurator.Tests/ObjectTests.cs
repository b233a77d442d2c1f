using System;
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
            // Zapisz and Load take no argument here, so they use the default file, which is
            // oStandard.FileName, read below.
            new oStandard { Serwer = "srv", Baza = "baza", Haslo = "zażółć" }.Zapisz();
            oStandard loaded = oStandard.Load();
            Assert.Equal("srv", loaded.Serwer);
            Assert.Equal("baza", loaded.Baza);
            // A field never set loads back as an empty string, not null.
            Assert.Equal("", loaded.Uzytkownik);
            Assert.Equal("zażółć", loaded.Haslo);

            string[] lines = File.ReadAllLines(oStandard.FileName);
            // An empty value is written as an empty line and not as a cipher. Encrypting "" under
            // PKCS7 would give one full 16-byte block, which is 24 Base64 characters.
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
            // A missing file surfaces as oException with Rodzaj FileNotFound, so callers catch a
            // single exception type.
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

            loaded.Firma = "Nowa";
            // Saving with no argument writes the default file, which Load() with no argument
            // reads.
            loaded.Zapisz();
            Assert.Equal("Nowa", owdrRMUA.Load().Firma);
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

        /// <summary>
        /// Only the dashed form with the right last digit passes. Changing that digit, or removing
        /// the dashes, fails.
        /// </summary>
        [Theory]
        [InlineData("123-456-32-18", true)]
        [InlineData("123-456-32-17", false)]
        [InlineData("1234563218", false)]
        public void Nip_CheckDigitOfTheDashedForm(string nip, bool valid)
        {
            Assert.Equal(valid, NIP.sprawdz(nip));
        }

        [Fact]
        public void StandardV2_SavesEveryFieldThatLoadsBack()
        {
            string file = oStandard.FileName;
            // Every field must load back as it was set, including ZakladNr and all three dates.
            new oStandardV2
            {
                Serwer = "srv", Baza = "baza", Uzytkownik = "user", Haslo = "haslo",
                BazaSimple = "prosta", Firma = "Firma", NIP = "123-456-32-18", ZakladNr = 4,
                DataZakupu = new DateTime(2026, 1, 15), DataGwarancji = new DateTime(2027, 1, 15), DataAbonamentu = new DateTime(2026, 7, 1)
            }.Zapisz(file);

            oStandardV2 loaded = oStandardV2.Load(file);
            Assert.Equal(new[] { "srv", "baza", "user", "haslo" }, new[] { loaded.Serwer, loaded.Baza, loaded.Uzytkownik, loaded.Haslo });
            Assert.Equal(new[] { "prosta", "Firma", "123-456-32-18" }, new[] { loaded.BazaSimple, loaded.Firma, loaded.NIP });
            Assert.Equal(4, loaded.ZakladNr);
            Assert.Equal(new DateTime(2026, 1, 15), loaded.DataZakupu);
            Assert.Equal(new DateTime(2027, 1, 15), loaded.DataGwarancji);
            Assert.Equal(new DateTime(2026, 7, 1), loaded.DataAbonamentu);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Licence_SavesEveryFieldThatLoadsBack(bool flags)
        {
            // The licence uses a file of its own, config_lic.prm, in the test directory.
            string file = Path.Combine(Dir, "config_lic.prm");
            new oRapidAQUALicencjaNEW
            {
                NIP = "123-456-32-18", NazwaFirmy = "Firma", AdresFirmy = "Ulica 1", LiczbaStanowisk = 5,
                DataZakupu = new DateTime(2026, 1, 15), DataGwarancji = new DateTime(2027, 1, 15), DataAbonamentu = new DateTime(2026, 7, 1),
                FunkcRezerwacjeOsobowe = flags, FunkcBilety = flags, FunkcLojal = flags, FunkcAnalizy = flags, FunkcParking = flags
            }.Zapisz(file);

            oRapidAQUALicencjaNEW loaded = oRapidAQUALicencjaNEW.Load(file);
            // A NIP entered in the dashed form loads back without dashes, for example
            // "123-456-32-18" becomes "1234563218".
            Assert.Equal(new[] { "1234563218", "Firma", "Ulica 1" }, new[] { loaded.NIP, loaded.NazwaFirmy, loaded.AdresFirmy });
            Assert.Equal(5, loaded.LiczbaStanowisk);
            Assert.Equal(new DateTime(2026, 1, 15), loaded.DataZakupu);
            Assert.Equal(new DateTime(2027, 1, 15), loaded.DataGwarancji);
            Assert.Equal(new DateTime(2026, 7, 1), loaded.DataAbonamentu);
            // The theory runs once with all flags true and once with all false, so every flag is
            // shown to round-trip both values.
            Assert.Equal(new[] { flags, flags, flags, flags, flags },
                new[] { loaded.FunkcRezerwacjeOsobowe, loaded.FunkcBilety, loaded.FunkcLojal, loaded.FunkcAnalizy, loaded.FunkcParking });
        }
    }
}
