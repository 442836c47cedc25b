/*
 * Computes a PID output from setpoint minus actual; the integral and previous error persist
 * between Compute calls, so each instance should drive one loop, called in time order.
 */
namespace LineMeal
{
    public class PidController
    {
        private double Kp;
        private double Ki;
        private double Kd;
        
        private double integral = 0;
        private double lastError = 0;
        /// <summary>
        /// Makes the first Compute use a zero derivative, because no previous error exists yet.
        /// </summary>
        private bool isFirstCompute = true;

        public PidController(double kp, double ki, double kd)
        {
            Kp = kp;
            Ki = ki;
            Kd = kd;
        }

        public double Compute(double setpoint, double actual, double dt)
        {
            double error = setpoint - actual;

            // 積分項
            integral += error * dt;

            // 微分項
            double derivative = isFirstCompute ? 0.0 : (error - lastError) / dt;

            double output = Kp * error + Ki * integral + Kd * derivative;

            lastError = error;
            isFirstCompute = false;

            return output;
        }
    }
}
