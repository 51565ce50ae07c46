/*
 * Blocks the calling thread for the given number of milliseconds using Thread.Sleep.
 */
using System.Threading;
using System.Windows.Forms;

namespace NORVIZO
{
    class Delay
    {
        /// <summary>
        /// 延时函数
        /// </summary>
        /// <param name="time">毫秒</param>
        public static void  DelayTime(int time)
        {
            Thread.Sleep(time);
        }
    }
}
