/*
 * Holds the application's persisted settings and their defaults, including per-channel waveform
 * colours and a history of entered IP addresses. Init must run before other use: it fixes the
 * settings file path, loads the stored object, swaps it for fresh defaults when its Version
 * differs, then records this start and saves. AddNewIP loads the settings, updates the address
 * history and saves again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;

namespace EasyScopeX
{
    public class MySetting : AppSettings<MySetting>
    {
        public Guid Id = Guid.NewGuid();
        public DateTime CreateTime = DateTime.Now;
        public DateTime StartAppTime = DateTime.Now;

        public int AppRunCount;

        /// <summary>
        /// Init compares this string with the stored one, so changing it makes the next start
        /// replace every saved value with defaults.
        /// </summary>
        public string Version = "V100R001B02D01P17";

        public string CultureInfo = "";

        public MyWaveformStyleSetting WaveformStyle = new MyWaveformStyleSetting();

        public List<string> HistoryIPList = new List<string>();

        public string LastDeviceType = "USBTMC";

        public static void Init()
        {
            // Anchors the file name to the current working directory, so where the file lives
            // depends on where the process was started.
            AppSettings<MySetting>.DefaultFileName = Path.Combine(Environment.CurrentDirectory, AppSettings<MySetting>.DefaultFileName);

            MySetting tempObj = new MySetting();
            MySetting obj = AppSettings<MySetting>.Load();

            // A mismatch drops the stored settings entirely, user values included; the fresh
            // object is also assigned to CacheSetting.
            if (tempObj.Version != obj.Version)
            {
                obj = tempObj;
                AppSettings<MySetting>.CacheSetting = tempObj;
            }

            obj.StartAppTime = DateTime.Now;
            // Counts each Init call; the count persists because Save follows.
            obj.AppRunCount++;
            obj.Save();
        }

        public static void AddNewIP(string ip)
        {
            MySetting obj = AppSettings<MySetting>.Load();
            // A repeated address is not added again and keeps its position, but Save still runs.
            if (!obj.HistoryIPList.Contains(ip))
            {
                obj.HistoryIPList.Add(ip);
                // Example: with 11 entries, RemoveRange(0, 1) drops the first, oldest entry,
                // leaving the 10 most recently added.
                if (obj.HistoryIPList.Count > 10)
                {
                    obj.HistoryIPList.RemoveRange(0, obj.HistoryIPList.Count - 10);
                }
            }
            obj.Save();
        }
    }

    public class MyWaveformStyleSetting
    {
        public bool IsAuto = true;

        public MyWaveformChannelStyleSetting Ch1 = new MyWaveformChannelStyleSetting()
        {
            LineColor = Color.FromArgb(255, 255, 0),
            PointColor = Color.FromArgb(255, 255, 0)
        };
        public MyWaveformChannelStyleSetting Ch2 = new MyWaveformChannelStyleSetting()
        {
            LineColor = Color.FromArgb(255, 0, 255),
            PointColor = Color.FromArgb(255, 0, 255)
        };
        public MyWaveformChannelStyleSetting Ch3 = new MyWaveformChannelStyleSetting()
        {
            LineColor = Color.FromArgb(0, 255, 255),
            PointColor = Color.FromArgb(0, 255, 255)
        };
        public MyWaveformChannelStyleSetting Ch4 = new MyWaveformChannelStyleSetting()
        {
            LineColor = Color.FromArgb(255, 0, 0),
            PointColor = Color.FromArgb(255, 0, 0)
        };
    }

    public class MyWaveformChannelStyleSetting
    {
        public Color LineColor;
        public string LineStyle = "Solid";
        public Color PointColor;
        public string PointStyle = "None";
    }
}
