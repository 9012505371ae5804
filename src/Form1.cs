/*
 * Main robot window. It finds the robot on the first USB port that findUSB lists, connects to it,
 * and records the result in status. The Go Home, motor, zeroing, jogging and Disconnect handlers
 * all check status first. A loop started on Load reads the joint angles every 100 ms into the six
 * boxes. Every handler reports failures by throwing an Exception and showing its message in a
 * modal error_form. The single astorino instance r is passed to movement_win and jogging_panel, so
 * every window drives the same connection.
 */
using astorino_lib;

namespace Astorino_app
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The one robot handle, shared with every child window this form opens.
        /// </summary>
        astorino r = new astorino();
        /// <summary>
        /// Each retVal field holds the last answer read for its query; the handlers test its iVal
        /// for 1 or -1.
        /// </summary>
        astorino.retVal motor_status = new astorino.retVal();
        astorino.retVal zeroed = new astorino.retVal();
        astorino.retVal joint_pos = new astorino.retVal();
        astorino.retVal isInHome = new astorino.retVal();
        /// <summary>
        /// Every handler acts only while this is 0, so 0xFF keeps them refusing until Connect
        /// returns 0, and again after Disconnect.
        /// </summary>
        byte status = 0xFF;
        public Form1()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Reads the joint angles with JT and writes Values[0] to Values[5] into the J1 to J6
        /// boxes. Any exception, including a Values array with fewer than six entries, puts "Can't
        /// read" in all six boxes. The Load loop calls this without checking status, so it also
        /// runs before Connect succeeds and after Disconnect.
        /// </summary>
        private void update_position()
        {
            try
            {
                joint_pos = r.JT();
                j1_box.Text = joint_pos.Values[0].ToString();
                j2_box.Text = joint_pos.Values[1].ToString();
                j3_box.Text = joint_pos.Values[2].ToString();
                j4_box.Text = joint_pos.Values[3].ToString();
                j5_box.Text = joint_pos.Values[4].ToString();
                j6_box.Text = joint_pos.Values[5].ToString();
            }
            catch
            {
                j1_box.Text = "Can't read";
                j2_box.Text = "Can't read";
                j3_box.Text = "Can't read";
                j4_box.Text = "Can't read";
                j5_box.Text = "Can't read";
                j6_box.Text = "Can't read";
            }

        }
        /// <summary>
        /// Homes the robot only when connected and when isInHome reports -1; any other iVal is
        /// treated as already home.
        /// </summary>
        private async void go_home_Click(object sender, EventArgs e)
        {
            try
            {
                if (status == 0)
                {
                    isInHome = r.isInHome();
                    if (isInHome.iVal == -1)
                    {
                        // Show is not modal, so this window stays open while HOMEAsync runs behind
                        // it.
                        var form2 = new movement_win(r);
                        form2.Show();
                        byte success = await r.HOMEAsync(90, 90, 90);
                        // The displayed position is refreshed before success is checked, so the
                        // boxes are updated even when the motion fails.
                        update_position();
                        if (success != 0)
                        {
                            throw new Exception("Robot motion failed!");
                        }
                    }
                    else { throw new Exception("Robot is already in home position!"); }
                }
                else
                {
                    throw new Exception("There is no connection with robot!");
                }
            }
            catch (Exception ex)
            {
                // All four branches show the message the same way, so an exception thrown by the
                // library is shown like the handler's own errors.
                if (ex.Message.Contains("Robot motion failed!"))
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
                else if (ex.Message.Contains("There is no connection with robot!"))
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
                else if (ex.Message.Contains("Robot is already in home position!"))
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
                else
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
            }
        }




        private void connect_button_Click(object sender, EventArgs e)
        {
            try
            {
                // A null list means no robot was found. An empty list is not null, so
                // FirstOrDefault then passes null to Connect.
                List<String> USB_list = r.findUSB();
                if (USB_list != null)
                {
                    // status takes Connect's return code, and only 0 lets the other handlers act.
                    // It is set before the motor and zeroing checks below, so the connection stays
                    // in use even if one of them throws.
                    status = r.Connect(USB_list.FirstOrDefault());
                    if (status != 0)
                    {
                        throw new Exception("Connection failed!");
                    }
                    MessageBox.Show("Connected!");
                    // iVal 1 shows the motors as on and -1 as off. Any other value throws, and the
                    // zeroing check below is then skipped.
                    motor_status = r.isMotorOn();
                    if (motor_status.iVal == 1)
                    {
                        Motor_on_off_button.BackColor = Color.Green;
                        Motor_on_off_button.Text = "Motors On";
                    }
                    else if (motor_status.iVal == -1)
                    {
                        Motor_on_off_button.BackColor = Color.Red;
                        Motor_on_off_button.Text = "Motors Off";
                    }
                    else
                    {
                        throw new Exception("Motor error!");
                    }
                    // Colours the zeroing button green for 1 and red for -1; any other value
                    // throws.
                    zeroed = r.isZeroingDone();
                    if (zeroed.iVal == 1)
                    {
                        zeroing_button.BackColor = Color.Green;
                    }
                    else if (zeroed.iVal == -1)
                    {
                        zeroing_button.BackColor = Color.Red;
                    }
                    else
                    {
                        throw new Exception("Zeroing error!");
                    }
                }
                else
                {
                    throw new Exception("Robot is not found!");
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("Robot is not found!"))
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
                else if (ex.Message.Contains("Zeroing error!"))
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
                else if (ex.Message.Contains("Moror error!"))
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
                else
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
            }
        }
    

        private void disconnect_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (status == 0)
                {
                    // status is reset only after Disconnect returns. If Disconnect throws, status
                    // stays 0 and the handlers still act.
                    r.Disconnect();
                    status = 0xFF;
                    MessageBox.Show("Disconnected!");
                }
                else
                {
                    throw new Exception("Robot is not found!");
                }
            }
            catch(Exception ex)
            {
                if (ex.Message.Contains("Robot is not found!"))
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
                else
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Toggles the motors from their current state as read from the robot, not from the
        /// button's colour. For example, if the robot reports -1, setMotorOn is called and the
        /// button turns green.
        /// </summary>
        private void Motor_on_off_Click(object sender, EventArgs e)
        {
            try
            {
                if (status == 0)
                {
                    motor_status = r.isMotorOn();
                    if (motor_status.iVal == -1)
                    {
                        r.setMotorOn();
                        Motor_on_off_button.BackColor = Color.Green;
                        Motor_on_off_button.Text = "Motors On";
                        motor_status = r.isMotorOn();
                    }
                    else if (motor_status.iVal == 1)
                    {
                        r.setMotorOff();
                        Motor_on_off_button.BackColor = Color.Red;
                        Motor_on_off_button.Text = "Motors Off";
                        // Turning the motors off also turns the zeroing button red, so the display
                        // asks for zeroing again.
                        zeroing_button.BackColor = Color.Red;
                        motor_status = r.isMotorOn();
                    }
                    else { throw new Exception("Motor error!"); }
                }
                else { throw new Exception("There is no connection!"); }

            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("Motor error!"))
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
                else if (ex.Message.Contains("There is no connection!"))
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
                else
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }

            }
        }

        /// <summary>
        /// Starts zeroing only when isZeroingDone reports -1; then it reads the result again and
        /// colours the button from that value.
        /// </summary>
        private async void zeroing_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (status == 0)
                {
                    zeroed = r.isZeroingDone();
                    if (zeroed.iVal == -1)
                    {
                        var form2 = new movement_win(r);
                        // ShowDialog blocks until movement_win is closed, so ZeroAsync starts only
                        // after that window is dismissed. Go Home instead uses Show.
                        form2.ShowDialog();
                        await r.ZeroAsync();
                        zeroed = r.isZeroingDone();
                    }
                    // This check also runs when zeroing was already done, so a 1 from the first
                    // read just turns the button green.
                    if (zeroed.iVal == 1)
                    {
                        zeroing_button.BackColor = Color.Green;
                    }
                    else if (zeroed.iVal == -1)
                    {
                        zeroing_button.BackColor = Color.Red;
                    }
                    else
                    {
                        throw new Exception("Zeroing error!");
                    }
                }
                else
                {
                    throw new Exception("There is no connection, zeroing can not be done!");
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("There is no connection, zeroing can not be done!"))
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
                else if (ex.Message.Contains("Zeroing error!"))
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
                else
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
            }
        }

        private void jogging_Click(object sender, EventArgs e)
        {
            try
            {
                if (status == 0)
                {
                    // The jogging panel is modal and uses the same robot handle r.
                    var form2 = new jogging_panel(r);
                    form2.ShowDialog();
                }
                else
                {
                    throw new Exception("Robot is not found!");
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("Robot is not found!"))
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
                else
                {
                    error_form my_error_Form = new error_form(ex.Message);
                    my_error_Form.ShowDialog();
                }
            }
        }




        /// <summary>
        /// Polls the position forever, once every 100 ms. Each await returns control to the message
        /// loop between reads, so the form and any dialogs stay responsive. The code after the
        /// await runs again on the UI thread, which is why update_position can set the text boxes
        /// directly.
        /// </summary>
        private async void Form1_Load(object sender, EventArgs e)
        {
            while (true)
            {
                update_position();
                await Task.Delay(100);
            }
        }
    }
}
