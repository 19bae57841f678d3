using System.Windows.Forms;

namespace IDCardScanner.UC
{
    /// <summary>
    /// One saved card in the result list: its fields and, when there are any, its photos.
    /// </summary>
    public partial class UCCCCD : UserControl
    {
        public UCCCCD()
        {
            InitializeComponent();
        }
    }
}
