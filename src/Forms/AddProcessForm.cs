/*
 * A modal dialog that gathers a process name and description, pre-filled by the two-argument
 * constructor when editing; callers read them back through ProcessName and Description after a
 * DialogResult.OK.
 */
using ProcessCleaner2.Properties;
using ProcessCleaner2.Utils;
using System;
using System.Windows.Forms;

namespace ProcessCleaner2.Forms
{
  public partial class AddProcessForm : Form
  {
    public string ProcessName
    {
      get { return txtProcessName.Text; }
    }

    public string Description
    {
      get { return txtDescription.Text; }
    }

    public AddProcessForm()
    {
      InitializeComponent();
    }

    public AddProcessForm(string processName, string description) : this()
    {
      txtProcessName.Text = processName;
      txtDescription.Text = description;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // An empty name shows the error and returns without setting DialogResult, so the dialog
      // stays open for correction.
      if (string.IsNullOrEmpty(ProcessName))
      {
        MessageUtil.ShowErrorDialog(Resources.MSG_PROCESS_NAME_EMPTY);
        return;
      }
      DialogResult = DialogResult.OK;
    }
  }
}
