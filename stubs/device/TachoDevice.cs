// Stand-in for the tachograph device (a device is not rebuilt): it holds the device's memory in a text file and
// answers each read command that arrives on its serial line with the frames of that type and day, in the protocol
// that README.md describes. Usage: mono TachoDevice.exe <serial port> [memory file]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;

static class TachoDevice
{
    static void Main(string[] args)
    {
        string memoryFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "memory.txt");
        // one record a line: type, day (yyyy-MM-dd, or - for the device's own basic info) and fields
        List<string[]> memory = File.ReadAllLines(memoryFile)
            .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
            .Select(l => l.Trim().Split(new[] { ' ' }, 3))
            .OrderBy(r => r[0]).ToList();
        SerialPort port = new SerialPort(args[0], 9600, Parity.None, 8, StopBits.One);
        port.Open();
        Console.WriteLine("Tachograph stand-in on {0}, {1} records", args[0], memory.Count);
        string received = string.Empty;
        while (true)
        {
            if (port.BytesToRead == 0)
            {
                Thread.Sleep(50);
                continue;
            }
            received += port.ReadExisting();
            int end;
            while ((end = received.IndexOf("\r\n")) >= 0)
            {
                Answer(port, received.Substring(0, end), memory);
                received = received.Substring(end + 2);
            }
        }
    }

    static void Answer(SerialPort port, string command, List<string[]> memory)
    {
        // 6103 T 0 ddMMyyyy*(SSS)
        int start = command.IndexOf("6103 ");
        int star = command.IndexOf('*');
        if (start < 0 || star < start || command.Substring(star + 1) != Checksum(command.Substring(start, star - start + 1)))
        {
            Console.WriteLine("Refused: {0}", command);
            return;
        }
        string[] parts = command.Substring(start, star - start).Split(' ');
        int type;
        DateTime day;
        if (parts.Length != 4 || !int.TryParse(parts[1], out type)
            || !DateTime.TryParseExact(parts[3], "ddMMyyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
        {
            Console.WriteLine("Refused: {0}", command);
            return;
        }
        int sent = 0;
        foreach (string[] record in memory)
        {
            if ((type != 0 && record[0] != type.ToString()) || (record[0] != "1" && record[1] != day.ToString("yyyy-MM-dd")))
                continue;
            string frame = string.Format("6103 {0} 0 {1}*", record[0], record[2]);
            port.Write(frame + Checksum(frame) + "\r\n");
            sent++;
        }
        Console.WriteLine("{0}: {1} frames", command, sent);
    }

    /// <summary>"(SSS)": the sum of the character codes up to '*' inclusive, &amp; 0xFF, in three digits.</summary>
    static string Checksum(string frame)
    {
        return string.Format("({0:000})", frame.Sum(c => (int)c) & 0xFF);
    }
}
