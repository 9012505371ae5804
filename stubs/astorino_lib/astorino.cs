// Stand-in for the robot library astorino_lib and the arm it drives over USB: a simulated
// six-joint arm, with only the members that MyAstorino calls. The robot is "found" when the
// environment variable ASTORINO_PORT names its port; unset means no robot. Unsetting it while
// connected acts as a pulled cable: the link's calls then throw IOException.
namespace astorino_lib
{
    public class astorino
    {
        /// <summary>
        /// iVal: 1 yes, -1 no, 0 error (not connected). Values: the joint angles J1..J6 in degrees.
        /// </summary>
        public class retVal
        {
            public int iVal;
            public double[] Values = new double[0];
        }

        const int step_ms = 20;
        string port;
        bool motor_on;
        bool zeroed;
        readonly double[] joints = new double[6];
        // Raised by setMotorOff, so a motion under way sees that it was stopped.
        int stops;

        public List<String> findUSB()
        {
            string name = Environment.GetEnvironmentVariable("ASTORINO_PORT");
            return string.IsNullOrEmpty(name) ? null : new List<String> { name };
        }

        public byte Connect(string port)
        {
            if (port == null || port != Environment.GetEnvironmentVariable("ASTORINO_PORT"))
            {
                return 1;
            }
            this.port = port;
            return 0;
        }

        public void Disconnect()
        {
            port = null;
        }

        void check_connected()
        {
            if (port == null)
            {
                throw new InvalidOperationException("Robot is not connected!");
            }
            if (port != Environment.GetEnvironmentVariable("ASTORINO_PORT"))
            {
                throw new IOException("No answer from the robot on " + port + "!");
            }
        }

        retVal answer(bool yes)
        {
            if (port != null)
            {
                check_connected();
            }
            return new retVal { iVal = port == null ? 0 : yes ? 1 : -1 };
        }

        public retVal isMotorOn() => answer(motor_on);

        public retVal isZeroingDone() => answer(zeroed);

        public retVal isInHome() => answer(joints.All(j => j == 0));

        public retVal JT()
        {
            check_connected();
            return new retVal { iVal = 1, Values = (double[])joints.Clone() };
        }

        public void setMotorOn()
        {
            check_connected();
            motor_on = true;
        }

        public void setMotorOff()
        {
            check_connected();
            motor_on = false;
            zeroed = false;
            stops++;
        }

        public async Task<byte> ZeroAsync()
        {
            check_connected();
            if (!motor_on)
            {
                return 1;
            }
            int stops_at_start = stops;
            await Task.Delay(10 * step_ms);
            if (stops != stops_at_start)
            {
                return 1;
            }
            zeroed = true;
            return 0;
        }

        /// <summary>
        /// Moves every joint toward home, speed degrees a second; accel and decel are not simulated.
        /// </summary>
        public Task<byte> HOMEAsync(int speed, int accel, int decel)
        {
            return move(new double[6], speed);
        }

        /// <summary>
        /// Moves joint 1..6 by degrees, at 150 degrees a second.
        /// </summary>
        public Task<byte> JogAsync(int joint, double degrees)
        {
            double[] target = (double[])joints.Clone();
            target[joint - 1] += degrees;
            return move(target, 150);
        }

        /// <summary>
        /// 0 when the joints reach target; 1 when the arm can't move, 2 when it is stopped on the way.
        /// </summary>
        async Task<byte> move(double[] target, double speed)
        {
            if (port == null || !motor_on || !zeroed)
            {
                return 1;
            }
            int stops_at_start = stops;
            double step = speed * step_ms / 1000;
            while (!joints.SequenceEqual(target))
            {
                await Task.Delay(step_ms);
                if (port == null || stops != stops_at_start)
                {
                    return 2;
                }
                for (int i = 0; i < 6; i++)
                {
                    double rest = target[i] - joints[i];
                    joints[i] = Math.Abs(rest) <= step ? target[i] : joints[i] + Math.Sign(rest) * step;
                }
            }
            return 0;
        }
    }
}
