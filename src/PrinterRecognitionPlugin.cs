/*
 * Lists the names of installed printers by querying WMI's Win32_Printer class. A
 * ManagementException is reported on the console, and any names gathered before it are still
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Management;

namespace PrinterRecognitionPlugin
{
    public class PrinterRecognitionPlugin
    {
        public List<string> GetAvailablePrinters()
        {
            List<string> printers = new List<string>();

            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Printer");
                foreach (ManagementObject printer in searcher.Get())
                {
                    // A Name value that is not a string becomes null through the as cast and is
                    // still added to the list.
                    string name = printer["Name"] as string;
                    printers.Add(name);
                }
            }
            catch (ManagementException ex)
            {
                Console.WriteLine("Error al obtener las impresoras: " + ex.Message);
            }

            return printers;
        }
    }
}
