/*
 * One "save history frames" job: the frame header read from the scope, the range and channels the
 * user chose in SaveFramesForm, the CSV path, and the CSV writer ScopeService.SaveFrames calls.
 * SaveFrames adjusts Header to the chosen frames and channels, calls StartSave, writes the header
 * once, then for each frame from StartFrame to EndFrame and each chosen channel (CH1 to CH4 order)
 * one SaveAsignedFramesToCSV. The writer counts those calls to know which frame and channel a call
 * is for. The CSV is:
 *   a few "name,value" lines from the header,
 *   "Frame,Channel,Time Stamp,Volts",
 *   then one line per frame and channel: frame number, channel, time stamp, each sample in volts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace EasyScopeX
{
    public class SaveWaveformFramesModel
    {
        /// <summary>
        /// A field, not a property, because SaveFrames assigns members of the struct in place.
        /// </summary>
        public HIS_DESC Header;

        /// <summary>
        /// The form the model is shown in; MainForm.UpdateSaveFramesModel opens one while this is
        /// null and closes it otherwise.
        /// </summary>
        public Form SaveFramesForm { get; set; }

        /// <summary>
        /// First and last frame to save, both counted from 1 and included.
        /// </summary>
        public int StartFrame { get; set; }
        public int EndFrame { get; set; }

        /// <summary>
        /// Whether CH1 to CH4 are saved.
        /// </summary>
        public List<bool> ChFlaglist { get; set; }

        public string FilePath { get; set; }

        /// <summary>
        /// True from StartSave until StopSave; SaveFrames stops at the next channel once it is
        /// false.
        /// </summary>
        public bool IsSaving { get; private set; }

        /// <summary>
        /// SaveAsignedFramesToCSV calls made since StartSave.
        /// </summary>
        private int m_saveCount;

        public SaveWaveformFramesModel()
        {
            ChFlaglist = new List<bool> { false, false, false, false };
        }

        public void StartSave()
        {
            m_saveCount = 0;
            IsSaving = true;
        }

        public void StopSave()
        {
            IsSaving = false;
        }

        public void SaveHeaderOfFramesCSV(ref FileStream fs)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Product," + Header.product_name + "\n");
            sb.Append("Frames," + Header.frame_num + "\n");
            sb.Append("Start Frame," + Header.start_frame + "\n");
            sb.Append("Wave Length," + Header.wave_length + "\n");
            sb.Append("Sample Rate," + Header.samp_rate.ToString(CultureInfo.InvariantCulture) + "\n");
            sb.Append("Channels");
            for (int i = 0; i < 4; i++)
            {
                if (ChFlaglist[i])
                {
                    sb.Append(",CH" + (i + 1));
                }
            }
            sb.Append("\n");
            sb.Append("Frame,Channel,Time Stamp,Volts\n");
            Util.FileStreamAddText(fs, sb.ToString());
        }

        /// <summary>
        /// Writes one frame of one channel. Samples are signed bytes at 25 codes per division, and
        /// the channel's Header.vertical_zero is the offset in the same codes:
        /// volts = (sample - vertical_zero) * voltsPerDiv / 25. For example, sample 50 at
        /// 0.5 V/div with vertical_zero 25 gives 0.5 V.
        /// </summary>
        public void SaveAsignedFramesToCSV(ref FileStream fs, string timestamp, ref byte[] samples, float voltsPerDiv)
        {
            List<int> chList = new List<int>();
            for (int i = 0; i < 4; i++)
            {
                if (ChFlaglist[i])
                {
                    chList.Add(i);
                }
            }
            int frame = StartFrame + m_saveCount / chList.Count;
            int ch = chList[m_saveCount % chList.Count];
            m_saveCount++;

            int zero = Header.vertical_zero[ch];
            StringBuilder sb = new StringBuilder();
            sb.Append(frame + ",CH" + (ch + 1) + "," + timestamp);
            foreach (byte b in samples)
            {
                sb.Append(",");
                sb.Append((((sbyte)b - zero) * (double)voltsPerDiv / 25).ToString("0.######", CultureInfo.InvariantCulture));
            }
            sb.Append("\n");
            Util.FileStreamAddText(fs, sb.ToString());
        }
    }
}
