using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;

namespace _9880FileAnaly
{
    class binAny
    {
        public class Spot9880Reading
        {
            /// <summary>
            /// 0.3um 计数
            /// </summary>
            public int Pm03Count;
            /// <summary>
            /// 0.5um 计数
            /// </summary>
            public int Pm05Count;
            /// <summary>
            /// 1.0um 计数
            /// </summary>
            public int Pm10Count;
            /// <summary>
            /// 2.5um 计数
            /// </summary>
            public int Pm25Count;
            /// <summary>
            /// 5.0um 计数
            /// </summary>
            public int Pm50Count;
            /// <summary>
            /// 10um 计数
            /// </summary>
            public int Pm100Count;

            /// <summary>
            /// 温度
            /// </summary>
            public short Temperature;
            /// <summary>
            /// 湿度
            /// </summary>
            public short Humidity;
            /// <summary>
            /// 露点温度
            /// </summary>
            public short DewPoint;
            /// <summary>
            /// 湿球温度
            /// </summary>
            public short WetBulb;

            /// <summary>
            /// 通道号 0-15
            /// </summary>
            public byte channel;
            /// <summary>
            /// 测量模式 0-255
            /// </summary>
            public byte Mode;
            /// <summary>
            /// 活性炭过滤支数
            /// </summary>
            public byte Filter;

            /// <summary>
            /// 0.3um 补偿
            /// </summary>
            public float um0_3_filter;
            /// <summary>
            /// 0.5um 补偿
            /// </summary>
            public float um0_5_filter;
            /// <summary>
            /// 1.0um 补偿
            /// </summary>
            public float um1_0_filter;
            /// <summary>
            /// 2.5um 补偿
            /// </summary>
            public float um2_5_filter;
            /// <summary>
            /// 5.0um 补偿
            /// </summary>
            public float um5_0_filter;
            /// <summary>
            /// 10um 补偿
            /// </summary>
            public float um10_filter;
        }

        public class Spot_PC220
        {
            /// <summary>
            /// 挥发性有机物
            /// </summary>
            public float value;
            public float valueMax;
            public float valueMin;
            public float valueDifference;
            public float valueAvg;

            /// <summary>
            /// 温度
            /// </summary>
            public float Temperature;
            /// <summary>
            /// 湿度
            /// </summary>
            public float Humidity;
            /// <summary>
            /// 露点温度
            /// </summary>
            public float DewPoint;
            public float WetBulb;

            /// <summary>
            /// 通道号 1-16
            /// </summary>
            public int channel;

            /// <summary>
            /// 测量时间
            /// </summary>
            public DateTime time;

            /// <summary>
            /// 数据类型
            /// </summary>
            public DataType dataType;
            public DataUnit dataUnit;
        }

        /// <summary>
        /// 阅读整数 SpotStartValue
        /// </summary>
        public int readInt(byte[] bytes)
        {
            // Array.Reverse flips the caller's array in place, turning big-endian file bytes into
            // the little-endian order BitConverter expects on x86. Bytes {0x00,0x00,0x01,0x02}
            // read as 258. If fewer than 4 bytes arrive at end of file, ToInt32 throws.
            Array.Reverse(bytes); 
            return BitConverter.ToInt32(bytes, 0);
        }

