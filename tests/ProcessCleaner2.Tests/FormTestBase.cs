/*
 * Test fixtures derive from this class. SetUp points the current folder and
 * PROCESSCLEANER2_SERVICES at a fresh temporary folder. Tests then write settings, show MainForm
 * and queue answers before the click that opens a dialog. TearDown disposes the form, pending
 * answer timers and started processes, deletes the folder and then fails on any recorded failure.
 * Reflection helpers reach private controls and methods by field or method name. The answer timers
 * and the watchdog fire only while a message loop is pumping, whether a modal dialog's loop or the
 * DoEvents calls in WaitFor and ShowForm.
 */
using NUnit.Framework;
using ProcessCleaner2.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ProcessCleaner2.Tests
{
  // Runs each test in a temporary working folder (ProcessCleaner2.xml, services/) with a shown MainForm,
  // and answers the modal dialogs that the form opens, as a user would.
  public abstract class FormTestBase
  {
    /// <summary>
    /// Used by Get and Call. Static members are not found, so GetField returns null and the cast
    /// throws.
    /// </summary>
    private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    protected string WorkFolder;
    protected MainForm Form;
    protected readonly List<string> Messages = new List<string>();
    private readonly List<Process> startedProcesses = new List<Process>();
    /// <summary>
    /// Static, so timers queued by one test but never fired are still disposed in TearDown.
    /// </summary>
    private static readonly List<System.Windows.Forms.Timer> answers = new List<System.Windows.Forms.Timer>();

    private System.Windows.Forms.Timer watchdog;
    /// <summary>
    /// Maps each modal form to a stopwatch started when the watchdog first saw it.
    /// </summary>
    private readonly Dictionary<Form, Stopwatch> openDialogs = new Dictionary<Form, Stopwatch>();
    /// <summary>
    /// Exceptions thrown inside timer or BeginInvoke callbacks would not reach the test, so they
    /// are recorded here and asserted in TearDown.
    /// </summary>
    private readonly List<string> failures = new List<string>();

    [SetUp]
    public void CreateWorkFolder()
    {
      // A dialog that no answer closes would stop the run: close it after a while and fail the test.
      watchdog = new System.Windows.Forms.Timer { Interval = 100 };
      watchdog.Tick += (sender, e) =>
      {
        foreach (var dialog in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
        {
          if (!openDialogs.ContainsKey(dialog))
            openDialogs[dialog] = Stopwatch.StartNew();
          // The watchdog checks every 100 ms, so a dialog is closed about 8000 ms after it was
          // first seen.
          if (openDialogs[dialog].ElapsedMilliseconds < 8000)
            continue;
          failures.Add("left open: " + dialog.GetType().Name);
          dialog.Close();
        }
      };
      watchdog.Start();
      openDialogs.Clear();
      failures.Clear();
      WorkFolder = Path.Combine(Path.GetTempPath(), "pc2-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(Path.Combine(WorkFolder, "services"));
      // MainForm's settings file, ProcessCleaner2.xml, is read from and written to this folder,
      // where WriteSettings and the tests also look for it.
      Environment.CurrentDirectory = WorkFolder;
      Environment.SetEnvironmentVariable("PROCESSCLEANER2_SERVICES", Path.Combine(WorkFolder, "services"));
      Messages.Clear();
    }

    [TearDown]
    public void CloseForm()
    {
      if (Form != null && !Form.IsDisposed)
      {
        Form.Close();
        Form.Dispose();
      }
      Form = null;
      answers.ForEach(timer => timer.Dispose());
      answers.Clear();
      foreach (var process in startedProcesses.Where(process => !process.HasExited))
        process.Kill();
      startedProcesses.Clear();
      // Moves out of the work folder before deleting it.
      Environment.CurrentDirectory = Path.GetTempPath();
      Directory.Delete(WorkFolder, true);
      watchdog.Dispose();
      // The assertion comes after all cleanup, so a failing test still frees its folder and
      // processes.
      Assert.IsEmpty(failures);
    }

    protected void ShowForm()
    {
      Form = new MainForm();
      Form.Show();
      // Lets Load and queued messages run before the test inspects the form.
      Application.DoEvents();
    }

    protected static T Get<T>(object owner, string name)
    {
      return (T)owner.GetType().GetField(name, Private).GetValue(owner);
    }

    protected T Get<T>(string name)
    {
      return Get<T>(Form, name);
    }

    protected static void Call(object owner, string name, params object[] args)
    {
      owner.GetType().GetMethod(name, Private).Invoke(owner, args);
    }

    protected DataGridViewRow Row(DataGridView grid, string name)
    {
      // Calls Equals on name, so a null cell value compares false instead of throwing. Returns
      // null when no row matches, so Select and DoubleClick then throw.
      return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(row => name.Equals(row.Cells[0].Value));
    }

    protected void Select(DataGridView grid, string name)
    {
      grid.CurrentCell = Row(grid, name).Cells[0];
    }

    protected void DoubleClick(DataGridView grid, string name)
    {
      Select(grid, name);
      // Invokes the grid's protected OnCellDoubleClick through reflection with column 0 and the
      // row's index, so the grid's CellDoubleClick handlers run as they would for a user.
      Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, Row(grid, name).Index));
    }

    protected static bool WaitFor(Func<bool> condition, int milliseconds = 6000)
    {
      var watch = Stopwatch.StartNew();
      while (!condition() && watch.ElapsedMilliseconds < milliseconds)
      {
        Application.DoEvents();
        Thread.Sleep(20);
      }
      // Tests the condition once more after the timeout and returns that result. It is true as
      // soon as the condition holds, or false after 6000 ms by default.
      return condition();
    }

    // Acts on the next shown form that matches, from the modal loop that shows it.
    protected void Answer(Func<Form, bool> isDialog, Action<Form> action)
    {
      var timer = new System.Windows.Forms.Timer { Interval = 50 };
      answers.Add(timer);
      timer.Tick += (sender, e) =>
      {
        // Polls every 50 ms and skips forms that exist but are not yet visible.
        var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && isDialog(form));
        if (dialog == null)
          return;
        // Disposed on the first match, so each Answer acts on exactly one dialog.
        timer.Dispose();
        // Queued, so the tick returns first and the action runs from the dialog's own loop. The
        // action can then click buttons that open nested modal boxes, answered by their own
        // timers.
        dialog.BeginInvoke((Action)(() =>
        {
          try
          {
            action(dialog);
          }
          catch (Exception exception)
          {
            failures.Add(exception.Message);
            // Closing the dialog ends its modal loop, so the test does not hang on it.
            dialog.Close();
          }
        }));
      };
      timer.Start();
    }

    protected void Answer<T>(Action<T> action) where T : Form
    {
      Answer(form => form is T, form => action((T)form));
    }

    // Answers the next message box with the result, keeping its text in Messages.
    protected void AnswerMessage(DialogResult result)
    {
      // Finds the message box by its form type name and reads its text from that form's private
      // msgbox_text field.
      Answer(form => form.GetType().Name == "MessageBoxForm", form =>
      {
        Messages.Add(Get<string>(form, "msgbox_text"));
        // Setting DialogResult on a modal form closes it and becomes the value ShowDialog returns.
        form.DialogResult = result;
      });
    }

    protected static void Click(Form form, string buttonName)
    {
      Get<Button>(form, buttonName).PerformClick();
    }

    // A copy of sleep under a name of this test run's own, listed nowhere else.
    protected Process StartOwnProcess(string name)
    {
      var path = Path.Combine(WorkFolder, name);
      // The file is copied only once per name, so starting the same name twice reuses it.
      if (!File.Exists(path))
        File.Copy("/bin/sleep", path);
      // Runs for 60 seconds unless killed. TearDown kills any that are still running.
      var process = Process.Start(path, "60");
      startedProcesses.Add(process);
      return process;
    }

    protected static string OwnProcessName(string prefix)
    {
      // Appending this process's id makes the name unique to the run: prefix "pcw" with id 4321
      // gives "pcw4321".
      return prefix + Process.GetCurrentProcess().Id;
    }

    protected void WriteSettings(string xml)
    {
      // Wraps the fragment in a UserSettings root element.
      File.WriteAllText(Path.Combine(WorkFolder, "ProcessCleaner2.xml"), "<UserSettings>" + xml + "</UserSettings>");
    }
  }
}
