// Example host: plays the quoting program's part. It opens a window holding the guided-sell control, attaches
// the quote file given on the command line and an item (the given one, else the quote's first valve line),
// and prints each event the control raises.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GSCtrl;

namespace GSHost
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: GSHost QUOTE.vnx [ITEM]");
                Environment.Exit(2);
            }
            Form form = new Form();
            form.Text = "Guided Sell";
            form.Size = new System.Drawing.Size(1100, 800);
            ucGuidedSell gs = Attach(form, args[0], args.Length > 1 ? args[1] : null);
            form.FormClosed += (s, e) => gs.Dispose();
            Application.Run(form);
        }

        /// <summary>Puts a filled control on the form, hooks its events and attaches the quote and item.</summary>
        public static ucGuidedSell Attach(Form form, string sVnxFile, string sItem)
        {
            ucGuidedSell gs = new ucGuidedSell();
            gs.Dock = DockStyle.Fill;
            gs.dEvent += v => Console.WriteLine("dEvent: " + v);
            gs.MyRefreshEvent += v => Console.WriteLine("MyRefreshEvent: " + v);
            gs.TransferCompleteHandler += v => Console.WriteLine("TransferCompleteHandler: " + v);
            form.Controls.Add(gs);
            form.Show();
            gs.AttachProjectVNX(sVnxFile);
            gs.AttachItem(sItem ?? FirstValveLine(sVnxFile));
            return gs;
        }

        private static string FirstValveLine(string sVnxFile)
        {
            QSRC quote = new QSRC(new Container());
            quote.LoadFile(sVnxFile);
            quote.UnloadCurrentFIle();
            foreach (QSRC.typeCO_LINE line in quote.m_CO_LINES)
                if (line.product == "1")
                    return line.lineno;
            return "";
        }
    }
}
