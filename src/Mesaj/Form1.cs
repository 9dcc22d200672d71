using System.Windows.Forms;

namespace Mesaj
{
    public partial class Form1 : Form
    {
        public string name;

        public Form1()
        {
            InitializeComponent();
        }
    }
}
