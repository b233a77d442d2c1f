using System;
using System.IO;
using System.Xml.Serialization;
using Encrypt;

namespace Konfigurator.Objects
{
    public class oStandard
    {
        public string Serwer = "";
        public string Baza = "";
        public string Uzytkownik = "";
        public string Haslo = "";

        /// <summary>
        /// Worked out on every read, so it follows any later change of the current directory.
        /// </summary>
        public static string FileName
        {
            get 
            {
                return Path.Combine(System.Environment.CurrentDirectory, "config.prm");
            }
        }

        public void Zapisz()
        {
            Zapisz(FileName);
        }

        public void Zapisz(string nazwaPliku)
        {
            // The save starts from the existing file, so lines past index 3 written by oStandardV2
            // survive it. If the read fails, the error is ignored and four fresh slots are used.
            string[] lines = new string[4];
            try
            {
                if (System.IO.File.Exists(nazwaPliku))
                    lines = System.IO.File.ReadAllLines(nazwaPliku);
            }
            catch { }
            try
            {
                // A file with fewer than four lines is replaced by a fresh array, so indexes 0 to
                // 3 can be assigned.
                if (lines.Length < 4)
                    lines = new string[4];

                hash_algorithm Enc = new hash_algorithm("SHA1");
                // Empty values are written as empty lines rather than encrypted. Load reads an
                // empty line as the default empty string.
                if (string.IsNullOrEmpty(Serwer))
                    lines[0] = "";
                else
                    lines[0] = Enc.Encrypt(Serwer, "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                if (string.IsNullOrEmpty(Baza))
                    lines[1] = "";
                else
                    lines[1] = Enc.Encrypt(Baza, "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                if (string.IsNullOrEmpty(Uzytkownik))
                    lines[2] = "";
                else
                    lines[2] = Enc.Encrypt(Uzytkownik, "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                if (string.IsNullOrEmpty(Haslo))
                    lines[3] = "";
                else
                    lines[3] = Enc.Encrypt(Haslo, "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                System.IO.File.WriteAllLines(nazwaPliku, lines);
            }
            catch (Exception ex)
            {
                throw new oException("Zapis nie powiódł się", ex);
            }
        }

        public static oStandard Load()
        {
            return Load(FileName);
        }

        public static oStandard Load(string nazwaPliku)
        {
            oStandard config = null;
            // A missing file throws FileNotFound. Read or decrypt failures are wrapped as a
            // decoding error.
            if (System.IO.File.Exists(nazwaPliku))
            {
                try
                {
                    string[] lines = System.IO.File.ReadAllLines(nazwaPliku);
                    hash_algorithm Enc = new hash_algorithm("SHA1");
                    config = new oStandard();
                    // Each line is optional. A short file or an empty line leaves the matching
                    // field as an empty string.
                    if (lines.Length > 0 && !string.IsNullOrEmpty(lines[0]))
                        config.Serwer = Enc.Decrypt(lines[0], "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                    if (lines.Length > 1 && !string.IsNullOrEmpty(lines[1]))
                        config.Baza = Enc.Decrypt(lines[1], "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                    if (lines.Length > 2 && !string.IsNullOrEmpty(lines[2]))
                        config.Uzytkownik = Enc.Decrypt(lines[2], "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                    if (lines.Length > 3 && !string.IsNullOrEmpty(lines[3]))
                        config.Haslo = Enc.Decrypt(lines[3], "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                }
                catch (Exception ex)
                {
                    throw new oException("Błąd dekodowania", ex);
                }
            }
            else
            {
                throw new oException(oException.Typ.FileNotFound);
            }
            return config;
        }

        /// <summary>
        /// Returns true when the given text decrypts with the fixed arguments without throwing, and
        /// false otherwise. The decrypted value is discarded, and the object's fields are not used.
        /// </summary>
        public bool CheckHASH(string hash_string)
        {
            try
            {
                hash_algorithm Enc = new hash_algorithm("SHA1");
                Enc.Decrypt(hash_string, "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);

                return true;

            }
            catch
            {
                //wszelki błąd
            }
            return false;

        }


    }

    public class oStandardV2 : oStandard
    {
        public string BazaSimple = "";
        public string Firma = "";
        public string NIP = "";
        public DateTime DataZakupu = DateTime.MinValue;
        public DateTime DataAbonamentu = DateTime.MinValue;
        public DateTime DataGwarancji = DateTime.MinValue;
        public int ZakladNr = 1;

        public void Zapisz()
        {
            Zapisz(oStandard.FileName);  
        }

        public void Zapisz(string nazwaPliku)
        {
            base.Zapisz(nazwaPliku);
            try
            {
                string[] lines = new string[8];
                if (System.IO.File.Exists(nazwaPliku))
                {
                    string[] fileLines = System.IO.File.ReadAllLines(nazwaPliku);
                    // At most eight existing lines are copied, so anything past index 7 is dropped
                    // on write.
                    for (int p = 0; p < fileLines.Length && p < 8; p++)
                        lines[p] = fileLines[p];
                }

                hash_algorithm Enc = new hash_algorithm("SHA1");
                // Unlike the base class, values are passed to Encrypt even when they are empty.
                lines[4] = Enc.Encrypt(BazaSimple, "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                lines[5] = Enc.Encrypt(Firma, "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                lines[6] = Enc.Encrypt(NIP, "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                // For example, ZakladNr 3 gives "3;purchase;warranty;subscription;". The trailing
                // ';' produces a fifth, empty field on Split, which Load ignores.
                string line7 = ZakladNr.ToString() + ";" + DataZakupu.ToShortDateString() + ";" + DataGwarancji.ToShortDateString() + ";" + DataAbonamentu.ToShortDateString() + ";";
                lines[7] = Enc.Encrypt(line7, "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                System.IO.File.WriteAllLines(nazwaPliku, lines);
            }
            catch (Exception ex)
            {
                throw new oException("Zapis nie powiódł się", ex);
            }
        }

        /// <summary>
        /// Hides oStandard.Load, so a call through the base type returns a plain oStandard.
        /// </summary>
        public static new oStandardV2 Load()
        {
            return Load(oStandard.FileName);
        }

        public static new oStandardV2 Load(string nazwaPliku)
        {
            oStandard std = oStandard.Load(nazwaPliku);
            oStandardV2 config = null;
            if (System.IO.File.Exists(nazwaPliku))
            {
                string[] lines = System.IO.File.ReadAllLines(nazwaPliku);
                hash_algorithm Enc = new hash_algorithm("SHA1");
                config = new oStandardV2();
                config.Serwer = std.Serwer;
                config.Baza = std.Baza;
                config.Uzytkownik = std.Uzytkownik;
                config.Haslo = std.Haslo;

                if (lines.Length > 4 && !string.IsNullOrEmpty(lines[4]))
                    config.BazaSimple = Enc.Decrypt(lines[4], "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                if (lines.Length > 5 && !string.IsNullOrEmpty(lines[5]))
                    config.Firma = Enc.Decrypt(lines[5], "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                if (lines.Length > 6 && !string.IsNullOrEmpty(lines[6]))
                    config.NIP = Enc.Decrypt(lines[6], "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                if (lines.Length > 7 && !string.IsNullOrEmpty(lines[7]))
                {
                    string line = Enc.Decrypt(lines[7], "PassphrasePlaceholder", "SaltPlaceholder", 2, "IV_PLACEHOLDER16", 256);
                    string[] fields = line.Split(';');
                    DateTime date = DateTime.MinValue;
                    // The site number is parsed as Int16. Text outside -32768..32767, or
                    // non-numeric text, leaves the default of 1.
                    short _iTmp = -1;
                    if (fields.Length > 0 && Int16.TryParse(fields[0], out _iTmp)) 
                        config.ZakladNr = _iTmp;
                    if (fields.Length > 1 && DateTime.TryParse(fields[1], out date)) 
                        config.DataZakupu = date;
                    if (fields.Length > 2 && DateTime.TryParse(fields[2], out date))
                        config.DataGwarancji = date;
                    if (fields.Length > 3 && DateTime.TryParse(fields[3], out date))
                        config.DataAbonamentu = date;
                }
            }
            else 
            {
                throw new oException(oException.Typ.FileNotFound);
            }
            return config;
        }

    }

    /// <summary>
    /// Exception for loading and saving settings. Rodzaj is set only by the Typ constructor and is
    /// Unknown for the other two constructors.
    /// </summary>
    public class oException : Exception
    {
        public Typ Rodzaj
        {
            get { return _rodzaj; }
        }
        private Typ _rodzaj = Typ.Unknown;
        public enum Typ
        { 
            Unknown = -1,
            FileNotFound = 1
        }
        

        public oException(string message, Exception exc)
            : base(message, exc)
        {
            
        }

        public oException(Typ rodzaj)
            : base(getMessage(rodzaj))
        {
            _rodzaj = rodzaj;
        }

        public oException(string message)
            : base(message)
        {

        }

  
        /// <summary>
        /// Supplies the message for the base constructor. Every value other than FileNotFound,
        /// including Unknown, gets the generic text.
        /// </summary>
        private static string getMessage(Typ typ)
        {
            switch (typ)
            {
                case Typ.FileNotFound: return "Nie znaleziono pliku";
                default: return "Nieznany błąd";
            }
        }
    }
}
