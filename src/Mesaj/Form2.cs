using System.Windows.Forms;

namespace Mesaj
{
    public partial class Form2 : Form
    {
        public string name;

        public Form2()
        {
            InitializeComponent();
        }
    }
}
