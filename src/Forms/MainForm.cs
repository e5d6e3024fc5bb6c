/*
 * Runs the main window. It holds a grid of process names to watch, a checked list of the watched
 * processes that are running now and can be terminated, and a grid of services with their live
 * status and start/stop buttons. On load, reserved entries from Constans are merged with user
 * entries read from the settings XML, and each row goes through addDataGridViewRow, which drops
 * duplicate names. A 2-second timer then polls processes and services. On close, only the
 * non-reserved rows are written back to the XML.
 */
using ProcessCleaner2.Models;
using ProcessCleaner2.Properties;
using ProcessCleaner2.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ProcessCleaner2.Forms
{
  public partial class MainForm : Form
  {
    /// <summary>
    /// Column positions shared by both grids. Description and Status are both 1 because the process
    /// grid shows a description in its second column and the service grid shows a status in the
    /// same slot.
    /// </summary>
    private enum ColIndex
    {
      Name = 0,
      Description = 1,
      Status = 1,
      DestLocation = 2
    }

    /// <summary>
    /// When isShowInTasTray is true, the form starts hidden, minimized and out of the taskbar, with
    /// only the tray icon visible. notifyIconProcess_DoubleClick undoes this.
    /// </summary>
    public MainForm(bool isShowInTasTray = false)
    {
      InitializeComponent();
      if (!isShowInTasTray)
        return;
      Hide();
      WindowState = FormWindowState.Minimized;
      ShowInTaskbar = false;
      notifyIconProcess.Visible = true;
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
      // Null when the settings file does not exist, and createSearchDataList then returns only the
      // reserved entries.
      var xDocument = loadUserSettingXML();
      var resvProcessList = createSearchDataList(Constans.RESV_PROCESS_NAME_LIST, xDocument,
        Constans.XMLConst.PARENT_PROCESSES);
      var resvServiceList = createSearchDataList(Constans.RESV_SERVICE_NAME_LIST, xDocument,
        Constans.XMLConst.PARENT_SERVICES);
      dgvSearchProcess.SuspendLayout();
      // Reserved entries come first in each list, so a user entry with the same name (compared
      // ignoring case) is rejected by the duplicate check.
      resvProcessList.ForEach(tempProcess => addDataGridViewRow(dgvSearchProcess, tempProcess));
      resvServiceList.ForEach(tempService => addDataGridViewRow(dgvMonitoringService, tempService));
      dgvSearchProcess.ResumeLayout();
      // Polling starts only after both grids are filled, because the tick handlers read every grid
      // row.
      timerProcess.Start();
      dgvSearchProcess.Focus();
    }

    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      saveUserSettingXML();
    }

    /// <summary>
    /// Runs every 2000 ms, as set in the designer. The process list is updated first, then service
    /// status.
    /// </summary>
    private void timerProcess_Tick(object sender, EventArgs e)
    {
      watchProcesses();
      watchServicesStatus();
    }

    private void exitToolStripMenuItem_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void alwaysOnTopToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The item has CheckOnClick set, so Checked already holds the new state when Click fires.
      var menu = (ToolStripMenuItem)sender;

      TopMost = menu.Checked;
    }

    private void versionToolStripMenuItem_Click(object sender, EventArgs e)
    {
      var myAssembly = Assembly.GetExecutingAssembly();
      MessageUtil.ShowInfoDialog(string.Format("{0} version {1}", myAssembly.GetName().Name, myAssembly.GetName().Version));
    }

    private void dgvSearchProcess_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
      eventDataGridViewRowEnter(dgvSearchProcess, e.RowIndex, btnEdit, btnDelete);
    }

    private void dgvSearchProcess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // btnEdit is disabled for reserved rows by eventDataGridViewRowEnter, so double-clicking a
      // reserved row does nothing.
      if (!btnEdit.Enabled)
        return;
      clickEditProcessBtn();
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
      using (var form = new AddProcessForm())
      {
        if (form.ShowDialog() != DialogResult.OK)
          return;
        // User-added entries are never reserved and have no destination location.
        var model = new SearchDataModel(form.ProcessName, form.Description, null, false);
        addDataGridViewRow(dgvSearchProcess, model);
      }
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
      clickEditProcessBtn();
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      if (dgvSearchProcess.SelectedRows.Count <= 0)
        return;
      // MultiSelect is off, so SelectedRows holds at most one row. The name is removed from both
      // the grid and the running list.
      removeBothProcessList(dgvSearchProcess.SelectedRows[0].Cells[(int)ColIndex.Name].Value.ToString());
    }

    private void btnCheckAll_Click(object sender, EventArgs e)
    {
      for (var index = 0; index < cklbRunningProcess.Items.Count; ++index)
        cklbRunningProcess.SetItemChecked(index, true);
    }

    private void btnUnCheckAll_Click(object sender, EventArgs e)
    {
      for (var index = 0; index < cklbRunningProcess.Items.Count; ++index)
        cklbRunningProcess.SetItemChecked(index, false);
    }

    private void btnTerminate_Click(object sender, EventArgs e)
    {
      if (MessageUtil.ShowQuesDialog(Resources.MSG_TERMINATE) != DialogResult.Yes)
        return;

      // Kills by name. Each checked entry is a process name added by addRunningProcessList.
      foreach (string processName in cklbRunningProcess.CheckedItems)
        ProcessUtil.KillTargetProcess(processName);

      // count is captured once because CheckedItems shrinks with each removal. Example: with
      // indices 1 and 3 checked, count is 2. Index 1 is removed first, the old 3 becomes 2, and it
      // is then CheckedIndices[0], so it goes on the second pass.
      for (int count = cklbRunningProcess.CheckedItems.Count, index = 0; index < count; ++index)
        cklbRunningProcess.Items.RemoveAt(cklbRunningProcess.CheckedIndices[0]);
    }

    private void dgvMonitoringService_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
      eventDataGridViewRowEnter(dgvMonitoringService, e.RowIndex, btnEditService, btnDeleteService);

      // for service status change
      if (e.RowIndex < 0) return;

      var dgvRow = dgvMonitoringService.Rows[e.RowIndex];
      // Column 1 holds the status text written by watchServicesStatus, and it picks which of
      // Start/Stop is enabled.
      var statusStr = Convert.ToString(dgvRow.Cells[(int)ColIndex.Status].Value);
      changeServiceBtnEnable(statusStr);
    }

    private void dgvMonitoringService_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (!btnEditService.Enabled)
        return;
      clickEditServiceBtn();
    }

    private void btnAddService_Click(object sender, EventArgs e)
    {
      using (TargetDataListForm targetDataListForm = new TargetDataListForm())
      {
        if (targetDataListForm.ShowDialog() != DialogResult.OK) return;
        // The status goes in the description slot of the model, so addDataGridViewRow writes it
        // into column 1, the Status column.
        SearchDataModel model = new SearchDataModel(targetDataListForm.TargetName, targetDataListForm.Status, null, false);
        addDataGridViewRow(dgvMonitoringService, model);
      }
    }

    private void btnEditService_Click(object sender, EventArgs e)
    {
      clickEditServiceBtn();
    }

    private void btnDeleteService_Click(object sender, EventArgs e)
    {
      if (dgvMonitoringService.SelectedRows.Count <= 0) return;
      // Removes only the grid row. The service itself is not touched.
      dgvMonitoringService.Rows.Remove(dgvMonitoringService.SelectedRows[0]);
    }

    private void btnStart_Click(object sender, EventArgs e)
    {
      if (dgvMonitoringService.SelectedRows.Count <= 0) return;
      var serviceName = dgvMonitoringService.SelectedRows[0].Cells[(int)ColIndex.Name].Value.ToString();
      // Only asks for the change. The grid's status cell and the button states catch up on the
      // next timer tick.
      ServiceUtil.SwitchServiceStatus(serviceName, ServiceControllerStatus.Running);
    }

    private void btnStop_Click(object sender, EventArgs e)
    {
      if (dgvMonitoringService.SelectedRows.Count <= 0) return;
      var serviceName = dgvMonitoringService.SelectedRows[0].Cells[(int)ColIndex.Name].Value.ToString();
      ServiceUtil.SwitchServiceStatus(serviceName, ServiceControllerStatus.Stopped);
    }

    /// <summary>
    /// Also wired to Deactivate. Whenever the form is minimized, it is hidden and the tray icon is
    /// shown.
    /// </summary>
    private void MainForm_ClientSizeChanged(object sender, EventArgs e)
    {
      if (WindowState != FormWindowState.Minimized)
        return;
      Hide();
      notifyIconProcess.Visible = true;
    }

    /// <summary>
    /// Restores from the tray. The taskbar button and a normal window state come back only if the
    /// form was minimized, and then the tray icon is hidden again.
    /// </summary>
    private void notifyIconProcess_DoubleClick(object sender, EventArgs e)
    {
      Visible = true;
      if (WindowState == FormWindowState.Minimized)
      {
        WindowState = FormWindowState.Normal;
        notifyIconProcess.Visible = false;
        ShowInTaskbar = true;
      }
      Activate();
    }

    private List<SearchDataModel> createSearchDataList(List<SearchDataModel> resvList, XDocument settingDoc, string parentName)
    {
      // Copies the reserved list so that adding user entries leaves the Constans list unchanged.
      var list = new List<SearchDataModel>(resvList);

      if (settingDoc == null) return list;

      // Descendants finds every element with this name at any depth. Elements() then yields the
      // child elements of each one, one child per entry.
      var userList = settingDoc.Root.Descendants(parentName);

      // A missing description or destination becomes an empty string, and every entry read from
      // the file is marked not reserved.
      if (userList != null)
        foreach (var xElement in userList.Elements())
          list.Add(new SearchDataModel((string)xElement.Element(Constans.XMLConst.KEY_NAME), (string)xElement.Element(Constans.XMLConst.KEY_DESC) ?? string.Empty,
            (string)xElement.Element(Constans.XMLConst.KEY_DEST_LOCATION) ?? string.Empty, false));

      return list;
    }

    private void watchProcesses()
    {
      // For each watched name, this adds the name to the running list when a matching process
      // appears and removes it when none remain. The list is never rebuilt from scratch.
      foreach (DataGridViewRow row in dgvSearchProcess.Rows)
      {
        try
        {
          var tempProcessName = row.Cells[(int)ColIndex.Name].Value.ToString();
          var processes = ProcessUtil.GetProcessByExeName(tempProcessName);
          // FindStringExact ignores case, so "Notepad.exe" finds an existing "notepad.exe" item.
          var index = cklbRunningProcess.FindStringExact(tempProcessName);

          if (processes == null || processes.Length <= 0)
          {
            if (index < 0)
              continue;
            cklbRunningProcess.Items.RemoveAt(index);
          }
          else if (index < 0
            && processes.Any(tempProcess => tempProcess.ProcessName.Equals(Path.GetFileNameWithoutExtension(tempProcessName), StringComparison.InvariantCultureIgnoreCase)
              || tempProcess.MainModule.ModuleName.Equals(tempProcessName, StringComparison.OrdinalIgnoreCase)))
            addRunningProcessList(tempProcessName);

        }
        catch (Win32Exception)
        {
        }
      }
    }

    private void watchServicesStatus()
    {
      // Takes a snapshot of each row's name and position first, so the loop writes status by index
      // into the same rows.
      var tempServiceNameList = dgvMonitoringService.Rows.Cast<DataGridViewRow>()
        .Select((row, index) => new { Name = row.Cells[(int)ColIndex.Name].Value.ToString(), Index = index }).ToList();
      foreach (var kv in tempServiceNameList)
        try
        {
          // A service that cannot be queried, for example one not installed, throws here or on
          // Status. Its old cell value stays unchanged.
          var serviceController = new ServiceController(kv.Name);
          dgvMonitoringService.Rows[kv.Index].Cells[(int) ColIndex.Status].Value = serviceController.Status.ToString();
        }
        catch (Exception) { /*ignore*/ }

      // Refreshes Start/Stop for the selected row, because its status may have changed since the
      // row was entered.
      if (dgvMonitoringService.SelectedRows.Count > 0)
        changeServiceBtnEnable(Convert.ToString(dgvMonitoringService.SelectedRows[0].Cells[(int)ColIndex.Status].Value));
    }


    private XDocument loadUserSettingXML()
    {
      if (!File.Exists(Constans.XMLConst.FILE_NAME))
        return null;

      return XDocument.Load(Constans.XMLConst.FILE_NAME);
    }

    private void saveUserSettingXML()
    {
      // Rebuilds the whole file on each save, so entries deleted in the grids disappear from it.
      var settingDoc = new XDocument(
  new XDeclaration("1.0", "utf-8", null),
  new XElement(Constans.XMLConst.ROOT_NAME));

      var processDoc = new XElement(Constans.XMLConst.PARENT_PROCESSES);
      foreach (DataGridViewRow row in dgvSearchProcess.Rows)
      {
        // Each row's Tag is the SearchDataModel it was added with. Here it is used only to skip
        // reserved rows. Values are read from the cells, so edits are saved.
        var model = (SearchDataModel)row.Tag;
        if (model.IsReserved)
          continue;
        var xElement = new XElement(Constans.XMLConst.CHILD_PROCESS,
          new XElement(Constans.XMLConst.KEY_NAME, row.Cells[(int)ColIndex.Name].Value.ToString()),
          new XElement(Constans.XMLConst.KEY_DESC, row.Cells[(int)ColIndex.Description].Value.ToString()),
          new XElement(Constans.XMLConst.KEY_DEST_LOCATION, row.Cells[(int)ColIndex.DestLocation].Value));
        processDoc.Add(xElement);
      }

      var serviceDoc = new XElement(Constans.XMLConst.PARENT_SERVICES);
      foreach (DataGridViewRow row in dgvMonitoringService.Rows)
      {
        var model = (SearchDataModel)row.Tag;
        if (model.IsReserved)
          continue;
        // Only name and destination are stored for services. Status is refreshed live and not
        // saved.
        var xElement = new XElement(Constans.XMLConst.CHILD_SERVICE,
          new XElement(Constans.XMLConst.KEY_NAME, row.Cells[(int)ColIndex.Name].Value.ToString()),
          new XElement(Constans.XMLConst.KEY_DEST_LOCATION, row.Cells[(int)ColIndex.DestLocation].Value));
        serviceDoc.Add(xElement);
      }

      settingDoc.Root.Add(processDoc);
      settingDoc.Root.Add(serviceDoc);

      try
      {
        settingDoc.Save(Constans.XMLConst.FILE_NAME);
      }
      catch
      {
        // A failed save shows a dialog instead of stopping the close.
        MessageUtil.ShowErrorDialog(Resources.MSG_CANNOT_SAVE);
      }
    }

    private Process[] GetProcessByExeName(string processName)
    {
      // Strips the extension because Process.GetProcessesByName expects a name like "notepad", not
      // "notepad.exe".
      return Process.GetProcessesByName(Path.GetFileNameWithoutExtension(processName));
    }

    private void addDataGridViewRow(DataGridView targetDgv, SearchDataModel model)
    {
      // A duplicate name is rejected with a dialog and nothing is added.
      if (isDuplicatedName(targetDgv, model.Name)) return;

      var row = new DataGridViewRow();
      // Builds the cells from the target grid's own columns, so the ColIndex positions line up for
      // either grid.
      row.CreateCells(targetDgv);
      row.Cells[(int)ColIndex.Name].Value = model.Name;
      // Reserved rows are shown with a blue name.
      if (model.IsReserved)
        row.Cells[(int)ColIndex.Name].Style.ForeColor = Color.Blue;
      row.Cells[(int)ColIndex.Description].Value = model.Description;
      row.Cells[(int)ColIndex.DestLocation].Value = model.DestinationLocation;
      // The Tag holds the model so that later code can tell whether the row is reserved.
      row.Tag = model;

      targetDgv.Rows.Add(row);
    }

    private void removeDataGridViewRow(DataGridView dgv, string name)
    {
      // Matches ignoring case and removes only the first matching row. If no row matches, nothing
      // changes.
      var row = dgv.Rows.Cast<DataGridViewRow>().FirstOrDefault(tempRow => name.Equals(tempRow.Cells[(int)ColIndex.Name].Value.ToString(), StringComparison.OrdinalIgnoreCase));

      if (row != null)
        dgv.Rows.Remove(row);
    }

    private void addRunningProcessList(string processName)
    {
      // Guards against adding the same string twice when a caller has not already checked the
      // list.
      if (cklbRunningProcess.Items.Cast<string>().Contains(processName))
        return;
      cklbRunningProcess.Items.Add(processName);
    }

    private void removeRunningProcessList(string processName)
    {
      var index = cklbRunningProcess.FindStringExact(processName);
      if (index >= 0)
        cklbRunningProcess.Items.RemoveAt(index);
    }

    private void removeBothProcessList(string processName)
    {
      removeDataGridViewRow(dgvSearchProcess, processName);
      removeRunningProcessList(processName);
    }

    private bool isDuplicatedName(DataGridView dgv, string name)
    {
      // An empty or null name is never counted as a duplicate.
      if (string.IsNullOrEmpty(name)) return false;
      // Comparison ignores case, so "APP.EXE" and "app.exe" collide.
      bool isDuplicated = dgv.Rows.Cast<DataGridViewRow>().AsParallel().Any(row =>
        name.Equals(row.Cells[(int)ColIndex.Name].Value.ToString(), StringComparison.OrdinalIgnoreCase));

      if (isDuplicated)
        MessageUtil.ShowInfoDialog(string.Format(Resources.MSG_FORMAT_DUPLICATE, dgv.Columns[(int)ColIndex.Name].HeaderText));

      return isDuplicated;
    }

    private void eventDataGridViewRowEnter(DataGridView dgv, int rowIndex, Button editBtn, Button deleteBtn)
    {
      var row = dgv.Rows[rowIndex];
      var model = (SearchDataModel)row.Tag;
      // Reserved rows cannot be edited or deleted. Both buttons follow the IsReserved flag of the
      // entered row.
      editBtn.Enabled = !model.IsReserved;
      deleteBtn.Enabled = !model.IsReserved;
    }

    private void changeServiceBtnEnable(string statusStr)
    {
      // Start is disabled while the service runs or is starting, and Stop while it is stopped or
      // stopping. Any other text, including an empty cell before the first tick, enables both.
      btnStart.Enabled = !(statusStr == ServiceControllerStatus.Running.ToString() || statusStr == ServiceControllerStatus.StartPending.ToString());
      btnStop.Enabled = !(statusStr == ServiceControllerStatus.Stopped.ToString() || statusStr == ServiceControllerStatus.StopPending.ToString());
    }

    private void clickEditProcessBtn()
    {
      if (dgvSearchProcess.SelectedRows.Count <= 0)
        return;
      var row = dgvSearchProcess.SelectedRows[0];
      var beforeTargetName = row.Cells[(int)ColIndex.Name].Value.ToString();
      using (var form = new AddProcessForm(beforeTargetName, row.Cells[(int)ColIndex.Description].Value.ToString()))
      {
        if (form.ShowDialog() != DialogResult.OK) return;
        // The name check is case-sensitive, and the duplicate check runs only when the name
        // actually changed.
        if (!beforeTargetName.Equals(form.ProcessName) && isDuplicatedName(dgvSearchProcess, form.ProcessName)) return;
        row.Cells[(int)ColIndex.Name].Value = form.ProcessName;
        row.Cells[(int)ColIndex.Description].Value = form.Description;

        // Drops the old name from the running list. The next tick adds the new name back if a
        // matching process is running.
        removeRunningProcessList(beforeTargetName);
      }
    }

    private void clickEditServiceBtn()
    {
      if (dgvMonitoringService.SelectedRows.Count <= 0)
        return;
      var row = dgvMonitoringService.SelectedRows[0];
      var beforeTargetName = row.Cells[(int)ColIndex.Name].Value.ToString();
      using (var form = new TargetDataListForm(beforeTargetName, false))
      {
        if (form.ShowDialog() != DialogResult.OK) return;
        // Choosing the same name returns without touching the row, and a new name that already
        // exists in the grid is also rejected.
        if (beforeTargetName.Equals(form.TargetName) || isDuplicatedName(dgvMonitoringService, form.TargetName)) return;
        row.Cells[(int)ColIndex.Name].Value = form.TargetName;
        // Writes the status from the dialog now. The next tick replaces it with the live value.
        row.Cells[(int)ColIndex.Status].Value = form.Status;
      }
    }
  }
}
