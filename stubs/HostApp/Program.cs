// Stand-in for the host accounting application, which can't be had here. It does the host's part
// and no more: creates ImportUtil (directly, as there is no COM), initialises it with a work folder
// or with a persistent store kept as files, shows the preview, prints the final batch and accepts
// or rejects it.
using BankManager;
using System;
using System.IO;

namespace HostApp
{
    internal static class Program
    {
        private const string usage = "Usage: HostApp.exe --work-folder DIR | --store DIR";

        [STAThread]
        private static int Main(string[] args)
        {
            var util = new ImportUtil();
            var mode = args.Length == 2 ? args[0] : null;
            if (mode == "--work-folder")
            {
                util.InitByWorkFolder(args[1]);
            }
            else if (mode == "--store")
            {
                // Each key is kept as a file named after it in the store folder.
                var storeFolder = args[1];
                util.PersistentStoreRead += data =>
                {
                    var path = Path.Combine(storeFolder, data.Key);
                    data.Value = File.Exists(path) ? File.ReadAllText(path) : null;
                };
                util.PersistentStoreWrite += data => File.WriteAllText(Path.Combine(storeFolder, data.Key), data.Value);
                util.InitByPersistentStore();
            }
            else
            {
                Console.Error.WriteLine(usage);
                return 1;
            }

            if (!util.ShowPreviewNonModal())
            {
                Console.WriteLine("No batch created.");
                return 0;
            }

            var batch = util.FinalBatch;
            for (var i = 0; i < batch.Count; i++)
            {
                var tran = batch.GetItem(i);
                Console.WriteLine($"{i}\t{tran.Date:yyyy-MM-dd}\t{tran.Batch}\t{tran.Account}\t{tran.Debit:0.00}\t{tran.Credit:0.00}\t{tran.NetEffect:0.00}\t{tran.Description}\t{tran.Reference}");
            }

            Console.Write("Accept batch? (y/n) ");
            if (Console.ReadLine()?.Trim().ToLowerInvariant() == "y")
            {
                util.AcceptBatch();
                Console.WriteLine("Batch accepted.");
            }
            else
            {
                util.RejectBatch();
                Console.WriteLine("Batch rejected.");
            }
            return 0;
        }
    }
}
