using System;
using Encrypt;
using System.IO;

namespace Konfigurator.Objects
{
    public class oRapidAUA : oStandard
    {
        public int AppId = 0;
        public string SerwerTCP = "";
        
        /// <summary>
        /// These defaults remain whenever the file has no matching line or field.
        /// </summary>
        public string AppOpis = "Basen";
        public string AppNazwa = "RapidAQUA";
        public bool AppCzyBasen = true;

        public void Zapisz()
        {

            Zapisz(oStandard.FileName);
        }

        public void Zapisz(string nazwaPliku)
        {
            // The base class writes first. The file is then read back so its lines at indexes 0 to
            // 3 survive the rewrite, and any line after index 5 is dropped.
            base.Zapisz(nazwaPliku);

            string[] linijki = new string[6];

            string[] linijkiPliku = new string[0];

            try
            {
                if (File.Exists(nazwaPliku))
                {
                    linijkiPliku = File.ReadAllLines(nazwaPliku);
                }
            }
            catch { }

            for (int i = 0; i < linijki.Length && i < linijkiPliku.Length; i++)
            {
                linijki[i] = linijkiPliku[i];
            }

            try
            {
                hash_algorithm hs = new hash_algorithm("SHA1");
                // The address is stored encrypted with fixed parameters, and Load must use the
                // same parameters to read it back.
                linijki[4] = hs.Encrypt(SerwerTCP, "<passphrase>", "<salt>", 2, "<init-vector-16>", 256);

                // With AppId 3 and the default fields this writes "3;RapidAQUA;Basen;1".
                linijki[5] = AppId + ";" + AppNazwa + ";" + AppOpis + ";" + (AppCzyBasen ? 1 : 0);
                File.WriteAllLines(nazwaPliku, linijki);
            }
            catch(Exception ex)
            {
                // Any encryption or write failure reaches the caller as an oException.
                throw new oException("Zapis nie powiódł się", ex);
            }

        }
        public static oRapidAUA Load()
        {
            return Load(oStandard.FileName);
            
        }
        public static oRapidAUA Load(string nazwaPliku)
        {

            oStandard std = oStandard.Load(nazwaPliku);

            oRapidAUA config = null;
            if (File.Exists(nazwaPliku))
            {
                try
                {
                    string[] linijki = File.ReadAllLines(nazwaPliku);

                    hash_algorithm hs = new hash_algorithm("SHA1");


                    config = new oRapidAUA();
                    config.Serwer = std.Serwer;
                    config.Baza = std.Baza;
                    config.Uzytkownik = std.Uzytkownik;
                    config.Haslo = std.Haslo;
                    // A short file or an empty line leaves the default value.
                    if (linijki.Length > 4 && !string.IsNullOrEmpty(linijki[4]))
                    {
                        config.SerwerTCP = hs.Decrypt(linijki[4], "<passphrase>", "<salt>", 2, "<init-vector-16>", 256);
                    }

                    if (linijki.Length > 5 && !string.IsNullOrEmpty(linijki[5]))
                    {
                        string[] pola = linijki[5].Split(';');

                        int iTmp = 0;
                        // For "7;;Opis;0", AppId becomes 7, AppNazwa keeps "RapidAQUA", AppOpis
                        // becomes "Opis" and AppCzyBasen becomes false. A non-numeric first field
                        // leaves AppId at 0.
                        if (pola.Length > 0 && !string.IsNullOrEmpty(pola[0]) && Int32.TryParse(pola[0], out iTmp))
                        {
                            config.AppId = iTmp;
                        }
                        if(pola.Length > 1 && !string.IsNullOrEmpty(pola[1]))
                        {
                            config.AppNazwa = pola[1];
                        }
                        if (pola.Length > 2 && !string.IsNullOrEmpty(pola[2]))
                        {
                            config.AppOpis = pola[2];
                        }
                        if (pola.Length > 3 && !string.IsNullOrEmpty(pola[3]) && Int32.TryParse(pola[3], out iTmp))
                        {
                            // Any positive number, such as 2, counts as true.
                            config.AppCzyBasen = iTmp>0;
                        }
                        
                    }

                }
                catch (Exception ex)
                {
                    // Read, decrypt and parse failures are all wrapped in one oException.
                    throw new oException("Błąd dekodowania", ex);
                }
            }
            else
            {
                // A missing file throws instead of returning null.
                throw new oException(oException.Typ.FileNotFound);
            }
            return config;
        }
    }
}
