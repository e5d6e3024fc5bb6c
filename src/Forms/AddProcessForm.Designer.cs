namespace ProcessCleaner2.Forms
{
  partial class AddProcessForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.lblProcessName = new System.Windows.Forms.Label();
      this.txtProcessName = new System.Windows.Forms.TextBox();
      this.lblDescription = new System.Windows.Forms.Label();
      this.txtDescription = new System.Windows.Forms.TextBox();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lblProcessName
      // 
      this.lblProcessName.Location = new System.Drawing.Point(12, 15);
      this.lblProcessName.Name = "lblProcessName";
      this.lblProcessName.Size = new System.Drawing.Size(90, 15);
      this.lblProcessName.TabIndex = 0;
      this.lblProcessName.Text = "Process name:";
      // 
      // txtProcessName
      // 
      this.txtProcessName.Location = new System.Drawing.Point(108, 12);
      this.txtProcessName.Name = "txtProcessName";
      this.txtProcessName.Size = new System.Drawing.Size(260, 20);
      this.txtProcessName.TabIndex = 1;
      // 
      // lblDescription
      // 
      this.lblDescription.Location = new System.Drawing.Point(12, 44);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size(90, 15);
      this.lblDescription.TabIndex = 2;
      this.lblDescription.Text = "Description:";
      // 
      // txtDescription
      // 
      this.txtDescription.Location = new System.Drawing.Point(108, 41);
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.Size = new System.Drawing.Size(260, 20);
      this.txtDescription.TabIndex = 3;
      // 
      // btnOK
      // 
      this.btnOK.Location = new System.Drawing.Point(212, 76);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 25);
      this.btnOK.TabIndex = 4;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(293, 76);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 25);
      this.btnCancel.TabIndex = 5;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // AddProcessForm
      // 
      this.AcceptButton = this.btnOK;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(380, 113);
      this.Controls.Add(this.lblProcessName);
      this.Controls.Add(this.txtProcessName);
      this.Controls.Add(this.lblDescription);
      this.Controls.Add(this.txtDescription);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AddProcessForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Process";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label lblProcessName;
    private System.Windows.Forms.TextBox txtProcessName;
    private System.Windows.Forms.Label lblDescription;
    private System.Windows.Forms.TextBox txtDescription;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
  }
}
