/*
 * Runs a print action, waits for a new PDF to appear in the printer's output folder, and returns
 * the text that pdftotext extracts from it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace sch.Tests
{
    // The text of what the default printer (CUPS with its PDF printer, writing to ~/PDF) printed
    // within tenths of a second.
    static class Printed
    {
        public static string Text(Action print, int tenths = 600)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Func<string[]> pdfs = () => Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf") : new string[0];
            // PDFs already present are excluded, so a file left by an earlier print is never
            // returned.
            var before = pdfs();
            print();
            // Polls every 100 ms. With the default of 600 tenths, that is about a minute before
            // the TimeoutException.
            for (int i = 0; i < tenths; i++)
            {
                string pdf = pdfs().Except(before).FirstOrDefault();
                if (pdf != null)
                {
                    // Gives the printer a second to finish writing the newly listed file before
                    // its text is read.
                    Thread.Sleep(1000);
                    var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    string text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    return text;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException("the printer wrote no PDF in " + dir);
        }
    }
}
