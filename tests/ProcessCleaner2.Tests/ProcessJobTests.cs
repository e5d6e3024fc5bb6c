/*
 * Drives MainForm's process tab through its private controls: the process grid, the running list
 * and the buttons that add, edit, delete, check and terminate. The tests cover the reserved rows,
 * the settings round trip and the AddProcessForm and TargetDataListForm dialogs. Each test queues
 * its dialog answers before the click that opens the dialog, because that click blocks in the
 * modal loop until the answer closes it. Processes started by the tests are copies of sleep under
 * unique names, so the running list sees only what the test started.
 */
using NUnit.Framework;
using ProcessCleaner2.Forms;
using ProcessCleaner2.Properties;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ProcessCleaner2.Tests
{
  [TestFixture]
  public class ProcessJobTests : FormTestBase
  {
    private DataGridView Processes { get { return Get<DataGridView>("dgvSearchProcess"); } }

    /// <summary>
    /// Reserved rows come first in the grid, so index Reserved is the first user row.
    /// </summary>
    private static readonly int Reserved = Constans.RESV_PROCESS_NAME_LIST.Count;

    private CheckedListBox Running { get { return Get<CheckedListBox>("cklbRunningProcess"); } }

    /// <summary>
    /// The answer fills both boxes and clicks OK, which lets btnAdd's PerformClick return.
    /// </summary>
    private void AddProcess(string name, string description)
    {
      Answer<AddProcessForm>(dialog =>
      {
        Get<TextBox>(dialog, "txtProcessName").Text = name;
        Get<TextBox>(dialog, "txtDescription").Text = description;
        Click(dialog, "btnOK");
      });
      Get<Button>("btnAdd").PerformClick();
    }

    [Test]
    public void LoadListsReservedProcessesInBlueThenTheUsersOwn()
    {
      WriteSettings("<processList><process><name>mine.exe</name><description>my tool</description></process></processList>");
      ShowForm();

      // Besides the reserved rows, the grid holds the one user entry from the settings.
      Assert.AreEqual(Reserved + 1, Processes.Rows.Count);
      Assert.AreEqual("CAO.exe", Processes.Rows[0].Cells[0].Value);
      Assert.AreEqual(Color.Blue, Processes.Rows[0].Cells[0].Style.ForeColor);
      Assert.AreEqual("VALDERIA EVP2 Guidance", Row(Processes, "VALDERIA_EVP2_Guidance.exe").Cells[1].Value);
      var mine = Processes.Rows[Reserved];
      Assert.AreEqual("mine.exe", mine.Cells[0].Value);
      Assert.AreEqual("my tool", mine.Cells[1].Value);
      Assert.AreNotEqual(Color.Blue, mine.Cells[0].Style.ForeColor);
    }

    [Test]
    public void WatchListsARunningProcessAndDropsItWhenItEnds()
    {
      var name = OwnProcessName("pcw");
      // The listed name ends in .exe while the started process does not. "pcw" starts the same way
      // but never runs.
      WriteSettings("<processList><process><name>" + name + ".exe</name></process><process><name>pcw</name></process></processList>");
      ShowForm();
      var process = StartOwnProcess(name);

      Assert.IsTrue(WaitFor(() => Running.Items.Contains(name + ".exe")), "a listed name that starts the same and doesn't run leaves it listed");
      process.Kill();
      // Killing the process makes the entry drop off on a later poll, which WaitFor allows up to 6
      // s to happen.
      Assert.IsTrue(WaitFor(() => Running.Items.Count == 0));
    }

    [Test]
    public void TerminateKillsEveryProcessOfTheCheckedNamesAfterAsking()
    {
      var name = OwnProcessName("pct");
      WriteSettings("<processList><process><name>" + name + "</name></process></processList>");
      ShowForm();
      var first = StartOwnProcess(name);
      // The name with "b" appended is not listed, so it must survive; this shows that a kill
      // matches the whole name.
      var second = StartOwnProcess(name + "b");
      var third = StartOwnProcess(name);
      Assert.IsTrue(WaitFor(() => Running.Items.Contains(name)));

      // As the final Messages check shows, each of the three clicks asks the MSG_TERMINATE
      // question, even this one with nothing checked.
      Get<Button>("btnUnCheckAll").PerformClick();
      AnswerMessage(DialogResult.Yes);
      Get<Button>("btnTerminate").PerformClick();
      Assert.IsFalse(first.HasExited, "nothing checked, nothing killed");

      Get<Button>("btnCheckAll").PerformClick();
      AnswerMessage(DialogResult.No);
      Get<Button>("btnTerminate").PerformClick();
      Assert.IsFalse(first.HasExited, "answered No");

      AnswerMessage(DialogResult.Yes);
      Get<Button>("btnTerminate").PerformClick();

      // The first and third processes share the listed name, so one confirmed click kills both.
      Assert.IsTrue(WaitFor(() => first.HasExited && third.HasExited));
      Assert.IsFalse(second.HasExited);
      Assert.AreEqual(0, Running.Items.Count);
      Assert.AreEqual(new[] { Resources.MSG_TERMINATE, Resources.MSG_TERMINATE, Resources.MSG_TERMINATE }, Messages);
    }

    [Test]
    public void AddRefusesAnEmptyNameThenAddsTheRow()
    {
      ShowForm();
      Answer<AddProcessForm>(dialog =>
      {
        // Queued before the click because the error box that the click shows blocks until it is
        // answered. Click returns only after the box closes, with the dialog still visible.
        AnswerMessage(DialogResult.OK);
        Click(dialog, "btnOK");
        Assert.IsTrue(dialog.Visible, "kept open");
        Get<TextBox>(dialog, "txtProcessName").Text = "mine.exe";
        Get<TextBox>(dialog, "txtDescription").Text = "my tool";
        Click(dialog, "btnOK");
      });
      Get<Button>("btnAdd").PerformClick();

      Assert.AreEqual(new[] { Resources.MSG_PROCESS_NAME_EMPTY }, Messages);
      var row = Processes.Rows[Reserved];
      Assert.AreEqual("mine.exe", row.Cells[0].Value);
      Assert.AreEqual("my tool", row.Cells[1].Value);
    }

    [Test]
    public void AddRefusesANameAlreadyListedWhateverItsCase()
    {
      ShowForm();
      // "caosql.EXE" differs from the reserved "CaoSQL.exe" only in case, so the duplicate error
      // is expected and no row is added.
      AnswerMessage(DialogResult.OK);
      AddProcess("caosql.EXE", "again");

      Assert.AreEqual(Reserved, Processes.Rows.Count);
      Assert.AreEqual(new[] { string.Format(Resources.MSG_FORMAT_DUPLICATE, "Process name") }, Messages);
    }

    [Test]
    public void ReservedRowsCanBeNeitherEditedNorDeleted()
    {
      ShowForm();
      AddProcess("mine.exe", "");
      Select(Processes, "mine.exe");
      // A user row enables both Edit and Delete; the reserved row below disables them.
      Assert.IsTrue(Get<Button>("btnEdit").Enabled && Get<Button>("btnDelete").Enabled);

      Select(Processes, "CaoSQL.exe");
      Assert.IsFalse(Get<Button>("btnEdit").Enabled);
      Assert.IsFalse(Get<Button>("btnDelete").Enabled);
      var opened = false;
      // The answer waits to catch a dialog should one open. The 300 ms wait bounds the check, and
      // TearDown disposes the unused timer.
      Answer<AddProcessForm>(dialog => { opened = true; dialog.Close(); });
      DoubleClick(Processes, "CaoSQL.exe");
      WaitFor(() => opened, 300);
      Assert.IsFalse(opened);
    }

    [Test]
    public void EditFillsTheDialogUpdatesTheRowAndDropsTheOldNameFromTheRunningList()
    {
      var name = OwnProcessName("pce");
      WriteSettings("<processList><process><name>" + name + "</name><description>old</description></process></processList>");
      ShowForm();
      StartOwnProcess(name);
      Assert.IsTrue(WaitFor(() => Running.Items.Contains(name)));
      Select(Processes, name);

      string shownName = null, shownDescription = null;
      Answer<AddProcessForm>(dialog =>
      {
        shownName = dialog.ProcessName;
        shownDescription = dialog.Description;
        Get<TextBox>(dialog, "txtProcessName").Text = "renamed.exe";
        Get<TextBox>(dialog, "txtDescription").Text = "new";
        Click(dialog, "btnOK");
      });
      // The answer records what the dialog showed before changing it, proving it was filled with
      // the row's name and description.
      DoubleClick(Processes, name);

      Assert.AreEqual(name, shownName);
      Assert.AreEqual("old", shownDescription);
      Assert.AreEqual("renamed.exe", Processes.Rows[Reserved].Cells[0].Value);
      Assert.AreEqual("new", Processes.Rows[Reserved].Cells[1].Value);
      // Renaming away from the running name removes its entry immediately, without waiting for a
      // poll.
      Assert.AreEqual(0, Running.Items.Count);
    }

    [Test]
    public void DeleteRemovesTheRowAndItsRunningEntry()
    {
      var name = OwnProcessName("pcd");
      WriteSettings("<processList><process><name>" + name + "</name></process></processList>");
      ShowForm();
      StartOwnProcess(name);
      Assert.IsTrue(WaitFor(() => Running.Items.Contains(name)));

      Select(Processes, name);
      Get<Button>("btnDelete").PerformClick();

      Assert.IsNull(Row(Processes, name));
      // Deleting likewise removes the running entry at once.
      Assert.AreEqual(0, Running.Items.Count);
    }

    [Test]
    public void ClosingSavesTheUsersEntriesAndTheNextStartLoadsThem()
    {
      // destinationLocation is not shown in the dialog, yet it must survive the save and reload
      // into the grid's third column.
      WriteSettings("<processList><process><name>kept.exe</name><destinationLocation>C:\\Kept</destinationLocation></process></processList>"
        + "<serviceList><service><name>KeptService</name><destinationLocation>C:\\Service</destinationLocation></service></serviceList>");
      ShowForm();
      AddProcess("mine.exe", "my tool");
      // Closing the form writes the settings file read back below.
      Form.Close();

      var saved = XDocument.Load(Path.Combine(WorkFolder, "ProcessCleaner2.xml"));
      var processes = saved.Root.Element("processList").Elements("process").ToList();
      Assert.AreEqual(@"C:\Kept", (string)processes[0].Element("destinationLocation"));
      // The user's rows are saved in grid order, with the loaded entry first and the added one
      // second.
      Assert.AreEqual("mine.exe", (string)processes[1].Element("name"));
      Assert.AreEqual("my tool", (string)processes[1].Element("description"));
      Assert.AreEqual(@"C:\Service", (string)saved.Root.Element("serviceList").Elements("service").Single().Element("destinationLocation"));

      ShowForm();
      Assert.AreEqual("my tool", Row(Processes, "mine.exe").Cells[1].Value);
      Assert.AreEqual(@"C:\Kept", Row(Processes, "kept.exe").Cells[2].Value);
      // Reserved rows plus the two user rows: the reload does not duplicate anything.
      Assert.AreEqual(Reserved + 2, Processes.Rows.Count);
    }

    [Test]
    public void TheTargetListWithTheProcessFlagListsTheRunningProcesses()
    {
      var name = OwnProcessName("pcl");
      StartOwnProcess(name);
      Assert.IsTrue(WaitFor(() => Process.GetProcessesByName(name).Length > 0));

      // Built directly with the process flag, not through MainForm.
      using (var dialog = new TargetDataListForm(name, true))
      {
        Answer<TargetDataListForm>(shown => Click(shown, "btnOK"));
        // The answer only clicks OK, so TargetName proves that the constructor's name was
        // preselected.
        Assert.AreEqual(DialogResult.OK, dialog.ShowDialog());
        Assert.AreEqual(name, dialog.TargetName);
        Assert.AreEqual(Resources.PROCESS_LIST_TITLE, dialog.Text);
      }
    }

    [Test]
    public void AFailedSaveIsReported()
    {
      // A folder at the settings path makes the save fail.
      Directory.CreateDirectory(Path.Combine(WorkFolder, "ProcessCleaner2.xml"));
      ShowForm();
      // Only the save error is recorded, so loading with the folder there shows no message.
      AnswerMessage(DialogResult.OK);
      Form.Close();

      Assert.AreEqual(new[] { Resources.MSG_CANNOT_SAVE }, Messages);
    }

    [Test]
    public void TypingALetterSelectsTheNextRowStartingWithItAndWrapsAround()
    {
      ShowForm();
      var services = Get<DataGridView>("dgvMonitoringService");
      // Typing starts after the current row and ignores case, reaching CaoOPCUA in the service
      // grid.
      Call(services, "OnKeyPress", new KeyPressEventArgs('c'));
      Assert.AreEqual("CaoOPCUA", services.CurrentRow.Cells[0].Value);

      Select(Processes, "CAO.exe");
      // From CAO.exe, 'C' skips the current row and lands on the next row starting with C.
      Call(Processes, "OnKeyPress", new KeyPressEventArgs('C'));
      Assert.AreEqual("CaoSQL.exe", Processes.CurrentRow.Cells[0].Value);
      Assert.IsTrue(Processes.CurrentRow.Selected);

      Select(Processes, "IoTDataAnalyzer.exe");
      // No row after IoTDataAnalyzer.exe starts with c, so the search wraps to the top.
      Call(Processes, "OnKeyPress", new KeyPressEventArgs('c'));
      Assert.AreEqual("CAO.exe", Processes.CurrentRow.Cells[0].Value);
    }
  }
}
