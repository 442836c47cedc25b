/*
 * Polls a serial port on a background thread for fixed-length frames and turns the newest one into
 * a weight. The constructor starts the polling loop, which copies each matched frame into mData,
 * sets mChanged and sets or clears Error from the overflow bit. The Weight getter parses mData
 * only when mChanged is set, scales it by the decimal position in byte 1 and caches the result in
 * mWeight. Abort ends the loop through isAbort.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace LineDevice
{
    public class Ind: Ww
    {
        /// <summary>
        /// Mask for frame byte 1; its three bits select a NumBit value.
        /// </summary>
        public const byte NUM_BIT = 0x07;       //位数位
        /// <summary>
        /// Mask for frame byte 2; a nonzero result makes the polling loop set Error to
        /// DATA_OVERFLOW.
        /// </summary>
        public const byte OVERFLOW_BIT = 0x04;  //溢出位
        /// <summary>
        /// 溢出
        /// </summary>
        public const string DATA_OVERFLOW = "数据溢出";

        public enum NumBit : byte
        {
            /// <summary>
            /// 百位
            /// </summary>
            Hundred = 0x00,
            /// <summary>
            /// 十位
            /// </summary>
            Ten = 0x01,
            /// <summary>
            /// 个位
            /// </summary>
            Normal = 0x02,
            /// <summary>
            /// 0.1
            /// </summary>
            PointOne = 0x03,
            /// <summary>
            /// 0.01
            /// </summary>
            PointZeroOne = 0x04,
            /// <summary>
            /// 0.001
            /// </summary>
            PointZeroZeroOne = 0x05,
            /// <summary>
            /// 0.0001
            /// </summary>
            PointZeroZeroZeroOne = 0x06,
            /// <summary>
            /// 0.00001
            /// </summary>
            PointZeroZeroZeroZeroOne = 0x07
        }

        /// <summary>
        /// Latest frame, written whole by the polling thread and read by Weight; its initial bytes
        /// follow the STX, switch-default, space-padding and CR layout of the constants below.
        /// </summary>
        private byte[] mData = new byte[] { 0x02, 0x3B, 0x30, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x0D, };

        /// <summary>
        /// Frame length including STX and CR; it must match mData's length for the copy and
        /// backward scan to line up.
        /// </summary>
        public const int DATA_LEN = 17;
        /// <summary>
        /// 空格
        /// </summary>
        private const byte SPACE = 0x20;        
        /// <summary>
        /// 头
        /// </summary>
        private const byte STX = 0x02;          
        /// <summary>
        /// 尾
        /// </summary>
        private const byte CR = 0x0D;           
        /// <summary>
        /// 开关量默认
        /// </summary>
        private const byte SWA_DEFAULT = 0x3B;
        /// <summary>
        /// 开关量默认
        /// </summary>
        private const byte SWB_DEFAULT = 0x30;
        /// <summary>
        /// 开关量默认
        /// </summary>
        private const byte SWC_DEFAULT = 0x20;
        double mWeight;  //最后一次称重
        /// <summary>
        /// Set for each stored frame and cleared after parsing, so repeated reads reuse mWeight.
        /// </summary>
        bool mChanged = false;  //是否改变
        bool isAbort = false;
        System.Threading.Thread mThread;
        public Ind()
        {
            // Polling starts at construction; until Port is open the loop only sleeps.
            mThread = new System.Threading.Thread(task);
            mThread.Start();
        }

        public override double Weight
        {
            get
            {
                if (!mChanged)
                {
                    return mWeight;
                }
                // The weight text is the six ASCII bytes at offsets 4 through 9.
                byte[] data = new byte[6];
                Array.Copy(mData, 4, data, 0, 6);
                string str = Encoding.ASCII.GetString(data).Trim();
                // An all-space field gives zero and returns without clearing mChanged, so the next
                // read parses again.
                if (str == string.Empty)
                {
                    mWeight = 0;
                    return mWeight;
                }
                // Non-numeric text makes double.Parse throw to the caller, and mChanged stays set.
                double d = double.Parse(str);
                // The low three bits of byte 1 select the decimal position, Hundred through
                // PointZeroZeroZeroZeroOne.
                switch ((NumBit)(byte)(mData[1] & NUM_BIT))
                {
                    // Example: field "  1234" with PointOne in byte 1 parses to 1234 and is stored
                    // as 1234 / 10 = 123.4.
                    case NumBit.Hundred://百位
                        mWeight = d * 100;
                        break;
                    case NumBit.Ten://十位
                        mWeight = d * 10;
                        break;
                    case NumBit.Normal://个位
                        mWeight = d;
                        break;
                    case NumBit.PointOne://0.1
                        mWeight = d / 10;
                        break;
                    case NumBit.PointZeroOne://0.01
                        mWeight = d / 100;
                        break;
                    case NumBit.PointZeroZeroOne://0.001
                        mWeight = d / 1000;
                        break;
                    case NumBit.PointZeroZeroZeroOne://0.0001
                        mWeight = d / 10000;
                        break;
                    case NumBit.PointZeroZeroZeroZeroOne://0.00001
                        mWeight = d / 100000;
                        break;
                    // The three-bit mask gives only values 0 to 7, all handled above.
                    default:
                        break;
                }
                mChanged = false;
                return mWeight;
            }
            set
            {
                // Only replaces the cached value; the next parsed frame overwrites it.
                mWeight = value;
            }
        }

        public override void Abort()
        {
            if (mThread != null)
            {
                // Setting the flag first lets the while condition end the loop as well.
                isAbort = true;
                mThread.Abort();
            }
        }

        private void task()
        {
            while (!isAbort)
            {
                try
                {
                    if (Port != null && Port.IsOpen)
                    {
                        // All buffered bytes are consumed, so older frames in the same batch are
                        // dropped.
                        int buflen = Port.BytesToRead;
                        byte[] buffer = new byte[buflen];
                        Port.Read(buffer, 0, buflen);
                        // Scanning backward makes the newest complete frame win; starting at
                        // DATA_LEN - 1 keeps i - DATA_LEN + 1 non-negative, and reads shorter than
                        // DATA_LEN match nothing.
                        for (int i = buflen - 1; i >= DATA_LEN - 1; i--)
                        {
                            if (buffer[i] == CR && buffer[i - Ind.DATA_LEN + 1] == STX)
                            {
                                // Example: 40 bytes read, CR at index 39 and STX at 23, so bytes
                                // 23 through 39 are copied.
                                Array.Copy(buffer, i - DATA_LEN + 1, mData, 0, DATA_LEN);
                                mChanged = true;
                                if (IsDebug)
                                {
                                    SendLog(string.Format("更改重量，{0}", BitConverter.ToString(mData)));
                                }
                                // An overflow still stores the frame and sets mChanged; it only
                                // sets Error.
                                if ((mData[2] & OVERFLOW_BIT) > 0)
                                {
                                    Error = DATA_OVERFLOW;
                                    if (IsDebug)
                                    {
                                        SendLog(DATA_OVERFLOW);
                                        break;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                else
                                {
                                    Error = null;
                                    break;
                                }
                            }
                        }
                    }
                    // Waits SLEEP_TIME (50 ms) between port reads.
                    System.Threading.Thread.Sleep(SLEEP_TIME);
                }
                catch (Exception ex)
                {
                    // Any exception is logged and the loop keeps running.
                    SendLog(ex.Message);
                }
            }
        }

        private const int SLEEP_TIME = 50;
    }
}
