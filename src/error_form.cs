/*
 * Shows one error message, passed to the constructor, in a label, and closes when the user clicks
 * the Close button.
 */
namespace Astorino_app
{
    public partial class error_form : Form
    {
        public error_form(string msg)
        {
            InitializeComponent();
            error_label.Text = msg;
        }

        private void error_label_Click(object sender, EventArgs e)
        {

        }

        private void Close_button_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
