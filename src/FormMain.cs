using System;
using System.Drawing;
using System.Windows.Forms;

namespace IDCardScanner
{
    public partial class FormMain : Form
    {
        private static FormMain m_instance;

        public FormMain()
        {
            InitializeComponent();
        }

        public static FormMain GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormMain();
            }
            return m_instance;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The QR form is shown inside the main window, filling its panel.
            FormQR1 form = FormQR1.GetInstance();
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            panelMain.Controls.Add(form);
            form.Show();
        }

        public void PrintError(string text)
        {
            lbl_status.ForeColor = Color.Red;
            lbl_status.Text = text;
        }

        public void PrintSuccess(string text)
        {
            lbl_status.ForeColor = Color.Green;
            lbl_status.Text = text;
        }
    }
}
