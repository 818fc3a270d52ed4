/*
 * Appends error reports to plain-text log files in the user's Personal folder and tells the user
 * about them. HandleException writes one timestamped line to VReport.log and can also show a
 * message box. WriteLog writes a framed block to VReports_SilentMode.log, then shows a tray
 * balloon and disposes the NotifyIcon it was given. Both methods are static and share no state.
 */
namespace GSCtrl
{
    using System;
    using System.Windows.Forms;

    public class ExceptionHandler
    {
        public ExceptionHandler()
        {
        }

        /// <summary>
        /// Only mode 0 raises the message box; any other mode value just logs. The log line is
        /// written first, so it exists even if the dialog is never dismissed.
        /// </summary>
        public static void HandleException(int mode, System.Exception e, string sMethod, string sModule)
        {
            string sErrMsg = "";
            string MSG = "";
            string sPath = "";

            // DateTime.Now is converted with the current culture, so the timestamp format depends
            // on machine settings.
            sErrMsg = System.DateTime.Now + " -  Module:" + sModule + ",Method: " + sMethod + "," + e.Message.ToString();
            sPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            sPath = sPath + "\\VReport.log";
            // Append mode keeps earlier entries and creates the file on first use; a failure
            // opening it throws out of the handler before any dialog is shown.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(sPath, true);
            sw.WriteLine(sErrMsg);
            sw.Close();

            if (mode == 0)
            {
                MSG = MSG + "An error occured in the application. \n\n";
                MSG = MSG + "Method : " + sMethod + "\n";
                MSG = MSG + "Module : " + sModule + "\n\n";
                MSG = MSG + "Error Description : " + e.Message.ToString();
                MessageBox.Show(MSG.ToString(), "VReports", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Used when there is no interactive UI. notify is disposed at the end, so callers must not
        /// use that icon after this call. sVNXFile, sPrintDate and sMessage must be non-null,
        /// because ToString is called on each.
        /// </summary>
        public static void WriteLog(string sMessage, string sMethod, string sModule, ref System.Windows.Forms.NotifyIcon notify, string sVNXFile, string sPrintDate)
        {
            string sErrMsg="";
            System.IO.StreamWriter sw = new System.IO.StreamWriter(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\VReports_SilentMode.log", true);
            sw.WriteLine("==============================================================================");
            sErrMsg = "  Print File Name :- " + '"' +sVNXFile.ToString() + '"';
            sw.WriteLine(sErrMsg);
            sErrMsg = "       Print Date :- " + sPrintDate.ToString();
            sw.WriteLine(sErrMsg);
            sErrMsg = "     Print Status :- Print job Failed.";
            sw.WriteLine(sErrMsg);
            sErrMsg = "\nAn error occured in the Application";
            sw.WriteLine(sErrMsg);
            sErrMsg = "       Error Time :-  " + DateTime.Now.ToString();
            sw.WriteLine(sErrMsg);
            sErrMsg = "           Method :- " + sMethod;
            sw.WriteLine(sErrMsg);
            sErrMsg = "           Module :- " + sModule;
            sw.WriteLine(sErrMsg);
            sErrMsg = "Error Description :- " + sMessage.ToString();
            sw.WriteLine(sErrMsg );
            sw.WriteLine("==============================================================================");
            sw.Close();
            notify.BalloonTipTitle = "VReports Running in Silent Mode";
            notify.BalloonTipText = "Working...";
            notify.BalloonTipIcon = ToolTipIcon.Error;
            notify.BalloonTipText = "Print Job Failed. Please Check the Log File for detials";
            // The thread blocks for 1500 ms after requesting the balloon so the icon is still
            // alive to show it before Dispose removes it.
            notify.ShowBalloonTip(1);
            System.Threading.Thread.Sleep(1500);
            notify.Dispose();
        }
    }
}
