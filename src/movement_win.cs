/*
 * Warning window shown while the arm moves, using the caller's astorino instance: OK only closes
 * it, while Stop first switches the motors off.
 */
using astorino_lib;

namespace Astorino_app
{
    public partial class movement_win : Form
    {
        astorino r;
        public movement_win(astorino r)
        {
            InitializeComponent();
            this.r = r;
        }

        private void OK_button_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Stop_button_Click(object sender, EventArgs e)
        {
            // Switching the motors off stops any motion under way.
            r.setMotorOff();
            Close();
        }
    }
}
