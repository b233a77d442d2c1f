/*
 * Holds licence data (company details, tax number, three dates, seat count and five feature flags)
 * and stores it as one encrypted line in a file, by default config_lic.prm in the current
 * directory. Zapisz joins the fields with '|' in a fixed order and encrypts the result through
 * hash_algorithm. Load decrypts the first line with the same arguments, splits it and fills a new
 * object by position. Both methods must keep the same field order, because Load finds each value
 * only by its index.
 */
using System;
using System.IO;
using Encrypt;

namespace Konfigurator.Objects
{
    public class oRapidAQUALicencjaNEW
    {
        public string NazwaFirmy = "";
        public string AdresFirmy = "";
        public string NIP = "";
        public DateTime DataZakupu = DateTime.MinValue;
        public DateTime DataAbonamentu = DateTime.MinValue;
        public DateTime DataGwarancji = DateTime.MinValue;
        public int LiczbaStanowisk = 1;
        public bool FunkcRezerwacjeOsobowe;
        public bool FunkcBilety;
        public bool FunkcLojal;
        public bool FunkcAnalizy;
        public bool FunkcParking;

        public void Zapisz()
        {
            Zapisz(Path.Combine(System.Environment.CurrentDirectory, "config_lic.prm"));
        }

        public void Zapisz(string nazwaPliku)
        {
            try
            {
                string[] lines = new string[1];
                hash_algorithm Enc = new hash_algorithm("SHA1");
                // Record order: NIP without dashes, name, address, then the purchase, warranty and
                // subscription dates, seat count, and the REZERWACJE, LOJAL, ANALIZY, PARKING and
                // BILETY slots. Each slot holds its word when the flag is set and is empty
                // otherwise. For example, seat count 1 with only PARKING set ends in
                // "1||||PARKING|". Dates use the current culture's short format.
                string line = NIP.Replace("-", "") + "|" + NazwaFirmy + "|" + AdresFirmy + '|' + DataZakupu.ToShortDateString() + '|' + DataGwarancji.ToShortDateString() + '|' + DataAbonamentu.ToShortDateString() +
                    '|' + LiczbaStanowisk + "|" + (FunkcRezerwacjeOsobowe ? "REZERWACJE" : "") + '|' + (FunkcLojal ? "LOJAL" : "") + '|' + (FunkcAnalizy ? "ANALIZY" : "") + '|' + (FunkcParking ? "PARKING" : "") + '|' +
                    (FunkcBilety ? "BILETY" : "");
                // The whole record is encrypted as one string, so the file holds exactly one line.
                lines[0] = Enc.Encrypt(line, "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                System.IO.File.WriteAllLines(nazwaPliku, lines);
            }
            catch (Exception ex)
            {
                // Any failure in building, encrypting or writing the record is wrapped in
                // oException, with the original kept as the inner exception.
                throw new oException("Zapis nie powiódł się", ex);
            }
        }

        public static oRapidAQUALicencjaNEW Load()
        {
            return Load(Path.Combine(System.Environment.CurrentDirectory, "config_lic.prm"));
        }

        public static oRapidAQUALicencjaNEW Load(string nazwaPliku)
        {
            oRapidAQUALicencjaNEW config = null;
            // A missing file throws FileNotFound. An existing file that is empty, or whose first
            // line is empty, returns null.
            if (System.IO.File.Exists(nazwaPliku))
            {
                string[] lines = System.IO.File.ReadAllLines(nazwaPliku);
                hash_algorithm Enc = new hash_algorithm("SHA1");
                if (lines.Length > 0 && !string.IsNullOrEmpty(lines[0]))
                {
                    // Decrypt runs outside the try below, so its exceptions reach the caller
                    // without being wrapped.
                    string line = Enc.Decrypt(lines[0], "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                    // Indexes 0 to 9 must exist. A shorter record throws inside the try and is
                    // reported as a decoding error.
                    lines = line.Split('|');
                    try
                    {
                        config = new oRapidAQUALicencjaNEW();
                        config.NIP = lines[0];
                        config.NazwaFirmy = lines[1];
                        config.AdresFirmy = lines[2];
                        // A date that does not parse leaves its field at DateTime.MinValue from
                        // the initializer.
                        DateTime date = DateTime.Now;
                        if (DateTime.TryParse(lines[3], out date))
                            config.DataZakupu = date;
                        if (DateTime.TryParse(lines[4], out date))
                            config.DataGwarancji = date;
                        if (DateTime.TryParse(lines[5], out date))
                            config.DataAbonamentu = date;
                        // Non-numeric text makes Convert.ToInt32 throw, and this becomes a
                        // decoding error.
                        config.LiczbaStanowisk = Convert.ToInt32(lines[6]);
                        config.FunkcRezerwacjeOsobowe = lines[7] == "REZERWACJE";
                        config.FunkcLojal = lines[8] == "LOJAL";
                        config.FunkcAnalizy = lines[9] == "ANALIZY";
                        // Records with only ten or eleven fields still decode, with the missing
                        // flags set to false.
                        if (lines.Length > 10)
                            config.FunkcParking = lines[10] == "PARKING";
                        else config.FunkcParking = false;
                        if (lines.Length > 11)
                            config.FunkcBilety = lines[11] == "BILETY";
                        else
                            config.FunkcBilety = false;
                    }
                    catch (Exception ex)
                    {
                        throw new oException("Błąd dekodowania", ex);
                    }
                }
            }
            else
            {
                throw new oException(oException.Typ.FileNotFound);
            }
            return config;
        }

    }
}
