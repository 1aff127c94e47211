using System;

using System.Windows.Forms;
using System.IO;


namespace WFA_RWCalMeter
{
    /// <summary>
    /// pH parameter set: system settings, calibration points and two analog and two digital output
    /// channels, all held as 16-bit shorts.
    /// </summary>
    public class strpHPara
    {
        public SysParStr Sys;

        // i2c wiper for pH only wfa324
        // ADD-on for Online pH
        public struct ADOParStr
        {
            public short TypeCh;
            public short ValueCh_pH1;
            public short ValueCh_pH2;
            public short ValueCh_Org1;
            public short ValueCh_Org2;
            public short ValueCh_Temp1;
            public short ValueCh_Temp2;

        };

        public AnCalStr sCal;

        /// <summary>
        /// Both arrays always hold two entries from construction; as value-type structs, an element
        /// changed through the index is updated in place.
        /// </summary>
        public ADOParStr[] Ao = new ADOParStr[2];

        /// <summary>
        /// Shares the ADOParStr layout with Ao, so each digital channel carries a type and two
        /// values per measured quantity.
        /// </summary>
        public ADOParStr[] Do = new ADOParStr[2];


        public struct SysParStr
        {
            public short TempBMode; // temperature compensation Mode


            public short TempValue;

            public short FileValue;

            public short TOffset;

            public short VOffset;

        };

        public struct AnCalStr
        {
            public short in_pHL;

            public short in_pHH;

            public short pHZero;

            public short pHSlope;

            public short Out_3mA;

            public short Out_18mA;

            public short Out1_3mA;

            public short Out1_18mA;
            public short in_mVpHL;

            public short in_mVpHH;
            public short In_N1V; /* -1V dc */
            public short In_P1V; /* +1V dc */
        };
    }

    /// <summary>
    /// Conductivity counterpart of strpHPara with the same shape, but every field is a 32-bit int,
    /// so the two sets are not interchangeable.
    /// </summary>
    public class strECPara
    {
        public SysParStr Sys;


        // i2c wiper for ec only wfa324
        // ADD-on for Online EC
        public struct ADOParStr
        {
            public int Type;
            public int Value_EC1;
            public int Value_EC2;
            public int Value_Temp1;
            public int Value_Temp2;
            public int Value_TDS1;
            public int Value_TDS2;

        };

        public AnCalStr sCal;

        public ADOParStr[] Ao = new ADOParStr[2];

        public ADOParStr[] Do = new ADOParStr[2];

        public struct SysParStr
        {
            public int TCompMode;

            public int TCompValue;

            public int FilterVal;

            public int TCompKValue;
            public int ECPoleValue;

            public int TDSValue; // 0: Default/NaCl  1: NaHCO3 2: KCl
            public int CalECSampleValue; // for ec calibration value
        }

        /// <summary>
        /// Calibration readings taken at fixed reference resistances in three ranges, plus the
        /// current-output points for both outputs.
        /// </summary>
        public struct AnCalStr
        {
            public int In_5k0;

            public int In_500R0;

            public int In_50k1;

            public int In_5k1;

            public int In_500k2;

            public int In_50k2;

            /// <summary>
            /// The 3 mA and 18 mA points for each output set the two-point scaling of that current
            /// output.
            /// </summary>
            public int Out_3mA;

            public int Out_18mA;

            public int Out1_3mA;

            public int Out1_18mA;
        }
    }


    public class strRecFileInfo
    {
        // Time Limits of Data File
        public LongDStr Start_DT; // Start Time Limits of Data File
        public LongDStr End_DT;  // End Time Limits of Data File
        public short Signal_type; // Analog/Discrete/Realtime
        public short Run_status; // Running/not Running
        public short Data_type; // Measured or Computed both PH EC ORP DO
        public short Interval_time; // Storage Intervals In Seconds

        public short Pre_item_addr;
        public short Next_item_addr;

        public short File_saddr_fram;
        public short File_len_fram;

        public int File_spage_flash;

        public int File_len_flash;
    }


    public class strEventsList
    {
        /// <summary>
        /// Fixed at 100 entries; the array is allocated with default structs, so unused entries
        /// read as zero.
        /// </summary>
        public EventsStr[] Events = new EventsStr[100];

        public struct EventsStr
        {
            public Byte Owner; // Who Action?  user host, calibrator
            public Byte type;  // logon, logoff, datasetup, envsetup,........ current data
            public short userdat;  // current data
            public LongDStr DT;    // Time and Date
        }
    }

    public class strPrinter
    {
        public System.Drawing.Printing.PaperSize paperSize;
        public Boolean Landscape;
        public string PrinterName;
        public string FilePath;
        public Boolean IsFileSave;

        /// <summary>
        /// Strings start empty rather than null so they can be used without null checks; paperSize
        /// stays null until chosen.
        /// </summary>
        public strPrinter()
        {
            Landscape = false;
            IsFileSave = false;
            PrinterName = "";
            FilePath = "";
        }
    }
}
