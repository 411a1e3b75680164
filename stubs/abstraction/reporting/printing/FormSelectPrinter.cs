// Stand-in for the missing abstraction.reporting.printing: a dialog that picks an installed printer
// and prints a plain-text report file on it, form feeds starting new pages.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace abstraction.reporting.printing
{
    public class FormSelectPrinter : Form
    {
        private readonly FileInfo mFile;
        private readonly ComboBox mPrinters = new ComboBox();
        private string[] mLines;
        private int mNext;

        public FormSelectPrinter(FileInfo file)
        {
            mFile = file;
            Text = "Select Printer";
            ClientSize = new Size(320, 70);
            mPrinters.DropDownStyle = ComboBoxStyle.DropDownList;
            mPrinters.SetBounds(10, 10, 300, 21);
            foreach (string printer in PrinterSettings.InstalledPrinters) mPrinters.Items.Add(printer);
            if (mPrinters.Items.Count > 0) mPrinters.SelectedIndex = 0;
            Button print = new Button();
            print.Text = "Print";
            print.SetBounds(235, 40, 75, 23);
            print.Click += new EventHandler(ClickPrint);
            Controls.Add(mPrinters);
            Controls.Add(print);
        }

        private void ClickPrint(object sender, EventArgs e)
        {
            mLines = File.ReadAllText(mFile.FullName).Replace("\r", "").Split('\n');
            mNext = 0;
            PrintDocument document = new PrintDocument();
            if (mPrinters.SelectedItem != null) document.PrinterSettings.PrinterName = (string)mPrinters.SelectedItem;
            document.PrintPage += new PrintPageEventHandler(PrintPage);
            document.Print();
            Close();
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font font = new Font(FontFamily.GenericMonospace, 9))
            {
                float y = e.MarginBounds.Top;
                while (mNext < mLines.Length && y + font.Height <= e.MarginBounds.Bottom)
                {
                    string line = mLines[mNext++];
                    int feed = line.IndexOf('\f');
                    if (feed >= 0)
                    {
                        mLines[--mNext] = line.Substring(feed + 1);
                        line = line.Substring(0, feed);
                        e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                        break;
                    }
                    e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                    y += font.Height;
                }
                e.HasMorePages = mNext < mLines.Length;
            }
        }
    }
}
