using System;

namespace LineDevice
{
    /// <summary>Base of the inverters: run at a speed (Hz), coast to a stop, fault query.</summary>
    public abstract class Inverter : Rs485
    {
        /// <summary>Last speed commanded successfully.</summary>
        public int ISpeed { get; set; }

        public int Speed { get { return ISpeed; } }

        /// <summary>Arguments are No and the speed.</summary>
        public event Action<int, int> Gather;

        public void MakeGather(int speed)
        {
            Gather?.Invoke(No, speed);
        }

        public abstract bool SpeedRun(int speed);

        public abstract bool InertiaBrake();

        public abstract bool IsError();
    }
}