        /// <summary>
        /// 阅读整数 ValueData
        /// </summary>
        public short readShort(byte[] bytes)
        {
            // Same big-endian swap for two bytes: {0x01,0x2C} gives 300. The passed array is
            // reversed in place.
            Array.Reverse(bytes); 
            return BitConverter.ToInt16(bytes, 0);
        }
        /// <summary>
        /// 现货的解析
        /// </summary>
        /// <param name="path"></param>
        public Spot9880Reading setPath(string path)
        { 
            FileStream fs = null;
            try
            {
                string Name = Path.GetFileName(path);

                // File names beginning with "Img" are skipped and return null, the same result as
                // a failed parse.
                if (!Name.StartsWith("Img"))
                {
                    bool isV_Tour=false;
                  
                    fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                    // A 33-byte file is treated as a distinct variant: 24 count bytes, 8 climate
                    // bytes, then the channel byte at offset 32. Mode and Filter are therefore
                    // never read from the file, and the values forced below stand in for them.
                    if (fs.Length == 33) isV_Tour = true;

                    Spot9880Reading tspot = new Spot9880Reading();
                    BinaryReader sr = new BinaryReader(fs);

                    tspot.Pm03Count = readInt(sr.ReadBytes(4));
                    tspot.Pm05Count = readInt(sr.ReadBytes(4));
                    tspot.Pm10Count = readInt(sr.ReadBytes(4));
                    tspot.Pm25Count = readInt(sr.ReadBytes(4));
                    tspot.Pm50Count = readInt(sr.ReadBytes(4));
                    tspot.Pm100Count = readInt(sr.ReadBytes(4));
                    tspot.Temperature = readShort(sr.ReadBytes(2));
                    tspot.Humidity = readShort(sr.ReadBytes(2));
                    tspot.DewPoint = readShort(sr.ReadBytes(2));
                    tspot.WetBulb = readShort(sr.ReadBytes(2));

                    tspot.channel = sr.ReadByte();
                    // Every field after the channel is optional. Each read is guarded by the
                    // remaining length, so shorter files leave the later fields at zero.
                    if (sr.BaseStream.Position < sr.BaseStream.Length) tspot.Mode = sr.ReadByte();

                    if (sr.BaseStream.Position < sr.BaseStream.Length) tspot.Filter = sr.ReadByte();

                    // Unlike the counts, these corrections are read with BinaryReader.ReadInt16,
                    // which is little-endian, then divided by ten: raw 125 becomes 12.5. A single
                    // trailing byte past a guard would make ReadInt16 throw, and the catch then
                    // returns null.
                    if (sr.BaseStream.Position < sr.BaseStream.Length) tspot.um0_3_filter = sr.ReadInt16() / 10.0f;
                    if (sr.BaseStream.Position < sr.BaseStream.Length) tspot.um0_5_filter = sr.ReadInt16() / 10.0f;
                    if (sr.BaseStream.Position < sr.BaseStream.Length) tspot.um1_0_filter = sr.ReadInt16() / 10.0f;
                    if (sr.BaseStream.Position < sr.BaseStream.Length) tspot.um2_5_filter = sr.ReadInt16() / 10.0f;
                    if (sr.BaseStream.Position < sr.BaseStream.Length) tspot.um5_0_filter = sr.ReadInt16() / 10.0f;
                    if (sr.BaseStream.Position < sr.BaseStream.Length) tspot.um10_filter = sr.ReadInt16() / 10.0f;

                    // If an exception is thrown earlier, the catch closes the stream.
                    sr.Close();
                    fs.Close();
                    fs.Dispose();

                    if (isV_Tour)
                    {
                        // This overrides values for the 33-byte variant after parsing, so it must
                        // stay after the reads.
                        tspot.Mode = 255;
                        tspot.channel = 63;

                    }
                    return tspot;
                }
                else return null;
            }
            catch (Exception)
            {
                if (fs != null) fs.Dispose();
                return null;
            }
        }

        public List<Spot_PC220> readBin2(string path)
        {
            List<Spot_PC220> spot = new List<Spot_PC220>();
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            // Files of 47 bytes or less (a per-reading file is at most 47) give an empty list.
            // Longer files are read as back-to-back 53-byte records until the end of the stream.
            if (fs.Length > 47)
            {
                BinaryReader br = new BinaryReader(fs);
                while (br.BaseStream.Position < fs.Length)
                {
                    // A record that fails to parse adds null to the list, so callers must check
                    // each entry. A short final record still advances the position, which keeps
                    // the loop from running forever.
                    spot.Add(readPC220(br));

                }
                br.Close();
            }
            else { }
            fs.Close();
            fs.Dispose();

            return spot;
        }

