/*
 * Fixed tool window showing one web page whose address comes from the constructor.
 */
using System.Windows.Forms;

namespace GaldeVio.Client.Views.Forms
{
    public partial class GiftForm : Form
    {
        public GiftForm(string url)
        {
            InitializeComponent();
            giftBrowser.StartUrl = url;
        }
    }
}
