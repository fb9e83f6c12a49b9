/*
 * Produces bytes by sampling a shared static flag that background threads keep negating between 1
 * and -1. GenerateBytes starts the threads and waits until each reports Running. It then reads the
 * flag every 5 ms, one bit per read, and packs each eight bits into a byte before stopping the
 * threads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace randTesting
{
    public class RandomBytes
    {
        private static volatile int sw = 0;

        /// <summary>
        /// Method for generating a list of random bytes (using thread mashup race conditions)
        /// </summary>
        /// <param name="count">The amount of bytes to be generated</param>
        /// <returns>A list of bytes of the corresponding length</returns>
        public static List<byte> GenerateBytes(int count)
        {
            List<byte> ret = new List<byte>();
            List<Thread> threads = new List<Thread>();
            sw = 1;
            // Starts one flipping thread per processor, or two on a single-processor machine.
            for (int i = 0; i < (Environment.ProcessorCount == 1 ? 2 : Environment.ProcessorCount); i++)
            {
                Thread thisThread = new Thread(mashup);
                thisThread.Start();
                threads.Add(thisThread);
            }
            while (threads.Any(a => a.ThreadState != System.Threading.ThreadState.Running))
            { }
            string bits = "";
            while (count > 0)
            {
                Thread.Sleep(5);
                int b = 0;
                // A read of 1 gives bit 1, and a read of -1 gives bit 0.
                if (sw == 1)
                    b = 1;
                bits = bits + b;
                if (bits.Length == 8)
                {
                    int Num = 0;
                    for (int i = 0; i < 8; i++)
                    {
                        // Bits are weighted least significant first, so "10000000" gives 1 and
                        // "00000001" gives 128.
                        Num += (int)(Math.Pow(2, i) * int.Parse(bits.Substring(i, 1)));
                    }
                    bits = "";
                    ret.Add((byte)Num);
                    count--;
                }
            }
            threads.ForEach(thd =>
            {
                try {thd.Abort(); } catch {}
            });
            return ret;
        }

        private static void mashup()
        {
            // Never returns on its own; GenerateBytes tries to abort it after sampling.
            while (true)
                sw = sw * -1;
        }
    }
}
