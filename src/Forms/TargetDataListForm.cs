/*
 * A modal picker that lists either running processes with their file descriptions or installed
 * services with their status. It preselects the row whose name was given to the constructor. On OK
 * it exposes the selected row's two cells through TargetName and Status.
 */
using ProcessCleaner2.Properties;
using ProcessCleaner2.Utils;
using System;
using System.Diagnostics;
using System.ServiceProcess;
using System.Windows.Forms;

namespace ProcessCleaner2.Forms
{
  public partial class TargetDataListForm : Form
  {
    public string TargetName { get; private set; }

    public string Status { get; private set; }

    /// <summary>
    /// The name to preselect, compared with exact, case-sensitive equality in addTargetRow.
    /// </summary>
    private readonly string beforeTargetName;

    /// <summary>
    /// False when the parameterless constructor is used, so that form lists services.
    /// </summary>
    private readonly bool isProcess;

    public TargetDataListForm()
    {
      InitializeComponent();
    }

    public TargetDataListForm(string targetName, bool isProcess) : this()
    {
      beforeTargetName = targetName;
      this.isProcess = isProcess;
    }

    private void TargetDataListForm_Load(object sender, EventArgs e)
    {
      if (isProcess)
      {
        Text = Resources.PROCESS_LIST_TITLE;
        TargetNameColumn.HeaderText = Resources.PROCESS_LIST_HEADER_1_TITLE;
        StatusColumn.HeaderText = Resources.PROCESS_LIST_HEADER_2_TITLE;
        foreach (var process in Process.GetProcesses())
        {
          var description = string.Empty;
          // Reading the main module can throw for processes this one cannot inspect. The
          // description then stays empty, and the row is still added.
          try
          {
            description = process.MainModule.FileVersionInfo.FileDescription ?? string.Empty;
          }
          catch (Exception) { /*ignore*/ }
          addTargetRow(process.ProcessName, description);
        }
        // Skips the service listing below.
        return;
      }
      foreach (var service in ServiceController.GetServices())
        addTargetRow(service.ServiceName, service.Status.ToString());
    }

    private void addTargetRow(string targetName, string detail)
    {
      var index = dgvTargetData.Rows.Add(targetName, detail);
      // With FullRowSelect this also selects the row. If several processes share the name, the
      // last one added is the one left current.
      if (targetName == beforeTargetName)
        dgvTargetData.CurrentCell = dgvTargetData.Rows[index].Cells[0];
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // The error names the first column's header, which Load set for the chosen mode.
      if (dgvTargetData.SelectedRows.Count <= 0)
      {
        MessageUtil.ShowErrorDialog(string.Format(Resources.MSG_FORMAT_NOT_SELECTED, dgvTargetData.Columns[0].HeaderText));
        return;
      }
      var row = dgvTargetData.SelectedRows[0];
      // Status carries the file description for processes and the status text for services.
      TargetName = row.Cells[0].Value.ToString();
      Status = row.Cells[1].Value.ToString();
      DialogResult = DialogResult.OK;
    }
  }
}
