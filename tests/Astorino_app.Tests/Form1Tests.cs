/*
 * Runs the real Form1 on the WinForms message loop, with the ASTORINO_PORT variable deciding
 * whether the library finds an arm. Click invokes a private handler by reflection, and a 50 ms
 * timer runs Answer, which records each new window and presses a button on it. Pump then drains
 * messages until a condition holds. Click resets the shared fields said, answered, press, script,
 * step and deadline, so Answer always reads the current click's settings. Ready brings the arm to
 * connected, motors on and zeroed.
 */
using System.Reflection;
using astorino_lib;

namespace Astorino_app.Tests
{
    /// <summary>
    /// Drives a real Form1 with the astorino_lib stand-in, calling its private handlers as its
    /// buttons do. A WinForms timer answers every window that opens and notes what it said.
    /// </summary>
    public class Form1Tests
    {
        /// <summary>
        /// Reaches private instance fields and methods of Form1 and of the dialog forms.
        /// </summary>
        const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        Form1 form;
        List<string> said;
        /// <summary>
        /// Windows already seen; Click seeds it with those open before the handler runs, so only
        /// new windows are recorded.
        /// </summary>
        HashSet<Form> answered;
        string press;
        (Func<bool> when, string button)[] script;
        /// <summary>
        /// Index of the next script entry for the jogging panel.
        /// </summary>
        int step;
        DateTime deadline;

        void Start(bool robot)
        {
            // Await continuations in the form's handlers are posted back to this thread's message
            // queue, which Pump and modal dialogs drain.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // An unset variable makes findUSB return null, so the form finds no robot.
            Environment.SetEnvironmentVariable("ASTORINO_PORT", robot ? "usb0" : null);
            form = new Form1();
        }

        /// <summary>
        /// Zeroing ends asynchronously, so this step pumps until the zeroing button turns green.
        /// </summary>
        void Ready()
        {
            Click("connect_button_Click");
            Click("Motor_on_off_Click");
            Click("zeroing_Click", () => Get<Button>("zeroing_button").BackColor == Color.Green);
        }

        /// <summary>
        /// GetField returns null for a wrong name, and the following GetValue then throws.
        /// </summary>
        T Get<T>(string name) => (T)typeof(Form1).GetField(name, hidden).GetValue(form);

        astorino Robot => Get<astorino>("r");

        /// <summary>
        /// Angles joined by spaces, for example "10 0 -10 0 0 0" after J1 +10 and J3 -10.
        /// </summary>
        string Pose => string.Join(" ", Robot.JT().Values);

        string Boxes => string.Join(" ", Enumerable.Range(1, 6).Select(j => Get<TextBox>("j" + j + "_box").Text));

        /// <summary>
        /// DoEvents runs timer ticks, posted continuations and BeginInvoke calls. The 5 s cap makes
        /// a condition that never holds return instead of hanging, so the caller's assert fails.
        /// </summary>
        static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Moves the arm through the library, bypassing the form. At 150 degrees a second in 20 ms
        /// ticks, that is 3 degrees a tick, so 90 degrees takes about 30 ticks (0.6 s), well under
        /// Pump's cap.
        /// </summary>
        void Jog(int joint, double degrees)
        {
            Task<byte> move = Robot.JogAsync(joint, degrees);
            Pump(() => move.IsCompleted);
            Assert.Equal(0, move.Result);
        }

        /// <summary>
        /// Runs a handler and pumps until done. Each window that opens is noted and answered with
        /// the button named press (closed if it has none); the jogging panel follows script
        /// and is closed once 5 s have passed.
        /// </summary>
        List<string> Click(string handler, Func<bool> done = null, string press = "OK", params (Func<bool>, string)[] script)
        {
            said = new List<string>();
            answered = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            this.press = press;
            this.script = script;
            step = 0;
            // The deadline after which Answer closes a still-open jogging panel.
            deadline = DateTime.Now.AddSeconds(5);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += Answer;
            // The timer starts before the handler because a handler may open a modal dialog; the
            // dialog's own loop keeps ticking the timer, so Answer can close it.
            timer.Start();
            // Handlers get a null sender and empty arguments.
            typeof(Form1).GetMethod(handler, hidden).Invoke(form, new object[] { null, EventArgs.Empty });
            // The default condition is true at once, so Pump returns without pumping; the
            // synchronous part of the handler, dialogs included, has already finished inside
            // Invoke.
            Pump(done ?? (() => true));
            // Stopped so timers from earlier clicks don't keep answering windows.
            timer.Stop();
            return said;
        }

