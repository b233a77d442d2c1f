/*
 * Checks a 13-character hyphenated number by comparing a weighted sum of its digits, taken modulo
 * 11, with its last character.
 */
namespace Konfigurator.Controls
{
     public class NIP
    {
         public static bool sprawdz(string nr_nip)
         {
             if (nr_nip.Length != 13)
                 return false;
             int[] t = new int[9] { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
             int x = 0;
             int suma_kontrolna = 0;

             foreach (char cyfra in nr_nip.ToCharArray())
             {
                 // Hyphens are skipped, and only the first nine other characters are weighted.
                 // Subtracting 48 turns a digit character into its numeric value.
                 if (cyfra != '-' && x < 9)
                 {
                     suma_kontrolna += (cyfra - 48) * t[x];
                     x++;
                 }
             }
             suma_kontrolna = suma_kontrolna % 11;

             if (suma_kontrolna == nr_nip[12] - 48)
                 return true;
             
             return false;
         }
    }
}
