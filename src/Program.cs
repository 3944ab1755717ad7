/*
 * Prints a fixed table header, then copies each line of the file named by the sole argument that
 * starts with one exact prefix, rewriting its relative paths, and finally prints the match count.
 */
using System;
using System.IO;

namespace UCConv
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("エラーです");
                // Wrong argument count stops here, before any header is printed.
                System.Environment.Exit(0);
            }
            Console.WriteLine("#norelated");
            Console.WriteLine("RIGHT:[[模型関連]]へ戻る");
            Console.WriteLine("*模型製作中一覧 [#qca045c9]");
            Console.WriteLine("|LEFT:60|LEFT:420|LEFT:120|c");
            Console.WriteLine("|状態|商品名|メーカー|h");
            long cnt = 0;
            foreach (string line in File.ReadLines(args[0]))
            {
                if (line.StartsWith("| (^^;&color(red){未完成};"))
                {
                    // Replace rewrites every "./" in the line, not only the first.
                    Console.WriteLine(line.Replace("./", "模型関連/"));
                    cnt++;
                }
            }
            Console.WriteLine("\n\n対象は{0}個です。", cnt);
        }
    }
}
