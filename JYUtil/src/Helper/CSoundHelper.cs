using System;
using System.IO;
using System.Media;
using JYUtil.Log;

namespace JYUtil.Helper
{
    /// <summary>
    /// 提示音。speakinfo 是语音播报的替身：本机没有语音引擎，文字交给日志
    /// </summary>
    public static class CSoundHelper
    {
        /// <summary>
        /// 播放程序目录下 Sound\{name}.wav，文件不存在则不响
        /// </summary>
        public static void SysSound(string name)
        {
            try
            {
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sound", name + ".wav");
                // A missing file is skipped. Any playback error is swallowed, so a sound never
                // stops the caller.
                if (File.Exists(file)) new SoundPlayer(file).Play();
            }
            catch (Exception)
            {
            }
        }

        public static void speakinfo(string info)
        {
            // The text reaches the log file only once CLogQueue.InitEvent has started the writer.
            CLogQueue.AddLog("语音播报:" + info, LogType.Info);
        }
    }
}
