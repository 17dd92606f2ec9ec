namespace Mslideshow
{
    using System;
    using System.Windows.Forms;

    public partial class Serch : System.Windows.Forms.Form
    {
        public Serch()
        {
            InitializeComponent();
        }

        private void SerchButton_Click(object sender, EventArgs e)
        {
            DataClass.SerchText = SerchTextBox.Text;
            this.Close();
        }
    }
}
