/*
 * A small window that moves one joint of the arm by a fixed step per click. Each plus or minus
 * button calls jog with its joint number and ±step. jog awaits the robot's motion call and shows
 * any failure in an error window. The astorino instance comes from the caller and is shared with
 * it.
 */
using astorino_lib;

namespace Astorino_app
{
    public partial class jogging_panel : Form
    {
        /// <summary>
        /// Degrees that one click moves a joint.
        /// </summary>
        const double step = 10;
        astorino r;
        public jogging_panel(astorino r)
        {
            InitializeComponent();
            this.r = r;
        }

        /// <summary>
        /// Being async void, a click handler returns at the first await, so the panel stays
        /// responsive while the joint moves; for example, j3_minus leads to JogAsync(3, -10).
        /// </summary>
        private async void jog(int joint, double degrees)
        {
            try
            {
                byte success = await r.JogAsync(joint, degrees);
                // A non-zero result becomes an exception, so it reaches the same error window as
                // exceptions thrown by the call.
                if (success != 0)
                {
                    throw new Exception("Robot motion failed!");
                }
            }
            catch (Exception ex)
            {
                error_form my_error_Form = new error_form(ex.Message);
                my_error_Form.ShowDialog();
            }
        }

        private void j1_minus_button_Click(object sender, EventArgs e) => jog(1, -step);
        private void j1_plus_button_Click(object sender, EventArgs e) => jog(1, step);
        private void j2_minus_button_Click(object sender, EventArgs e) => jog(2, -step);
        private void j2_plus_button_Click(object sender, EventArgs e) => jog(2, step);
        private void j3_minus_button_Click(object sender, EventArgs e) => jog(3, -step);
        private void j3_plus_button_Click(object sender, EventArgs e) => jog(3, step);
        private void j4_minus_button_Click(object sender, EventArgs e) => jog(4, -step);
        private void j4_plus_button_Click(object sender, EventArgs e) => jog(4, step);
        private void j5_minus_button_Click(object sender, EventArgs e) => jog(5, -step);
        private void j5_plus_button_Click(object sender, EventArgs e) => jog(5, step);
        private void j6_minus_button_Click(object sender, EventArgs e) => jog(6, -step);
        private void j6_plus_button_Click(object sender, EventArgs e) => jog(6, step);

        private void Close_button_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
