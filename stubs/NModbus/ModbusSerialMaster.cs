// Stand-in for the NModbus4 package (Modbus.Device): only the Modbus RTU master members the program uses.
using System;
using System.IO;
using System.IO.Ports;

namespace Modbus
{
    /// <summary>Thrown when the slave answers with a Modbus exception reply.</summary>
    public class SlaveException : Exception
    {
        public byte FunctionCode { get; }
        public byte SlaveExceptionCode { get; }
        public SlaveException(byte function, byte code)
            : base($"Modbus slave exception: function 0x{function:X2}, exception code {code}")
        { FunctionCode = function; SlaveExceptionCode = code; }
    }
}

namespace Modbus.Device
{
    public class ModbusSerialTransport
    {
        private readonly SerialPort _port;
        internal ModbusSerialTransport(SerialPort port) { _port = port; }
        /// <summary>Reply timeout in milliseconds: the serial port's own, so every master on that port keeps it.</summary>
        public int ReadTimeout { get { return _port.ReadTimeout; } set { _port.ReadTimeout = value; } }
    }

    public interface IModbusSerialMaster
    {
        ModbusSerialTransport Transport { get; }
        ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints);
    }

    public class ModbusSerialMaster : IModbusSerialMaster
    {
        private readonly SerialPort _port;
        public ModbusSerialTransport Transport { get; }

        private ModbusSerialMaster(SerialPort port)
        {
            _port = port ?? throw new ArgumentNullException(nameof(port));
            Transport = new ModbusSerialTransport(port);
        }

        public static ModbusSerialMaster CreateRtu(SerialPort serialPort) => new ModbusSerialMaster(serialPort);

        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            if (numberOfPoints < 1 || numberOfPoints > 125)
                throw new ArgumentOutOfRangeException(nameof(numberOfPoints), "1..125 registers");
            byte[] req = BuildReadRequest(slaveAddress, startAddress, numberOfPoints);
            _port.DiscardInBuffer();
            _port.Write(req, 0, req.Length);

            int normalLen = 5 + 2 * numberOfPoints;
            byte[] buf = new byte[normalLen];
            int got = 0, expected = normalLen;
            while (got < expected)
            {
                int n;
                try { n = _port.Read(buf, got, expected - got); }   // waits up to the port's ReadTimeout
                catch (TimeoutException)
                {
                    throw new TimeoutException($"Modbus RTU: no complete reply from slave {slaveAddress} within {Transport.ReadTimeout} ms ({got} of {expected} bytes)");
                }
                got += n;
                if (got >= 2 && (buf[1] & 0x80) != 0) expected = 5;
            }
            return ParseReadReply(buf, expected, slaveAddress, numberOfPoints);
        }

        internal static byte[] BuildReadRequest(byte slave, ushort start, ushort count)
        {
            var f = new byte[8];
            f[0] = slave; f[1] = 0x03;
            f[2] = (byte)(start >> 8); f[3] = (byte)start;
            f[4] = (byte)(count >> 8); f[5] = (byte)count;
            ushort crc = Crc16(f, 0, 6);
            f[6] = (byte)crc; f[7] = (byte)(crc >> 8);
            return f;
        }

        /// <summary>Checks a complete reply frame of length len; returns the registers or throws.</summary>
        internal static ushort[] ParseReadReply(byte[] f, int len, byte slave, ushort count)
        {
            if (len < 5) throw new IOException("Modbus RTU: reply too short");
            ushort crc = Crc16(f, 0, len - 2);
            if (f[len - 2] != (byte)crc || f[len - 1] != (byte)(crc >> 8))
                throw new IOException("Modbus RTU: bad CRC in reply");
            if (f[0] != slave)
                throw new IOException($"Modbus RTU: reply from slave {f[0]}, expected {slave}");
            if (f[1] == 0x83) throw new SlaveException(0x03, f[2]);
            if (f[1] != 0x03)
                throw new IOException($"Modbus RTU: unexpected function 0x{f[1]:X2} in reply");
            if (f[2] != 2 * count || len != 5 + 2 * count)
                throw new IOException($"Modbus RTU: byte count {f[2]}, expected {2 * count}");
            var regs = new ushort[count];
            for (int i = 0; i < count; i++) regs[i] = (ushort)(f[3 + 2 * i] << 8 | f[4 + 2 * i]);
            return regs;
        }

        internal static ushort Crc16(byte[] data, int offset, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = offset; i < offset + length; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }
    }
}
