/*
 * Console entry point that prints each printer name returned by GetAvailablePrinters on its own
 * line. An empty list prints nothing.
 */
using System;
using System.Collections.Generic;

namespace PrinterRecognitionPlugin
{
    class Program
    {
        static void Main(string[] args)
        {
            PrinterRecognitionPlugin plugin = new PrinterRecognitionPlugin();
            List<string> printers = plugin.GetAvailablePrinters();

            foreach (string printer in printers)
            {
                Console.WriteLine(printer);
            }
        }
    }
}
