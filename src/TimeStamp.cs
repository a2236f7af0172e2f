using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Hwp
{
    class TimeStampItem
    {
        public long ticks;
        public string tag;
        public int depth;

        public TimeStampItem(long ticks, string tag, int depth)
        {
            this.ticks = ticks;
            this.tag = tag;
            this.depth = depth;
        }
    }

    public class TimeStamp
    {
        static TimeStamp p
        {
            get
            {
                if (inst == null)
                    inst = new TimeStamp();
                return inst;
            }
        }

        static TimeStamp inst;
        Stopwatch mainWatch = new Stopwatch();
        Stopwatch subWatch = new Stopwatch();
        Stopwatch subWatch2 = new Stopwatch();
        Stopwatch subWatch3 = new Stopwatch();
        Stopwatch subWatch4 = new Stopwatch();
        List<TimeStampItem> items = new List<TimeStampItem>();
        public static void Start()
        {
            p.mainWatch.Start();
        }

        public static void Stop()
        {
            p.mainWatch.Stop();
            p.PrintLog();
        }

        public static void BeginBlock()
        {
            p.subWatch.Restart();
        }

        public static void EndBlock(string tag, int depth = 0)
        {
            p.subWatch.Stop();
            p.items.Add(new TimeStampItem(p.subWatch.ElapsedTicks, tag, depth));
        }

        public static void BeginBlock2()
        {
            p.subWatch2.Restart();
        }

        public static void EndBlock2(string tag, int depth = 0)
        {
            p.subWatch2.Stop();
            p.items.Add(new TimeStampItem(p.subWatch2.ElapsedTicks, tag, depth));
        }

        public static void BeginBlock3()
        {
            p.subWatch3.Restart();
        }

        public static void EndBlock3(string tag, int depth = 0)
        {
            p.subWatch3.Stop();
            p.items.Add(new TimeStampItem(p.subWatch3.ElapsedTicks, tag, depth));
        }

        public static void BeginBlock4()
        {
            p.subWatch4.Restart();
        }

        public static void EndBlock4(string tag, int depth = 0)
        {
            p.subWatch4.Stop();
            p.items.Add(new TimeStampItem(p.subWatch4.ElapsedTicks, tag, depth));
        }

        static string ToSecString(long ticks)
        {
            double t = (double)ticks / (double)Stopwatch.Frequency;
            t = Math.Round(t, 3);
            return t.ToString() + " sec";
        }

        void PrintLog()
        {
            long mainTicks = 0;
            string text = "#########################\n";

            foreach (var i in items)
            {
                mainTicks = i.depth == 0 ? mainTicks + i.ticks : mainTicks;
                double percent = (double)i.ticks / (double)mainWatch.ElapsedTicks * 100.0;
                percent = Math.Round(percent, 2);
                if (i.depth == -1)
                {
                    text += "#";
                }
                else
                {
                    for (int k = 0; k < i.depth; ++k)
                        text += "*";
                }
                text += "[" + string.Format("{0,2:F2}", percent) + "%] ";
                text += ToSecString(i.ticks) + " = " + i.tag + "\n";
            }
            text += "========================\n";
            text += "total: " + ToSecString(mainWatch.ElapsedTicks) + "\n";
            text += "main: " + ToSecString(mainTicks) + "\n";
            text += "others: " + ToSecString(mainWatch.ElapsedTicks - mainTicks) + "\n";
            text += "#########################";

#if TRACE
            Trace.Write(text);
#endif

            try
            {
                string filename = Directory.GetCurrentDirectory() + "\\Logs\\" + DateTime.Today.ToString("yyyy_MM_dd_HH_mm_ss") + "_csharp.log";

                //로그 폴더 체크
                var dir = Directory.GetCurrentDirectory() + "\\Logs";
                var dirInfo = new DirectoryInfo(dir);
                if (dirInfo.Exists == false)
                    System.IO.Directory.CreateDirectory(dir);

                //로그 파일 체크
                var fileInfo = new FileInfo(filename);
                if (fileInfo.Exists == false)
                {
                    using (StreamWriter wr = new StreamWriter(filename))
                    {
                        wr.WriteLine(text);
                        wr.Close();
                    }
                }
                else
                {
                    using (StreamWriter wr = File.AppendText(filename))
                    {
                        wr.WriteLine(text);
                        wr.Close();
                    }
                }
                
            }
            catch (Exception)
            {
            }
        }
    }
}
