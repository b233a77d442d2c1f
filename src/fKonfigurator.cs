using System;
using System.Drawing;
using System.Windows.Forms;
using Konfigurator.Controls;
using Konfigurator.Objects;

namespace Konfigurator
{
    /// <summary>
    /// The main window: hosts one settings panel and saves it to config.prm.
    /// </summary>
    public partial class fKonfigurator : Form
    {
        private KonfiguratorControl panel;

        public fKonfigurator(KonfiguratorControl panel)
        {
            InitializeComponent();
            this.panel = panel;
            panel.Dock = DockStyle.Top;
            Controls.Add(panel);
        }

        private void fKonfigurator_Load(object sender, EventArgs e)
        {
            ClientSize = new Size(ClientSize.Width, panel.Height + pnl_przyciski.Height);
            panel.PrmOdczytaj(oStandard.FileName);
        }

        /// <summary>
        /// Checks the fields, then the connection where the panel asks for it, and saves the
        /// panel to config.prm. Returns null when it is saved, else the message to show.
        /// </summary>
        public string Zapisz()
        {
            string komunikat = panel.SprawdzPola();
            if (string.IsNullOrEmpty(komunikat) && panel.CzySprawdz)
                komunikat = panel.Sprawdz();
            if (!string.IsNullOrEmpty(komunikat))
                return komunikat;
            try
            {
                panel.PrmZapisz(oStandard.FileName);
            }
            catch (oException ex)
            {
                return ex.Message;
            }
            return null;
        }

        private void btn_zapisz_Click(object sender, EventArgs e)
        {
            string komunikat = Zapisz();
            if (string.IsNullOrEmpty(komunikat))
                Close();
            else
                MessageBox.Show(this, komunikat, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btn_anuluj_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
