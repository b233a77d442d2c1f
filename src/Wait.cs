using System.Windows.Forms;

namespace Konfigurator
{
    /// <summary>
    /// Shown while a long task runs, with the message that names it; it has no buttons.
    /// </summary>
    public partial class Wait : Form
    {
        public Wait(string message)
        {
            InitializeComponent();
            lbl_komunikat.Text = message;
        }

        /// <summary>
        /// The caller blocks its thread next, so the window's pending events (under Mono, its
        /// mapping and first paint) are handled here.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            Application.DoEvents();
        }
    }
}
