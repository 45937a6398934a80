/*
 * Small text-file helpers that open, use and close a stream in one call, each falling back to a
 * fixed path on drive D when the path is null.
 */
using System.Windows.Forms;
using System.Data.SQLite;


using System.IO;
using System.IO.Ports;
using System.Data;               // ADO.NET definitions
using System.Xml;                // standard XML support
using System.DirectoryServices;

namespace okulZili.utils
{
    class fileProcess
    {
        public int writeFile(string str, string path)
        {
            if (path == null)
            {
                path = @"D:\roleTest.txt";
            }
            // AppendText creates the file if it is missing, so each call adds one line at the end.
            StreamWriter file1 = File.AppendText(path);

            file1.WriteLine(str);
            file1.Close();
            return 1;
        }

        public string readFile(string path)
        {
            string str = "";
            if (path == null)
            {
                path = @"D:\roleTest.txt";
            }
            StreamReader readText = new StreamReader(path);
            // Only the first line is returned; an empty file yields null.
            str=readText.ReadLine();
            readText.Close();
            return str;
        }

        public string readAllDataFromFile(string path)
        {
            string str = string.Empty;
            if (path == null)
            {
                path = @"D:\roleTest.txt";
            }
            StreamReader readText = new StreamReader(path);
            string retVal = readText.ReadLine();
            // Every line is prefixed with a newline, e.g. lines a and b give newline, a, newline,
            // b. A non-empty result therefore starts with a line break, and an empty file gives an
            // empty string.
            while (retVal != null) {
                str += "\n" + retVal;
                retVal = readText.ReadLine();
            }
            readText.Close();
            return str;
        }
    }
}
