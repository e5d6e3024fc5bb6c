/*
 * NUnit tests for the main window. Two tests start the whole program through its entry point, with
 * and without "/tray", and check the window's state once it opens. The other tests use the
 * fixture's shown form to check the menu items and minimizing to the tray. Start creates a
 * WinForms timer before invoking Main, so its ticks check the window while Main runs on this
 * thread; Start returns only after the entry point returns.
 */
using NUnit.Framework;
using ProcessCleaner2.Forms;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ProcessCleaner2.Tests
{
  [TestFixture]
  public class WindowJobTests : FormTestBase
  {
    // Runs Program.Main with the arguments until the started window meets the condition (6 s at most), then closes it.
    private bool Start(string[] args, Func<MainForm, bool> condition)
    {
      var met = false;
      MainForm started = null;
      var timer = new System.Windows.Forms.Timer { Interval = 100 };
      var ticks = 0;
      timer.Tick += (sender, e) =>
      {
        started = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
        // The condition is checked only once a MainForm exists. It returns early until the
        // condition holds or 60 failed checks pass (60 × 100 ms = 6 s); on timeout met stays
        // false, but the window is still closed.
        if (started == null || !(met = condition(started)) && ++ticks < 60)
          return;
        timer.Dispose();
        // a window in the tray is restored before it is closed, as a user does
        if (Get<NotifyIcon>(started, "notifyIconProcess").Visible)
          Call(Get<NotifyIcon>(started, "notifyIconProcess"), "OnDoubleClick", EventArgs.Empty);
        started.Close();
      };
      timer.Start();
      // This call blocks. The condition is checked only by timer ticks handled during Main on this
      // thread.
      typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { args });
      return met;
    }

    private static int ProcessRows(MainForm form)
    {
      return Get<DataGridView>(form, "dgvSearchProcess").Rows.Count;
    }

    [Test]
    public void StartShowsTheWindowWithBothTabsAndTheMenu()
    {
      // The window is expected to list one process row for each entry of the reserved name list.
      Assert.IsTrue(Start(new string[0], form => form.Visible && ProcessRows(form) == Constans.RESV_PROCESS_NAME_LIST.Count
        && Get<TabControl>(form, "tabORiN").TabPages.Cast<TabPage>().Select(page => page.Text).SequenceEqual(new[] { "Process", "Service" })
        && Get<MenuStrip>(form, "menuStripProcess").Items.Count == 3));
    }

    [Test]
    public void StartWithTrayStartsHiddenInTheNotificationArea()
    {
      // With "/tray" the same rows are loaded, but the window stays hidden and only the tray icon
      // is visible.
      Assert.IsTrue(Start(new[] { "/tray" }, form => !form.Visible && ProcessRows(form) == Constans.RESV_PROCESS_NAME_LIST.Count
        && Get<NotifyIcon>(form, "notifyIconProcess").Visible));
    }

    [Test]
    public void MenuTogglesAlwaysOnTopShowsTheVersionAndExits()
    {
      ShowForm();
      var alwaysOnTop = Get<ToolStripMenuItem>("alwaysOnTopToolStripMenuItem");
      alwaysOnTop.PerformClick();
      Assert.IsTrue(Form.TopMost);
      alwaysOnTop.PerformClick();
      Assert.IsFalse(Form.TopMost);

      AnswerMessage(DialogResult.OK);
      Get<ToolStripMenuItem>("versionToolStripMenuItem").PerformClick();
      Assert.AreEqual(new[] { "ProcessCleaner2 version 1.0.0.0" }, Messages);

      Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
      Assert.IsTrue(Form.IsDisposed);
    }

    [Test]
    public void MinimizingHidesTheWindowToTheTrayAndDoubleClickingTheIconRestoresIt()
    {
      ShowForm();
      var notifyIcon = Get<NotifyIcon>("notifyIconProcess");
      Assert.IsTrue(WaitFor(() => System.Windows.Forms.Form.ActiveForm == Form), "a window manager activates it");

      Form.WindowState = FormWindowState.Minimized;
      Assert.IsTrue(WaitFor(() => !Form.Visible && notifyIcon.Visible));

      Call(notifyIcon, "OnDoubleClick", EventArgs.Empty);
      // A double click on the tray icon brings the window back in normal state, hides the icon
      // again and puts the window back in the taskbar.
      Assert.IsTrue(WaitFor(() => Form.Visible && Form.WindowState == FormWindowState.Normal));
      Assert.IsFalse(notifyIcon.Visible);
      Assert.IsTrue(Form.ShowInTaskbar);
    }
  }
}