        /// <summary>
        /// "挥发性有机物", "温度", "湿度", "露点", "湿球"
        /// </summary>
        /// <param name="binaryReader"></param>
        /// <returns></returns>
        private Spot_PC220 readPC220(BinaryReader binaryReader)
        {
            try
            {
                // The first 24 bytes of each record are skipped. Record layout: 24 skipped, 4×2
                // climate, channel, 1 pad, type, unit, 5×2 values, 2 year, 5 date/time bytes,
                // totalling 53.
                binaryReader.ReadBytes(24);
                int TAT = readShort(binaryReader.ReadBytes(2));
                int TRH = readShort(binaryReader.ReadBytes(2));
                int TDP = readShort(binaryReader.ReadBytes(2));
                // The fourth climate short is the wet-bulb temperature.
                int TWP = readShort(binaryReader.ReadBytes(2));
                int channel = binaryReader.ReadByte();

                binaryReader.ReadBytes(1);

                Spot_PC220 tspot = new Spot_PC220();

                byte tp = binaryReader.ReadByte();
                DataType type = (DataType)tp;

                byte un = binaryReader.ReadByte();
                DataUnit Unit = (DataUnit)(un);

                // Scaling depends on the type byte read above, so the type must be decoded before
                // the values.
                float vl = dataFormat(type, readShort(binaryReader.ReadBytes(2)));
                float vlMax = dataFormat(type, readShort(binaryReader.ReadBytes(2)));
                float vlMin = dataFormat(type, readShort(binaryReader.ReadBytes(2)));
                float vlD = dataFormat(type, readShort(binaryReader.ReadBytes(2)));
                float vlAvg = dataFormat(type, readShort(binaryReader.ReadBytes(2)));

                int year = readShort(binaryReader.ReadBytes(2)); //年
                int month = binaryReader.ReadByte();//月
                int day = binaryReader.ReadByte();//日
                int hour = binaryReader.ReadByte();//小时
                int minute = binaryReader.ReadByte();//分
                int second = binaryReader.ReadByte();//秒

                // Single-digit parts are not zero-padded, which is why the pattern uses M/d/H/m/s.
                // An invalid date throws, and the whole record becomes null.
                string date = year.ToString() + "-" + month.ToString() + "-" + day.ToString() + " " + hour.ToString() + ":" + minute.ToString() + ":" + second.ToString();
                DateTime t = DateTime.ParseExact(date, "yyyy-M-d H:m:s", null);

                tspot.value = vl;
                tspot.valueMax = vlMax;
                tspot.valueMin = vlMin;
                tspot.valueDifference = vlD;
                tspot.valueAvg = vlAvg;
                // Climate values are stored in tenths: raw 253 becomes 25.3.
                tspot.Temperature = TAT / 10.0f;
                tspot.Humidity = TRH / 10.0f;
                tspot.DewPoint = TDP / 10.0f;
                tspot.WetBulb = TWP / 10.0f;
                tspot.channel = channel;
                tspot.time = t;
                tspot.dataType = type;
                tspot.dataUnit = Unit;

                return tspot;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private float dataFormat(DataType dataType,int dataValue)
        {
            float rValue = 0;
            switch (dataType)
            {
                // HCHO is stored in hundredths (raw 85 gives 0.85). CO is taken as is. Any other
                // type yields 0.
                case DataType.HCHO: rValue = dataValue/ 100.0f; break;
                case DataType.CO: rValue = dataValue; break;
            }
            return rValue;
        }

        //将二进制数据转换为结构体对象
        private object BytesToStruct(byte[] bytes, Type structType, int startnum)
        {
            // The structure type must have a fixed, blittable layout. bytes must contain at least
            // startnum + size bytes, or Marshal.Copy throws.
            int size = Marshal.SizeOf(structType);
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(bytes, startnum, buffer, size);
                return Marshal.PtrToStructure(buffer, structType);
            }
            finally
            {
                // The unmanaged buffer is freed even if the copy or conversion throws.
                // PtrToStructure has already copied the data into a managed object.
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
