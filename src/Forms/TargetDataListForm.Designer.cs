namespace ProcessCleaner2.Forms
{
  partial class TargetDataListForm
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
      this.dgvTargetData = new System.Windows.Forms.DataGridView();
      this.TargetNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.StatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.dgvTargetData)).BeginInit();
      this.SuspendLayout();
      // 
      // dgvTargetData
      // 
      this.dgvTargetData.AllowUserToAddRows = false;
      this.dgvTargetData.AllowUserToDeleteRows = false;
      this.dgvTargetData.AllowUserToResizeRows = false;
      this.dgvTargetData.BackgroundColor = System.Drawing.Color.White;
      this.dgvTargetData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TargetNameColumn,
            this.StatusColumn});
      this.dgvTargetData.Location = new System.Drawing.Point(12, 12);
      this.dgvTargetData.MultiSelect = false;
      this.dgvTargetData.Name = "dgvTargetData";
      this.dgvTargetData.ReadOnly = true;
      this.dgvTargetData.RowHeadersVisible = false;
      this.dgvTargetData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvTargetData.Size = new System.Drawing.Size(360, 300);
      this.dgvTargetData.TabIndex = 0;
      // 
      // TargetNameColumn
      // 
      this.TargetNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.TargetNameColumn.HeaderText = "Service name";
      this.TargetNameColumn.Name = "TargetNameColumn";
      this.TargetNameColumn.ReadOnly = true;
      // 
      // StatusColumn
      // 
      this.StatusColumn.HeaderText = "Status";
      this.StatusColumn.Name = "StatusColumn";
      this.StatusColumn.ReadOnly = true;
      // 
      // btnOK
      // 
      this.btnOK.Location = new System.Drawing.Point(216, 324);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 25);
      this.btnOK.TabIndex = 1;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(297, 324);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 25);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // TargetDataListForm
      // 
      this.AcceptButton = this.btnOK;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(384, 361);
      this.Controls.Add(this.dgvTargetData);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TargetDataListForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Services";
      this.Load += new System.EventHandler(this.TargetDataListForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dgvTargetData)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.DataGridView dgvTargetData;
    private System.Windows.Forms.DataGridViewTextBoxColumn TargetNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn StatusColumn;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
  }
}
