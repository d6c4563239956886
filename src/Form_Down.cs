/*
 * Runs a borderless, topmost download window that fetches an installer or an updater over HTTP and
 * then launches it. Each of the three install routines and the update routine first downloads a
 * small text file and stores its contents in DownUrl, then passes that URL to FileDownload, which
 * streams the target into the application's startup folder while updating the labels and progress
 * bar. On success the routine starts the downloaded executable and exits the application; on any
 * failure it exits too, so each run performs at most one download. All work happens on the UI
 * thread, and Application.DoEvents calls keep the window painting and the cancel and close clicks
 * responsive.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static ZenraNia.Module_Registry;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace ZenraNia
{
    public partial class Form_Down : System.Windows.Forms.Form
    {
        /// <summary>
        /// The Load and Shown handlers are attached before InitializeComponent runs; neither event
        /// fires until the form is shown, so this order has no effect on them.
        /// </summary>
        public Form_Down()
        {
            Load += FormDown_Load;
            Shown += FormDown_shown;
            InitializeComponent();
        }

        /// <summary>
        /// Reasserts TopMost at load so the window stays above other windows while the download
        /// runs; the install routines clear it just before exiting.
        /// </summary>
        private void FormDown_Load(object sender, EventArgs e)
        {
            this.TopMost = true;
        }

        /// <summary>
        /// Resolves the installer URL from a text file on the server and writes the installer to
        /// Tc_setup.exe in the startup folder. 투게더설치 and 전체설치 follow exactly the same steps with a
        /// different text file and target name.
        /// </summary>
        private void 투클설치()
        {
            if (!Directory.Exists(Application.StartupPath + @"\"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\");
            }
            var wc = new WebClient();

            try
            {
                // The response body is used as-is as the download URL, with no trimming, so any
                // whitespace or line break in the text file becomes part of the address passed to
                // FileDownload.
                DownUrl = wc.DownloadString(@"http://downloads.example/together/setupsite_tc.txt");
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("설치 주소를 확인할 수 없습니다. 관리자님께 문의 바랍니다.");
                // EndApp terminates the process, so when the URL lookup fails, execution never
                // reaches FileDownload with a stale or null DownUrl.
                ProjectData.EndApp();
            }

            DownloaderLabel1.Text = "프로그램 설치를 위해 프로그램을 다운로드 하고 있습니다.  ";
            try
            {
                if (FileDownload(DownUrl, Application.StartupPath + @"\Tc_setup.exe"))
                {
                    DownloaderLabel1.Text = "다운로드를 완료 했습니다. 프로그램 설치를 시작합니다. ";
                    Application.DoEvents();
                    // The one-second pause, after DoEvents has painted the completion message,
                    // leaves the message visible before the installer process starts.
                    Thread.Sleep(1000);
                    Process.Start(Application.StartupPath + @"\Tc_setup.exe");
                    // TopMost is cleared before exiting so the launched installer is not covered
                    // during the brief time this window is still closing.
                    this.TopMost = false;
                    Application.DoEvents();
                    // Application.Exit closes the form and stops the message loop; the started
                    // installer keeps running on its own.
                    Application.Exit();
                }
                else
                {
                    DownloaderLabel1.Text = "다운로드를 실패 했습니다. ";
                    Application.DoEvents();
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                DownloaderLabel1.Text = "다운로드를 실패 했습니다.";
                Application.DoEvents();
                Application.Exit();
            }

        }

        /// <summary>
        /// Same flow as 투클설치, but the URL comes from the tg text file and the installer is saved as
        /// Together_setup.exe.
        /// </summary>
        private void 투게더설치()
        {
            if (!Directory.Exists(Application.StartupPath + @"\"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\");
            }
            var wc = new WebClient();

            try
            {
                DownUrl = wc.DownloadString(@"http://downloads.example/together/setupsite_tg.txt");
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("설치 주소를 확인할 수 없습니다. 관리자님께 문의 바랍니다.");
                ProjectData.EndApp();
            }

            DownloaderLabel1.Text = "프로그램 설치를 위해 프로그램을 다운로드 하고 있습니다.  ";
            try
            {
                if (FileDownload(DownUrl, Application.StartupPath + @"\Together_setup.exe"))
                {
                    DownloaderLabel1.Text = "다운로드를 완료 했습니다. 프로그램 설치를 시작합니다. ";
                    Application.DoEvents();
                    Thread.Sleep(1000);
                    Process.Start(Application.StartupPath + @"\Together_setup.exe");
                    this.TopMost = false;
                    Application.DoEvents();
                    Application.Exit();
                }
                else
                {
                    DownloaderLabel1.Text = "다운로드를 실패 했습니다. ";
                    Application.DoEvents();
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                DownloaderLabel1.Text = "다운로드를 실패 했습니다.";
                Application.DoEvents();
                Application.Exit();
            }

        }

        /// <summary>
        /// Same flow as 투클설치 for the combined package chosen by CheckBox_01. It reads its URL file
        /// from a different folder on the server and saves the result as its own setup executable.
        /// </summary>
        private void 전체설치()
        {
            if (!Directory.Exists(Application.StartupPath + @"\"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\");
            }
            var wc = new WebClient();

            try
            {
                DownUrl = wc.DownloadString(@"http://downloads.example/down2023/setupsite_all.txt");
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("설치 주소를 확인할 수 없습니다. 관리자님께 문의 바랍니다.");
                ProjectData.EndApp();
            }

            DownloaderLabel1.Text = "프로그램 설치를 위해 프로그램을 다운로드 하고 있습니다.  ";
            try
            {
                if (FileDownload(DownUrl, Application.StartupPath + @"\Together-Lanlenix2023-Tc_setup.exe"))
                {
                    DownloaderLabel1.Text = "다운로드를 완료 했습니다. 프로그램 설치를 시작합니다. ";
                    Application.DoEvents();
                    Thread.Sleep(1000);
                    Process.Start(Application.StartupPath + @"\Together-Lanlenix2023-Tc_setup.exe");
                    this.TopMost = false;
                    Application.DoEvents();
                    Application.Exit();
                }
                else
                {
                    DownloaderLabel1.Text = "다운로드를 실패 했습니다. ";
                    Application.DoEvents();
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                DownloaderLabel1.Text = "다운로드를 실패 했습니다.";
                Application.DoEvents();
                Application.Exit();
            }

        }

        /// <summary>
        /// Downloads and starts the updater; this is only reached from FormDown_shown when the
        /// program is run with the /update argument. The URL file is picked from ten server files
        /// so that requests are spread across them by the current minute.
        /// </summary>
        private void 서버업데이트()
        {
            if (!Directory.Exists(Application.StartupPath + @"\"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\");
            }

            var wc = new WebClient();
            // Formats the current time as four digits, for example 14:37 becomes "1437".
            string temp = Strings.Format(DateAndTime.Now, "HHmm");
            // Mid is 1-based, so position 4 is the last digit of the minute: "1437" yields "7",
            // and updatesite7.txt is fetched.
            temp = Strings.Mid(temp, 4, 1);

            // Every case differs only in the file number; a failed lookup in any branch shows a
            // message and ends the process before the download starts.
            switch (temp)
            {
                case "0":
                    {
                        try
                        {
                            DownUrl = wc.DownloadString(@"http://downloads.example/together/updatesite0.txt");
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox("업데이트 주소를 확인할 수 없습니다. 업데이트를 종료합니다.");
                            ProjectData.EndApp();
                        }

                        break;
                    }

                case "1":
                    {
                        try
                        {
                            DownUrl = wc.DownloadString(@"http://downloads.example/together/updatesite1.txt");
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox("업데이트 주소를 확인할 수 없습니다. 업데이트를 종료합니다.");
                            ProjectData.EndApp();
                        }

                        break;
                    }

                case "2":
                    {
                        try
                        {
                            DownUrl = wc.DownloadString(@"http://downloads.example/together/updatesite2.txt");
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox("업데이트 주소를 확인할 수 없습니다. 업데이트를 종료합니다.");
                            ProjectData.EndApp();
                        }

                        break;
                    }

                case "3":
                    {
                        try
                        {
                            DownUrl = wc.DownloadString(@"http://downloads.example/together/updatesite3.txt");
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox("업데이트 주소를 확인할 수 없습니다. 업데이트를 종료합니다.");
                            ProjectData.EndApp();
                        }

                        break;
                    }

                case "4":
                    {
                        try
                        {
                            DownUrl = wc.DownloadString(@"http://downloads.example/together/updatesite4.txt");
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox("업데이트 주소를 확인할 수 없습니다. 업데이트를 종료합니다.");
                            ProjectData.EndApp();
                        }

                        break;
                    }

                case "5":
                    {
                        try
                        {
                            DownUrl = wc.DownloadString(@"http://downloads.example/together/updatesite5.txt");
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox("업데이트 주소를 확인할 수 없습니다. 업데이트를 종료합니다.");
                            ProjectData.EndApp();
                        }

                        break;
                    }

                case "6":
                    {
                        try
                        {
                            DownUrl = wc.DownloadString(@"http://downloads.example/together/updatesite6.txt");
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox("업데이트 주소를 확인할 수 없습니다. 업데이트를 종료합니다.");
                            ProjectData.EndApp();
                        }

                        break;
                    }

                case "7":
                    {
                        try
                        {
                            DownUrl = wc.DownloadString(@"http://downloads.example/together/updatesite7.txt");
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox("업데이트 주소를 확인할 수 없습니다. 업데이트를 종료합니다.");
                            ProjectData.EndApp();
                        }

                        break;
                    }

                case "8":
                    {
                        try
                        {
                            DownUrl = wc.DownloadString(@"http://downloads.example/together/updatesite8.txt");
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox("업데이트 주소를 확인할 수 없습니다. 업데이트를 종료합니다.");
                            ProjectData.EndApp();
                        }

                        break;
                    }

                case "9":
                    {
                        try
                        {
                            DownUrl = wc.DownloadString(@"http://downloads.example/together/updatesite9.txt");
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox("업데이트 주소를 확인할 수 없습니다. 업데이트를 종료합니다.");
                            ProjectData.EndApp();
                        }

                        break;
                    }

                // The formatted minute digit is always 0–9, so every run takes one of the numbered
                // cases; this branch uses the same file as case "0".
                default:
                    {
                        try
                        {
                            DownUrl = wc.DownloadString(@"http://downloads.example/together/updatesite0.txt");
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox("업데이트 주소를 확인할 수 없습니다. 업데이트를 종료합니다.");
                            ProjectData.EndApp();
                        }

                        break;
                    }
            }

            // From here on the flow matches the install routines, with the updater saved as
            // UpdateTogether.exe.
            DownloaderLabel1.Text = "quarivio 투게더를 최신버전으로 업데이트 하고 있습니다.  ";
            try
            {
                if (FileDownload(DownUrl, Application.StartupPath + @"\UpdateTogether.exe"))
                {
                    DownloaderLabel1.Text = "다운로드를 완료 했습니다. 이지에듀투게더를 업데이트 합니다. ";
                    Application.DoEvents();
                    Thread.Sleep(1000);
                    Process.Start(Application.StartupPath + @"\UpdateTogether.exe");
                    this.TopMost = false;
                    // The two registry values are written only on the success path, after the
                    // updater has been started: one records success and the other resets a failure
                    // count to "0". Neither failure branch below touches them.
                    WriteRegKey(@"Software\LanlenixInfo\LanlenixTogether", @"투게더업데이트", "성공");
                    WriteRegKey(@"Software\LanlenixInfo\LanlenixTogether", @"투게더업데이트실패횟수", "0");
                    Application.DoEvents();
                    Application.Exit();
                }
                else
                {
                    DownloaderLabel1.Text = "다운로드를 실패 했습니다. ";
                    Application.DoEvents();
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                DownloaderLabel1.Text = "다운로드를 실패 했습니다.";
                Application.DoEvents();
                Application.Exit();
            }

        }

        /// <summary>
        /// Written by whichever install or update routine runs, then read by the same routine's
        /// FileDownload call; it holds the raw text returned by the server.
        /// </summary>
        public string DownUrl;

        /// <summary>
        /// Runs after the form is first displayed, so the progress panel is on screen before the
        /// blocking update begins. Without the argument the form just waits for the user to choose
        /// a package.
        /// </summary>
        private void FormDown_shown(object sender, EventArgs e)
        {
            // Interaction.Command returns the whole argument string, so the update runs only when
            // it is exactly "/update"; any extra argument or different casing skips it.
            if (Interaction.Command() == "/update")
            {
                Panel1.Visible = true;
                서버업데이트();
            }
        }
        /// <summary>
        /// Streams URL into FileName in 4 KB chunks and returns true when the server signals the
        /// end of the stream, or false after showing a message if anything throws.
        /// </summary>
        private bool FileDownload(string URL, string FileName)
        {
            bool ResultValue;
            FileStream fileStream = null;
            Stream httpResponseStream = null;
            try
            {
                var byteBuffer = new byte[4096];
                // The target file is created, or truncated if it already exists, before any
                // network request, so a failed download can leave an empty or partial file behind.
                fileStream = new FileStream(FileName, FileMode.Create);
                DownloaderLabel2.Text = "서버 접속중..";
                Application.DoEvents();
                // Each status step is repainted through DoEvents and then held for half a second,
                // adding about 1.5 seconds before the data transfer and another 0.5 seconds after
                // it.
                Thread.Sleep(500);
                var HttpWebReq = (HttpWebRequest)WebRequest.Create(URL);
                DownloaderLabel2.Text = "정보 수신중..";
                Application.DoEvents();
                Thread.Sleep(500);
                var HttpWebRes = (HttpWebResponse)HttpWebReq.GetResponse();
                httpResponseStream = HttpWebRes.GetResponseStream();
                // ContentLength is -1 when the server sends no length, and then the progress bar
                // is left unchanged for the whole download.
                int DownloadFileSize = (int)HttpWebRes.ContentLength;
                DownloaderLabel2.Text = "다운로드중..";
                Application.DoEvents();
                Thread.Sleep(500);
                int nReadDataSize = 0;
                int nDataSize;
                do
                {
                    // Read returns 0 only at the end of the stream; that final zero-length Write
                    // adds nothing, and the do-while condition then ends the loop.
                    nDataSize = httpResponseStream.Read(byteBuffer, 0, byteBuffer.Length);
                    fileStream.Write(byteBuffer, 0, nDataSize);
                    nReadDataSize = nReadDataSize + nDataSize;
                    if (DownloadFileSize > 0)
                    {
                        var FilePercent = (double)nReadDataSize / DownloadFileSize;
                        // The ratio is capped at 1 so a body larger than the declared length
                        // cannot push the value past 100. For example, 8192 of 20000 bytes gives
                        // 0.4096, which is shown as 41.
                        ProgressBar.Value = (int)Math.Round(Math.Min(FilePercent, 1d) * 100d);
                    }
                    Application.DoEvents();
                }
                while (!(nDataSize == 0));
                DownloaderLabel2.Text = "다운로드 완료";
                Thread.Sleep(500);
                // The streams are closed only on this success path; the catch block closes
                // whichever ones were opened before the exception.
                httpResponseStream.Close();
                fileStream.Close();
                ResultValue = true;
            }
            catch (Exception ex)
            {
                // Either stream may still be null if the failure happened before it was assigned,
                // hence the null-conditional calls.
                httpResponseStream?.Close();
                fileStream?.Close();
                Interaction.MsgBox("다운로드 실패. 설치를 종료합니다.");
                DownloaderLabel2.Text = "다운로드 실패";
                Application.DoEvents();
                ResultValue = false;
            }

            return ResultValue;
        }
        /// <summary>
        /// The three checkboxes behave like radio buttons: checking one clears the others. Setting
        /// Checked on another box fires its handler, but that handler only acts when its box is
        /// checked, so the calls do not loop. Unchecking a box clears nothing, so all three can end
        /// up unchecked.
        /// </summary>
        private void CheckBox01_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_01.Checked)
            {
                CheckBox_02.Checked = false;
                CheckBox_03.Checked = false;
            }
        }

        private void CheckBox_02_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_02.Checked)
            {
                CheckBox_01.Checked = false;
                CheckBox_03.Checked = false;
            }
        }

        private void CheckBox_03_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox_03.Checked)
            {
                CheckBox_01.Checked = false;
                CheckBox_02.Checked = false;
            }
        }

        /// <summary>
        /// Shows the progress panel and runs the routine for the first checked box, recording its
        /// text in Label5. If no box is checked, only the panel is shown and nothing is downloaded.
        /// </summary>
        private void Button_01_Click(object sender, EventArgs e)
        {
            Panel1.Visible = true;
            if (CheckBox_01.Checked)
            {
                Label5.Text = "( " + CheckBox_01.Text + " )";
                전체설치();
            }
            else if (CheckBox_02.Checked)
            {
                Label5.Text = "( " + CheckBox_02.Text + " )";
                투클설치();
            }
            else if (CheckBox_03.Checked)
            {
                Label5.Text = "( " + CheckBox_03.Text + " )";
                투게더설치();
            }
        }

        /// <summary>
        /// Because FileDownload pumps messages with DoEvents, this cancel click is handled even
        /// during a download, and EndApp stops the process at once, leaving any partial file in
        /// place.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            ProjectData.EndApp();
        }

        private void Label2_Click(object sender, EventArgs e)
        {
            ProjectData.EndApp();
        }

        /// <summary>
        /// The form's handle is passed to ControlDrag only while the left button is held;
        /// Panel_Main_MouseMove applies the same check.
        /// </summary>
        private void PictureBox_Title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                ControlDrag(Handle);
        }

        private void Panel_Main_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                ControlDrag(Handle);
        }
    }
}
