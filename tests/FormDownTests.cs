/*
 * Exercises Form_Down both inside the test process and by launching the built program under mono.
 * The layout, choice and download tests drive the form's controls directly, while the exit, update
 * and drag tests start the program or xdotool as child processes. During those runs, the test
 * thread pumps its message loop so an in-process form can react to simulated input. Downloaded
 * files are compared byte for byte with what is served at test time, and parallelization is
 * disabled so tests sharing files, the registry key and the screen never overlap.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;
using ZenraNia;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Run by the README's test command: under Xvfb, with MONO_IOMAP=all and http_proxy pointing at stubs/server.py.
public class FormDownTests
{
    const string RegistryKey = @"Software\LanlenixInfo\LanlenixTogether";
    // The built program beside the tests (Assembly.Location is xunit's shadow copy, without the program's libraries).
    static readonly string ProgramPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZenraNia.exe");

    /// <summary>
    /// Starts the child directly rather than through the shell, so the returned Process can be
    /// waited on and its exit code read.
    /// </summary>
    static Process Start(string file, string arguments)
    {
        return Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false });
    }

    static void PumpUntilExit(Process process)
    {
        // Waits in 10 ms slices for up to 60 seconds, running Application.DoEvents between slices
        // so any form on this thread keeps handling the input a child produces.
        var deadline = DateTime.Now.AddSeconds(60);
        while (!process.WaitForExit(10) && DateTime.Now < deadline)
            Application.DoEvents();
        var exited = process.HasExited;
        // A child still running at the deadline is killed before the assertion fails, so it cannot
        // outlive the test.
        if (!exited)
            process.Kill();
        Assert.True(exited);
        Assert.Equal(0, process.ExitCode);
    }

    static byte[] ServedInstaller()
    {
        // Fetches the reference bytes at test time, so the comparisons do not depend on a stored
        // copy of the installer.
        return new WebClient().DownloadData("http://downloads.example/files/Setup.exe");
    }

    [Fact]
    public void StartShowsTheChoicesWithTheProgressPanelHidden()
    {
        using (var form = new Form_Down())
        {
            form.Show();
            Assert.True(form.TopMost);
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.True(form.CheckBox_01.Checked);
            Assert.False(form.CheckBox_02.Checked || form.CheckBox_03.Checked);
            Assert.Equal("다운로드 시작", form.Button_01.Text);
            Assert.False(form.Panel1.Visible);
        }
    }

    [Fact]
    public void CheckingAChoiceClearsTheOtherTwo()
    {
        using (var form = new Form_Down())
        {
            // Each assignment runs the form's own handler, which must clear the other two boxes.
            form.CheckBox_02.Checked = true;
            Assert.False(form.CheckBox_01.Checked);
            Assert.False(form.CheckBox_03.Checked);

            form.CheckBox_03.Checked = true;
            Assert.False(form.CheckBox_02.Checked);

            form.CheckBox_01.Checked = true;
            Assert.False(form.CheckBox_03.Checked);
        }
    }

    [Theory]
    [InlineData("CheckBox_01", "Together-Lanlenix2023-Tc_setup.exe")]
    [InlineData("CheckBox_02", "Tc_setup.exe")]
    [InlineData("CheckBox_03", "Together_setup.exe")]
    public void InstallDownloadsTheChosenSetIntoTheProgramFolder(string choice, string savedName)
    {
        var saved = Path.Combine(Application.StartupPath, savedName);
        // Deleting first keeps a file left by an earlier run from passing the byte comparison.
        File.Delete(saved);
        using (var form = new Form_Down())
        {
            form.Show();
            // The choice is found by control name inside Panel_Main, so the InlineData names must
            // match the form's control names.
            var checkBox = (CheckBox)form.Panel_Main.Controls[choice];
            checkBox.Checked = true;
            // The assertions follow with no pumping, so they hold only if the click finishes the
            // download before returning.
            form.Button_01.PerformClick();

            Assert.Equal(ServedInstaller(), File.ReadAllBytes(saved));
            Assert.Equal("( " + checkBox.Text + " )", form.Label5.Text);
            Assert.Equal("다운로드를 완료 했습니다. 프로그램 설치를 시작합니다. ", form.DownloaderLabel1.Text);
            Assert.Equal(100, form.ProgressBar.Value);
        }
        File.Delete(saved);
    }

    [Fact]
    public void UpdateDownloadsAndStartsTheUpdaterAndRecordsSuccess()
    {
        // The updater is expected beside the test binaries, where ProgramPath also points.
        var saved = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateTogether.exe");
        File.Delete(saved);
        // Passing false means no exception when the key is absent, so the values read below can
        // only come from this run.
        Registry.CurrentUser.DeleteSubKeyTree(RegistryKey, false);

        PumpUntilExit(Start("mono", "\"" + ProgramPath + "\" /update"));

        Assert.Equal(ServedInstaller(), File.ReadAllBytes(saved));
        using (var key = Registry.CurrentUser.OpenSubKey(RegistryKey))
        {
            Assert.Equal("성공", key.GetValue("투게더업데이트"));
            Assert.Equal("0", key.GetValue("투게더업데이트실패횟수"));
        }
    }

    [Fact]
    public void ClickingTheXLabelEndsTheProgram()
    {
        var program = Start("mono", "\"" + ProgramPath + "\"");
        // --sync waits until a visible window named exactly X appears, then clicks at 4,8 inside
        // it.
        PumpUntilExit(Start("xdotool", "search --sync --onlyvisible --name ^X$ mousemove --window %1 4 8 click 1"));
        Assert.True(program.WaitForExit(10000));
    }

    [Theory]
    [InlineData("PictureBox_Title")]
    [InlineData("Panel_Main")]
    public void DraggingWithTheLeftButtonMovesTheWindow(string handleName)
    {
        using (var form = new Form_Down())
        {
            form.Show();
            Application.DoEvents();
            var before = form.Location;
            // The grip point is 200 px across and 2 px down inside the handle, converted to screen
            // coordinates for xdotool.
            var grip = form.Panel_OutLine.Controls[handleName].PointToScreen(new Point(200, 2));
            PumpUntilExit(Start("xdotool", string.Format(
                "mousemove {0} {1} mousedown 1 mousemove_relative 1 0 sleep 0.3 mousemove_relative 40 30 sleep 0.3 mouseup 1",
                grip.X, grip.Y)));
            // The pointer moves 41,30 in total, but only 40,30 is expected, so the first 1 px step
            // after mousedown must not move the window.
            Assert.Equal(new Point(before.X + 40, before.Y + 30), form.Location);
        }
    }
}
