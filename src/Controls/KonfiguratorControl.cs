using System.Windows.Forms;

namespace Konfigurator.Controls
{
    /// <summary>
    /// A settings panel that the main window hosts: it reads config.prm into its fields, checks
    /// them and saves them.
    /// </summary>
    public class KonfiguratorControl : UserControl
    {
        /// <summary>
        /// True when Zapisz is to check the connection with Sprawdz before saving.
        /// </summary>
        public virtual bool CzySprawdz
        {
            get { return false; }
        }

        public virtual void PrmOdczytaj(string file)
        {
        }

        public virtual void PrmZapisz(string file)
        {
        }

        /// <summary>
        /// Checks the connection; null or empty when it works or there is nothing to check,
        /// else the message to show.
        /// </summary>
        public virtual string Sprawdz()
        {
            return null;
        }

        /// <summary>
        /// Checks the fields; null or empty when they are valid, else the message to show.
        /// </summary>
        public virtual string SprawdzPola()
        {
            return null;
        }
    }
}