        void Answer(object sender, EventArgs e)
        {
            foreach (Form window in Application.OpenForms.Cast<Form>().ToList())
            {
                if (window is jogging_panel)
                {
                    // At most one script entry runs per tick, and only once its condition holds;
                    // the panel itself is never added to said.
                    if (step < script.Length && script[step].when())
                    {
                        Press(window, script[step++].button);
                    }
                    else if (DateTime.Now > deadline)
                    {
                        window.Close();
                    }
                }
                else if (answered.Add(window))
                {
                    // The text of an error_form's one label, the type name for a movement_win, and
                    // otherwise the private msgbox_text field.
                    said.Add(window is error_form ? window.Controls.OfType<Label>().Single().Text
                        : window is movement_win ? "movement_win"
                        : (string)window.GetType().GetField("msgbox_text", hidden).GetValue(window));
                    Press(window, press);
                }
            }
        }

        // Pressed later, from the message loop, so a dialog that the press opens can be answered too.
        static void Press(Form window, string button)
        {
            // Matches on text, as with "Stop", or on control name, as with "j1_plus_button".
            Button found = window.Controls.OfType<Button>().FirstOrDefault(b => b.Text == button || b.Name == button);
            window.BeginInvoke(found == null ? window.Close : (Action)found.PerformClick);
        }

        [Fact]
        public void Connect_takes_the_arm_state_or_finds_no_robot()
        {
            Start(true);
            Assert.Equal(new[] { "Connected!" }, Click("connect_button_Click"));
            Assert.Equal("Motors Off", Get<Button>("Motor_on_off_button").Text);
            Assert.Equal(Color.Red, Get<Button>("zeroing_button").BackColor);
            // Switched on through the library alone, so the reconnect must read the motor state
            // from the arm.
            Robot.setMotorOn();
            Click("connect_button_Click");
            Assert.Equal("Motors On", Get<Button>("Motor_on_off_button").Text);
            Assert.Equal(Color.Green, Get<Button>("Motor_on_off_button").BackColor);

            Start(false);
            Assert.Equal(new[] { "Robot is not found!" }, Click("connect_button_Click"));
        }

        [Fact]
        public void Disconnect_after_connect_only()
        {
            Start(true);
            Assert.Equal(new[] { "Robot is not found!" }, Click("disconnect_button_Click"));
            Click("connect_button_Click");
            Assert.Equal(new[] { "Disconnected!" }, Click("disconnect_button_Click"));
            // After Disconnect the library answers 0, meaning not connected.
            Assert.Equal(0, Robot.isMotorOn().iVal);
            Assert.Equal(new[] { "There is no connection!" }, Click("Motor_on_off_Click"));
        }

        [Fact]
        public void Motors_switch_on_and_off()
        {
            Start(true);
            Assert.Equal(new[] { "There is no connection!" }, Click("Motor_on_off_Click"));
            Ready();
            Assert.Equal(1, Robot.isMotorOn().iVal);
            // Switching off shows no dialog.
            Assert.Empty(Click("Motor_on_off_Click"));
            Assert.Equal(-1, Robot.isMotorOn().iVal);
            Assert.Equal("Motors Off", Get<Button>("Motor_on_off_button").Text);
            Assert.Equal(Color.Red, Get<Button>("zeroing_button").BackColor);
        }

