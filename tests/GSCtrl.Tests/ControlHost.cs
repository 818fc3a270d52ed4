using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace GSCtrl.Tests
{
    /// <summary>
    /// Drives the control as the example host joins it: a window holding it, a fresh copy of the sample quote
    /// attached, and the control's own private controls and handlers reached by name.
    /// </summary>
    public sealed class ControlHost : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        public readonly Form Form = new Form();
        public readonly ucGuidedSell Control;
        public readonly string Quote = SampleData.Quote();
        public readonly List<string> Events = new List<string>();
        /// <summary>The dialogs that opened while the control started and attached the quote (each closed).</summary>
        public readonly List<string> StartDialogs = new List<string>();

        /// <param name="sQuoteSql">SQL run on the quote copy before it is attached, such as a line's rows removed.</param>
        public ControlHost(string sItem = null, string sQuoteSql = null)
        {
            if (sQuoteSql != null)
                ControlSearchTests.Read(Quote, sQuoteSql);
            using (AnswerDialogs(f => f.Close(), StartDialogs))
                Control = GSHost.Program.Attach(Form, Quote, sItem);
            Control.dEvent += v => Events.Add("dEvent " + v);
            Control.MyRefreshEvent += v => Events.Add("MyRefreshEvent " + v);
            Control.TransferCompleteHandler += v => Events.Add("TransferCompleteHandler " + v);
        }

        /// <summary>A private field of the control (a child control, a list, a value).</summary>
        public T Get<T>(string name)
        {
            return (T)typeof(ucGuidedSell).GetField(name, Any).GetValue(Control);
        }

        /// <summary>Calls a private method of the control, such as an event handler.</summary>
        public object Call(string name, params object[] args)
        {
            return typeof(ucGuidedSell).GetMethod(name, Any).Invoke(Control, args);
        }

        /// <summary>
        /// While the returned object lives, every modal dialog that opens (message box, pass-phrase dialog) is
        /// handed to answer, which fills and closes it, and its text is kept in Dialogs.
        /// </summary>
        public static IDisposable AnswerDialogs(Action<Form> answer, List<string> dialogs = null)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible)
                    {
                        if (dialogs != null)
                            dialogs.Add(f.Text + ": " + AllText(f));
                        answer(f);
                        return;
                    }
            };
            timer.Start();
            return timer;
        }

        internal static string AllText(Control c)
        {
            // Mono's message box paints its text from a field instead of a child label.
            FieldInfo msg = c.GetType().GetField("msgbox_text", Any);
            if (msg != null)
                return Convert.ToString(msg.GetValue(c));
            string s = c is TextBoxBase ? "" : c.Text;
            foreach (Control child in c.Controls)
                s += " " + AllText(child);
            return s.Trim();
        }

        public void Dispose()
        {
            Control.Dispose();
            Form.Dispose();
        }
    }
}
