using System;
using System.Windows.Forms;

namespace PrilaLio
{
    public partial class Login : Form
    {
        string[] beforePorts;

        public Login()
        {
            InitializeComponent();
        }

        public void setPorts(string[] bPorts)
        {
            beforePorts = bPorts;
        }
    }
}