        [Fact]
        public void Zeroing_runs_after_the_movement_window_unless_stopped()
        {
            Start(true);
            Assert.Equal(new[] { "There is no connection, zeroing can not be done!" }, Click("zeroing_Click"));
            Click("connect_button_Click");
            Click("Motor_on_off_Click");
            // Stop on the movement window turns the motors off, so zeroing never finishes.
            Assert.Equal(new[] { "movement_win" }, Click("zeroing_Click", press: "Stop"));
            Assert.Equal(Color.Red, Get<Button>("zeroing_button").BackColor);
            Assert.Equal(-1, Robot.isMotorOn().iVal);

            Click("Motor_on_off_Click");
            Assert.Equal(new[] { "movement_win" }, Click("zeroing_Click", () => Get<Button>("zeroing_button").BackColor == Color.Green));
            Assert.Equal(1, Robot.isZeroingDone().iVal);

            // Unsetting the variable while connected makes the library's calls throw IOException,
            // whose message the form shows.
            Environment.SetEnvironmentVariable("ASTORINO_PORT", null);
            Assert.Equal(new[] { "No answer from the robot on usb0!" }, Click("zeroing_Click"));
        }

        [Fact]
        public void Go_home_brings_the_arm_home()
        {
            Start(true);
            Assert.Equal(new[] { "There is no connection with robot!" }, Click("go_home_Click"));
            Ready();
            Assert.Equal(new[] { "Robot is already in home position!" }, Click("go_home_Click"));
            Jog(2, 20);
            Jog(5, -30);
            // J2 needs 7 ticks to get home and J5 needs 10, so the J5 box reaching 0 means the
            // whole move is done.
            Assert.Equal(new[] { "movement_win" }, Click("go_home_Click", () => Get<TextBox>("j5_box").Text == "0"));
            Assert.Equal("0 0 0 0 0 0", Boxes);

            Jog(1, 10);
            Click("Motor_on_off_Click");
            // With the motors off, the move returns 1, so the movement window is followed by the
            // failure message.
            Assert.Equal(new[] { "movement_win", "Robot motion failed!" }, Click("go_home_Click", () => said.Count == 2));
            Assert.Equal("10 0 0 0 0 0", Boxes);

            Environment.SetEnvironmentVariable("ASTORINO_PORT", null);
            Assert.Equal(new[] { "No answer from the robot on usb0!" }, Click("go_home_Click"));
        }

        [Fact]
        public void Stop_during_go_home_stops_the_arm_short_of_home()
        {
            Start(true);
            Ready();
            Jog(1, 90);
            Assert.Equal(new[] { "movement_win", "Robot motion failed!" }, Click("go_home_Click", () => said.Count == 2, "Stop"));
            double j1 = Robot.JT().Values[0];
            // The trip from 90 takes about 0.6 s, and the range allows for when in that trip Stop
            // lands.
            Assert.InRange(j1, 1, 89);
            Assert.Equal(j1.ToString(), Get<TextBox>("j1_box").Text);
        }

        [Fact]
        public void Position_boxes_follow_the_arm()
        {
            Start(true);
            // Shown and pumped with no clicks, so the boxes update from the message loop.
            form.Show();
            Pump(() => Get<TextBox>("j6_box").Text == "Can't read");
            Assert.Equal(string.Join(" ", Enumerable.Repeat("Can't read", 6)), Boxes);
            Ready();
            Jog(4, 30);
            Pump(() => Boxes == "0 0 0 30 0 0");
            Assert.Equal("0 0 0 30 0 0", Boxes);
        }

        [Fact]
        public void Jogging_panel_moves_one_joint_a_step()
        {
            Start(true);
            Assert.Equal(new[] { "Robot is not found!" }, Click("jogging_Click"));
            Ready();
            // Each entry waits for the previous jog's pose, because button jogs are not awaited.
            Assert.Empty(Click("jogging_Click", script: new (Func<bool>, string)[] {
                (() => true, "j1_plus_button"),
                (() => Pose == "10 0 0 0 0 0", "j3_minus_button"),
                (() => Pose == "10 0 -10 0 0 0", "Close_button") }));
            Assert.Equal("10 0 -10 0 0 0", Pose);
            Click("go_home_Click", () => Get<TextBox>("j1_box").Text == "0");
            Assert.Equal("0 0 0 0 0 0", Pose);

            Click("Motor_on_off_Click");
            // With the motors off, the jog fails; Close waits until that error has been recorded.
            Assert.Equal(new[] { "Robot motion failed!" }, Click("jogging_Click", script: new (Func<bool>, string)[] {
                (() => true, "j2_plus_button"),
                (() => said.Count == 1, "Close_button") }));
            Assert.Equal("0 0 0 0 0 0", Pose);
        }
    }
}
