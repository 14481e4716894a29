// Stand-in for ESC_POS_USB_NET.Printer.Printer, the USB receipt printer (a device that cannot be
// had here). It keeps the lines the forms append and, on PrintDocument, writes them as plain text
// to "<printer name>.txt" in the folder named by the appSettings key "PrinterFolder" (the working
// folder when none is set). Alignment only styles the paper and changes nothing here.
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;

namespace ESC_POS_USB_NET.Printer
{
    public class Printer
    {
        private readonly string printerName;
        private readonly List<string> lines = new List<string>();
        private readonly StringBuilder current = new StringBuilder();

        public Printer(string printerName, string encoding)
        {
            this.printerName = printerName;
        }

        public void AlignLeft() { }

        public void AlignCenter() { }

        public void AlignRight() { }

        public void Append(string value)
        {
            current.Append(value);
            lines.Add(current.ToString());
            current.Clear();
        }

        public void AppendWithoutLf(string value)
        {
            current.Append(value);
        }

        public void Separator(char speratorChar = '-')
        {
            Append(new string(speratorChar, 32));
        }

        public void PrintDocument()
        {
            if (current.Length > 0) Append("");
            string folder = ConfigurationManager.AppSettings["PrinterFolder"];
            if (string.IsNullOrEmpty(folder)) folder = Directory.GetCurrentDirectory();
            Directory.CreateDirectory(folder);
            File.AppendAllLines(Path.Combine(folder, printerName + ".txt"), lines);
            lines.Clear();
        }
    }
}
