using System;
using System.IO;
using System.Linq;

namespace DT9880.Tests
{
    /// <summary>
    /// Writes the meter's data files: a file per reading, and log files of records.
    /// </summary>
    static class Files
    {
        public static readonly DateTime T0 = new DateTime(2026, 3, 5, 10, 0, 0);

        static byte[] BigEndian(short value)
        {
            return new[] { (byte)(value >> 8), (byte)value };
        }

        static byte[] BigEndian(int value)
        {
            return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        /// <summary>
        /// A reading of 47 bytes (33 with short), named after its time, MM-dd-yyyy HH-mm-ss.
        /// </summary>
        public static string Reading(string dir, DateTime time, int[] counts, short[] climate, byte channel, byte mode = 1, byte filter = 0, short[] filters = null, bool shortForm = false, string prefix = "")
        {
            var bytes = counts.SelectMany(BigEndian).Concat(climate.SelectMany(BigEndian)).Concat(new[] { channel }).ToList();
            if (!shortForm)
                bytes.AddRange(new[] { mode, filter }.Concat((filters ?? new short[6]).SelectMany(BitConverter.GetBytes)));
            string path = Path.Combine(dir, prefix + time.ToString("MM-dd-yyyy HH-mm-ss") + ".bin");
            File.WriteAllBytes(path, bytes.ToArray());
            return path;
        }

        /// <summary>
        /// A log record of 53 bytes: its type, five values, four climate values and its time.
        /// </summary>
        public static byte[] Record(byte type, short[] values, short[] climate, DateTime time)
        {
            return new byte[24].Concat(climate.SelectMany(BigEndian)).Concat(new byte[] { 1, 0, type, 0 })
                .Concat(values.SelectMany(BigEndian)).Concat(BigEndian((short)time.Year))
                .Concat(new[] { (byte)time.Month, (byte)time.Day, (byte)time.Hour, (byte)time.Minute, (byte)time.Second }).ToArray();
        }

        public static string Log(string dir, string name, params byte[][] records)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, records.SelectMany(r => r).ToArray());
            return path;
        }
    }
}
