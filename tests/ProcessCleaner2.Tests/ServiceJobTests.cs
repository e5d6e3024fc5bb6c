/*
 * Drives MainForm's service tab against the folder that FormTestBase points
 * PROCESSCLEANER2_SERVICES at, where each service is a file holding its status name. Install
 * writes such a file and StatusFile reads it back. Status reads the grid's status cell, which
 * MainForm's timer refreshes, so checks on it go through WaitFor. The tests cover the two default
 * rows, adding, replacing and deleting through TargetDataListForm, start and stop, and the errors
 * for an empty choice or an uninstalled service.
 */
using NUnit.Framework;
using ProcessCleaner2.Forms;
using ProcessCleaner2.Properties;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ProcessCleaner2.Tests
{
  [TestFixture]
  public class ServiceJobTests : FormTestBase
  {
    private DataGridView Services { get { return Get<DataGridView>("dgvMonitoringService"); } }

    private void ShowServiceTab()
    {
      ShowForm();
      Get<TabControl>("tabORiN").SelectedIndex = 1;
    }

    private void Install(string name, string status)
    {
      // The file name is the service name and the content is its status name, the form
      // ServiceController reads through GetServices and Status.
      File.WriteAllText(Path.Combine(WorkFolder, "services", name), status);
    }

    private string StatusFile(string name)
    {
      return File.ReadAllText(Path.Combine(WorkFolder, "services", name)).Trim();
    }

    private string Status(string name)
    {
      // Null while the cell has no value, as for a service with no file.
      return (string)Row(Services, name).Cells[1].Value;
    }

    private void Choose(TargetDataListForm dialog, string name)
    {
      Select(Get<DataGridView>(dialog, "dgvTargetData"), name);
      Click(dialog, "btnOK");
    }

    [Test]
    public void WatchShowsEachStatusAndEnablesStartOrStopByIt()
    {
      Install("bCapService", "Stopped");
      ShowServiceTab();
      // With no settings file, the grid holds just these two rows in this order.
      Assert.AreEqual(new[] { "bCapService", "CaoOPCUA" }, Services.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value).ToArray());

      Assert.IsTrue(WaitFor(() => Status("bCapService") == "Stopped"));
      Select(Services, "bCapService");
      Assert.IsTrue(Get<Button>("btnStart").Enabled);
      Assert.IsFalse(Get<Button>("btnStop").Enabled);

      Select(Services, "CaoOPCUA");
      Application.DoEvents();
      Install("bCapService", "Running");
      // CaoOPCUA has no file, so reading its status throws, yet the refresh still reaches
      // bCapService.
      Assert.IsTrue(WaitFor(() => Status("bCapService") == "Running"), "the timer goes on with a service that is not installed selected");
      Assert.IsNull(Status("CaoOPCUA"));
      // A selected service with no status leaves both buttons enabled.
      Assert.IsTrue(Get<Button>("btnStart").Enabled && Get<Button>("btnStop").Enabled);
    }

    [Test]
    public void AddEditAndDeleteAServiceThroughTheServiceList()
    {
      Install("MyService", "Running");
      Install("OtherService", "Stopped");
      ShowServiceTab();

      Answer<TargetDataListForm>(dialog => Choose(dialog, "MyService"));
      Get<Button>("btnAddService").PerformClick();
      Assert.AreEqual("Running", Status("MyService"));

      string preselected = null;
      Answer<TargetDataListForm>(dialog =>
      {
        // The dialog opens with the row's current name preselected.
        preselected = (string)Get<DataGridView>(dialog, "dgvTargetData").SelectedRows[0].Cells[0].Value;
        Choose(dialog, "OtherService");
      });
      DoubleClick(Services, "MyService");
      Assert.AreEqual("MyService", preselected);
      // Choosing another service replaces the row's name in place.
      Assert.IsNull(Row(Services, "MyService"));
      Assert.AreEqual("Stopped", Status("OtherService"));

      AnswerMessage(DialogResult.OK);
      Answer<TargetDataListForm>(dialog => Choose(dialog, "OtherService"));
      Get<Button>("btnAddService").PerformClick();
      Assert.AreEqual(new[] { string.Format(Resources.MSG_FORMAT_DUPLICATE, "Service name") }, Messages);
      // Two default rows plus OtherService; the duplicate was refused.
      Assert.AreEqual(3, Services.Rows.Count);

      Form.Close();
      var saved = XDocument.Load(Path.Combine(WorkFolder, "ProcessCleaner2.xml"));
      // The user's service is the first one written to serviceList.
      Assert.AreEqual("OtherService", (string)saved.Root.Element("serviceList").Element("service").Element("name"));
      ShowServiceTab();
      Select(Services, "OtherService");
      Get<Button>("btnDeleteService").PerformClick();
      // Deleting the user row leaves the two default rows.
      Assert.AreEqual(2, Services.Rows.Count);
    }

    [Test]
    public void OkWithNoServiceChosenIsRefused()
    {
      ShowServiceTab();
      Answer<TargetDataListForm>(dialog =>
      {
        AnswerMessage(DialogResult.OK);
        Click(dialog, "btnOK");
        Assert.IsTrue(dialog.Visible, "kept open");
        Click(dialog, "btnCancel");
      });
      Get<Button>("btnAddService").PerformClick();

      Assert.AreEqual(new[] { string.Format(Resources.MSG_FORMAT_NOT_SELECTED, "Service name") }, Messages);
      // Cancelling adds nothing.
      Assert.AreEqual(2, Services.Rows.Count);
    }

    [Test]
    public void StartAndStopChangeTheServiceAndTheNextTickShowsIt()
    {
      Install("bCapService", "Stopped");
      ShowServiceTab();
      Select(Services, "bCapService");

      Get<Button>("btnStart").PerformClick();
      // The click writes the file at once, while the grid shows it only after a later tick, hence
      // WaitFor.
      Assert.AreEqual("Running", StatusFile("bCapService"));
      Assert.IsTrue(WaitFor(() => Status("bCapService") == "Running" && Get<Button>("btnStop").Enabled));
      Assert.IsFalse(Get<Button>("btnStart").Enabled);

      Get<Button>("btnStop").PerformClick();
      Assert.AreEqual("Stopped", StatusFile("bCapService"));
      Assert.IsTrue(WaitFor(() => Status("bCapService") == "Stopped" && Get<Button>("btnStart").Enabled));
    }

    [Test]
    public void StartingAServiceThatIsNotInstalledShowsTheError()
    {
      ShowServiceTab();
      Select(Services, "CaoOPCUA");
      AnswerMessage(DialogResult.OK);
      // With no file for the service, installedPath throws before anything is written, and its
      // message names the service. The form shows that message, and the folder stays empty.
      Get<Button>("btnStart").PerformClick();

      Assert.AreEqual(1, Messages.Count);
      StringAssert.Contains("CaoOPCUA", Messages[0]);
      Assert.IsFalse(Directory.EnumerateFileSystemEntries(Path.Combine(WorkFolder, "services")).Any());
    }
  }
}
