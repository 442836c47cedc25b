/*
 * Adapts the automation device contract to DeviceManager. Scale weights are read or overwritten
 * directly. Valve and inverter calls go through only for positive ids, and otherwise valves return
 * false without touching hardware.
 */
namespace LineCore.AutoProxy {
    public class AutoDeviceProxy : LineAuto.Contract.IAutoDevice {
        public double GetWeight(int id) {
            return DeviceManager.Scales[id].Weight;
        }

        public void ImitateWeight(int id, double weight) {
            DeviceManager.Scales[id].Weight = weight;
        }

        public bool OpenValve(int id, ushort num) {
            return id > 0 && num > 0 && DeviceManager.Mains[id].OpenValve(num);
        }

        public bool CloseValve(int id, ushort num) {
            return id > 0 && num > 0 && DeviceManager.Mains[id].CloseValve(num);
        }

        public void ChangeSpeed(int id, int speed) {
            if(id > 0) {
                DeviceManager.Inverters[id].SpeedRun(speed);
            }
        }
    }
}
