/*
 * Extends oStandard with a company name stored encrypted on line index 4 of the settings file. A
 * flag records whether the in-memory Firma already holds cipher text. Saving writes that text as
 * it is, or encrypts plain text first. Loading can keep the cipher text or decrypt it, depending
 * on the flag passed in, so the cipher text can pass through unchanged.
 */
using System;
using Encrypt;
using System.IO;


namespace Konfigurator.Objects
{
    public class owdrRMUA : oStandard
    {
        public string Firma = "";

        /// <summary>
        /// true means Firma currently holds encrypted text rather than the plain name.
        /// </summary>
        private bool firmaHash = false;
        public bool FirmaHASH
        {
            get { return firmaHash; }
            set
            {
                // Conversion happens only when the value actually changes, so setting the same
                // value twice never encrypts or decrypts twice.
                if(firmaHash != value)
                {
                    hash_algorithm hs = new hash_algorithm("SHA1");
                    // The old flag decides the direction. Encrypted text is decrypted and plain
                    // text is encrypted, and the flag is updated afterwards.
                    if(firmaHash)
                    {
                        Firma = hs.Decrypt(Firma, "<passphrase>", "<salt>", 2, "<init-vector-16>", 256);
                    }
                    else
                    {
                        Firma = hs.Encrypt(Firma, "<passphrase>", "<salt>", 2, "<init-vector-16>", 256);
                    }
                    firmaHash = value;
                }
                
            }
        }

        public void Zapisz()
        {
            Zapisz(oStandard.FileName);
        }

        public void Zapisz(string nazwaPliku)
        {
            base.Zapisz(nazwaPliku);

            // There are five slots. Indexes 0 to 3 are copied from the file the base class just
            // wrote, index 4 is replaced, and any later lines are dropped.
            string[] linijki = new string[5];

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
                if (string.IsNullOrEmpty(Firma))
                {
                    // An empty name is written as an empty line, which Load leaves as an empty
                    // Firma.
                    linijki[4] = "";
                }
                else if (firmaHash)
                {
                    // The text is already encrypted, so it is written unchanged to avoid
                    // encrypting it a second time.
                    linijki[4] = Firma;
                }
                else
                {
                    hash_algorithm hs = new hash_algorithm("SHA1");
                    linijki[4] = hs.Encrypt(Firma, "<passphrase>", "<salt>", 2, "<init-vector-16>", 256); 
                }
                File.WriteAllLines(nazwaPliku, linijki);
            }
            catch (Exception ex)
            {
                throw new oException("Zapis nie powiódł się", ex);
            }

        }
        public static owdrRMUA Load()
        {
            // The default load decrypts the name into plain text.
            return Load(oStandard.FileName, false);
        }
        public static owdrRMUA Load(string nazwaPliku)
        {

            return Load(nazwaPliku, false);
        }
        public static owdrRMUA Load(string nazwaPliku, bool firmaHASH)
        {
            oStandard std = oStandard.Load(nazwaPliku);

            owdrRMUA owdr = null;
            if (File.Exists(nazwaPliku))
            {
                try
                {
                    string[] linijki = File.ReadAllLines(nazwaPliku);
                    owdr = new owdrRMUA();
                    // The field is set directly, bypassing the property, so no conversion runs on
                    // the still-empty Firma.
                    owdr.firmaHash= firmaHASH;

                    owdr.Serwer = std.Serwer;
                    owdr.Baza = std.Baza;
                    owdr.Uzytkownik = std.Uzytkownik;
                    owdr.Haslo = std.Haslo;

                    if (linijki.Length > 4 && !string.IsNullOrEmpty(linijki[4]))
                    {
                        // With the flag set, the cipher text is kept as read. A later Zapisz then
                        // writes it back unchanged.
                        if (owdr.firmaHash)
                        {
                            owdr.Firma = linijki[4];
                        }
                        else
                        {
                            hash_algorithm hs = new hash_algorithm("SHA1");
                            owdr.Firma = hs.Decrypt(linijki[4], "<passphrase>", "<salt>", 2, "<init-vector-16>", 256);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Read and decrypt failures are wrapped in one oException.
                    throw new oException("Błąd dekodowania", ex);
                }
            }
            else
            {
                // A missing file throws instead of returning null.
                throw new oException(oException.Typ.FileNotFound);
            }
            return owdr;
        }
    }
}
