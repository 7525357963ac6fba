/*
 * Extracts a zip archive named on the command line into a target folder, which defaults to the
 * current working directory. A wrong argument count prints usage text, and any failure is printed
 * as a one-line message instead of crashing.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace ConsoleApplication
{
    class Program
    {
        static void Main(string[] args)
        {
            // Zero or more than two arguments show usage and exit without touching files.
            if (args.Length == 0 || args.Length > 2)
            {
                Console.WriteLine("Unzip - http://www.tools.example");
                Console.WriteLine("Example Software Copyright (c) 2017");
                Console.WriteLine();
                Console.WriteLine("   Usage: unzip.exe file.zip [folder]");
                Console.WriteLine("Examples: unzip.exe file.zip");
                Console.WriteLine("          unzip.exe file.zip c:\\temp\\test\\");
                return;
            }
            try
            {
                String zipFile = args[0];
				if (!File.Exists(zipFile))
				{
					throw new Exception(String.Format("The Zip file provided does not exist: {0}", zipFile));
				}
                String folder  = args.Length == 2 ? args[1] : Directory.GetCurrentDirectory();
				if (!Directory.Exists(folder))
				{
					// CreateDirectory also creates any missing parent folders.
					Directory.CreateDirectory(folder);
				}
                // This overload throws if an entry's file already exists; the catch prints that
                // message.
                ZipFile.ExtractToDirectory(zipFile, folder);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
