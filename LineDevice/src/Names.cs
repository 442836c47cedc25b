namespace LineDevice
{
    // The names the callers use for the device classes of Device.cs and Ind.cs.
    public class V20 : ModbusInverter { }

    public class Vlt : FrameInverter { }

    public class Ww : WeighScale { }

    public class Ind2 : Ind { }

    public class My : FlowMeter { }
}
