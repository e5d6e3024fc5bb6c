namespace ProcessCleaner2.Forms
{
  partial class MainForm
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.menuStripProcess = new System.Windows.Forms.MenuStrip();
      this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.timerProcess = new System.Windows.Forms.Timer(this.components);
      this.tabORiN = new System.Windows.Forms.TabControl();
      this.tabProcess = new System.Windows.Forms.TabPage();
      this.cklbRunningProcess = new System.Windows.Forms.CheckedListBox();
      this.btnTerminate = new System.Windows.Forms.Button();
      this.btnUnCheckAll = new System.Windows.Forms.Button();
      this.btnCheckAll = new System.Windows.Forms.Button();
      this.lblProcessReside = new System.Windows.Forms.Label();
      this.btnDelete = new System.Windows.Forms.Button();
      this.btnEdit = new System.Windows.Forms.Button();
      this.btnAdd = new System.Windows.Forms.Button();
      this.lblSearchProcess = new System.Windows.Forms.Label();
      this.dgvSearchProcess = new DataGridViewEx(this.components);
      this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ProcessDestLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tabService = new System.Windows.Forms.TabPage();
      this.btnStop = new System.Windows.Forms.Button();
      this.btnStart = new System.Windows.Forms.Button();
      this.btnDeleteService = new System.Windows.Forms.Button();
      this.btnEditService = new System.Windows.Forms.Button();
      this.btnAddService = new System.Windows.Forms.Button();
      this.lblMonitoringService = new System.Windows.Forms.Label();
      this.dgvMonitoringService = new DataGridViewEx(this.components);
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ServiceDestLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.notifyIconProcess = new System.Windows.Forms.NotifyIcon(this.components);
      this.menuStripProcess.SuspendLayout();
      this.tabORiN.SuspendLayout();
      this.tabProcess.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvSearchProcess)).BeginInit();
      this.tabService.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvMonitoringService)).BeginInit();
      this.SuspendLayout();
      // 
      // menuStripProcess
      // 
      resources.ApplyResources(this.menuStripProcess, "menuStripProcess");
      this.menuStripProcess.BackColor = System.Drawing.SystemColors.Window;
      this.menuStripProcess.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
      this.menuStripProcess.Name = "menuStripProcess";
      // 
      // fileToolStripMenuItem
      // 
      resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
      this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
      this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
      // 
      // exitToolStripMenuItem
      // 
      resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
      this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
      this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
      // 
      // viewToolStripMenuItem
      // 
      resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
      this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alwaysOnTopToolStripMenuItem});
      this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
      // 
      // alwaysOnTopToolStripMenuItem
      // 
      resources.ApplyResources(this.alwaysOnTopToolStripMenuItem, "alwaysOnTopToolStripMenuItem");
      this.alwaysOnTopToolStripMenuItem.CheckOnClick = true;
      this.alwaysOnTopToolStripMenuItem.Name = "alwaysOnTopToolStripMenuItem";
      this.alwaysOnTopToolStripMenuItem.Click += new System.EventHandler(this.alwaysOnTopToolStripMenuItem_Click);
      // 
      // helpToolStripMenuItem
      // 
      resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
      this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionToolStripMenuItem});
      this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
      // 
      // versionToolStripMenuItem
      // 
      resources.ApplyResources(this.versionToolStripMenuItem, "versionToolStripMenuItem");
      this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
      this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
      // 
      // timerProcess
      // 
      this.timerProcess.Interval = 2000;
      this.timerProcess.Tick += new System.EventHandler(this.timerProcess_Tick);
      // 
      // tabORiN
      // 
      resources.ApplyResources(this.tabORiN, "tabORiN");
      this.tabORiN.Controls.Add(this.tabProcess);
      this.tabORiN.Controls.Add(this.tabService);
      this.tabORiN.Name = "tabORiN";
      this.tabORiN.SelectedIndex = 0;
      // 
      // tabProcess
      // 
      resources.ApplyResources(this.tabProcess, "tabProcess");
      this.tabProcess.Controls.Add(this.cklbRunningProcess);
      this.tabProcess.Controls.Add(this.btnTerminate);
      this.tabProcess.Controls.Add(this.btnUnCheckAll);
      this.tabProcess.Controls.Add(this.btnCheckAll);
      this.tabProcess.Controls.Add(this.lblProcessReside);
      this.tabProcess.Controls.Add(this.btnDelete);
      this.tabProcess.Controls.Add(this.btnEdit);
      this.tabProcess.Controls.Add(this.btnAdd);
      this.tabProcess.Controls.Add(this.lblSearchProcess);
      this.tabProcess.Controls.Add(this.dgvSearchProcess);
      this.tabProcess.Name = "tabProcess";
      this.tabProcess.UseVisualStyleBackColor = true;
      // 
      // cklbRunningProcess
      // 
      resources.ApplyResources(this.cklbRunningProcess, "cklbRunningProcess");
      this.cklbRunningProcess.FormattingEnabled = true;
      this.cklbRunningProcess.Name = "cklbRunningProcess";
      // 
      // btnTerminate
      // 
      resources.ApplyResources(this.btnTerminate, "btnTerminate");
      this.btnTerminate.Image = global::ProcessCleaner2.Properties.Resources.Cleaner2;
      this.btnTerminate.Name = "btnTerminate";
      this.btnTerminate.UseVisualStyleBackColor = true;
      this.btnTerminate.Click += new System.EventHandler(this.btnTerminate_Click);
      // 
      // btnUnCheckAll
      // 
      resources.ApplyResources(this.btnUnCheckAll, "btnUnCheckAll");
      this.btnUnCheckAll.Name = "btnUnCheckAll";
      this.btnUnCheckAll.UseVisualStyleBackColor = true;
      this.btnUnCheckAll.Click += new System.EventHandler(this.btnUnCheckAll_Click);
      // 
      // btnCheckAll
      // 
      resources.ApplyResources(this.btnCheckAll, "btnCheckAll");
      this.btnCheckAll.Name = "btnCheckAll";
      this.btnCheckAll.UseVisualStyleBackColor = true;
      this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
      // 
      // lblProcessReside
      // 
      resources.ApplyResources(this.lblProcessReside, "lblProcessReside");
      this.lblProcessReside.Name = "lblProcessReside";
      // 
      // btnDelete
      // 
      resources.ApplyResources(this.btnDelete, "btnDelete");
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.UseVisualStyleBackColor = true;
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // btnEdit
      // 
      resources.ApplyResources(this.btnEdit, "btnEdit");
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.UseVisualStyleBackColor = true;
      this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
      // 
      // btnAdd
      // 
      resources.ApplyResources(this.btnAdd, "btnAdd");
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.UseVisualStyleBackColor = true;
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // lblSearchProcess
      // 
      resources.ApplyResources(this.lblSearchProcess, "lblSearchProcess");
      this.lblSearchProcess.Name = "lblSearchProcess";
      // 
      // dgvSearchProcess
      // 
      resources.ApplyResources(this.dgvSearchProcess, "dgvSearchProcess");
      this.dgvSearchProcess.AllowUserToAddRows = false;
      this.dgvSearchProcess.AllowUserToDeleteRows = false;
      this.dgvSearchProcess.AllowUserToResizeRows = false;
      this.dgvSearchProcess.BackgroundColor = System.Drawing.Color.White;
      this.dgvSearchProcess.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dgvSearchProcess.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      this.dgvSearchProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvSearchProcess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4,
            this.ProcessDestLocation});
      this.dgvSearchProcess.KeyPressSearch = true;
      this.dgvSearchProcess.MultiSelect = false;
      this.dgvSearchProcess.Name = "dgvSearchProcess";
      this.dgvSearchProcess.ReadOnly = true;
      this.dgvSearchProcess.RowHeadersVisible = false;
      this.dgvSearchProcess.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dgvSearchProcess.RowTemplate.Height = 21;
      this.dgvSearchProcess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvSearchProcess.StandardTab = true;
      this.dgvSearchProcess.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchProcess_CellDoubleClick);
      this.dgvSearchProcess.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchProcess_RowEnter);
      // 
      // Column3
      // 
      this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      resources.ApplyResources(this.Column3, "Column3");
      this.Column3.Name = "Column3";
      this.Column3.ReadOnly = true;
      // 
      // Column4
      // 
      this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      resources.ApplyResources(this.Column4, "Column4");
      this.Column4.Name = "Column4";
      this.Column4.ReadOnly = true;
      // 
      // ProcessDestLocation
      // 
      this.ProcessDestLocation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      resources.ApplyResources(this.ProcessDestLocation, "ProcessDestLocation");
      this.ProcessDestLocation.Name = "ProcessDestLocation";
      this.ProcessDestLocation.ReadOnly = true;
      // 
      // tabService
      // 
      resources.ApplyResources(this.tabService, "tabService");
      this.tabService.Controls.Add(this.btnStop);
      this.tabService.Controls.Add(this.btnStart);
      this.tabService.Controls.Add(this.btnDeleteService);
      this.tabService.Controls.Add(this.btnEditService);
      this.tabService.Controls.Add(this.btnAddService);
      this.tabService.Controls.Add(this.lblMonitoringService);
      this.tabService.Controls.Add(this.dgvMonitoringService);
      this.tabService.Name = "tabService";
      this.tabService.UseVisualStyleBackColor = true;
      // 
      // btnStop
      // 
      resources.ApplyResources(this.btnStop, "btnStop");
      this.btnStop.Name = "btnStop";
      this.btnStop.UseVisualStyleBackColor = true;
      this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
      // 
      // btnStart
      // 
      resources.ApplyResources(this.btnStart, "btnStart");
      this.btnStart.Name = "btnStart";
      this.btnStart.UseVisualStyleBackColor = true;
      this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
      // 
      // btnDeleteService
      // 
      resources.ApplyResources(this.btnDeleteService, "btnDeleteService");
      this.btnDeleteService.Name = "btnDeleteService";
      this.btnDeleteService.UseVisualStyleBackColor = true;
      this.btnDeleteService.Click += new System.EventHandler(this.btnDeleteService_Click);
      // 
      // btnEditService
      // 
      resources.ApplyResources(this.btnEditService, "btnEditService");
      this.btnEditService.Name = "btnEditService";
      this.btnEditService.UseVisualStyleBackColor = true;
      this.btnEditService.Click += new System.EventHandler(this.btnEditService_Click);
      // 
      // btnAddService
      // 
      resources.ApplyResources(this.btnAddService, "btnAddService");
      this.btnAddService.Name = "btnAddService";
      this.btnAddService.UseVisualStyleBackColor = true;
      this.btnAddService.Click += new System.EventHandler(this.btnAddService_Click);
      // 
      // lblMonitoringService
      // 
      resources.ApplyResources(this.lblMonitoringService, "lblMonitoringService");
      this.lblMonitoringService.Name = "lblMonitoringService";
      // 
      // dgvMonitoringService
      // 
      resources.ApplyResources(this.dgvMonitoringService, "dgvMonitoringService");
      this.dgvMonitoringService.AllowUserToAddRows = false;
      this.dgvMonitoringService.AllowUserToDeleteRows = false;
      this.dgvMonitoringService.AllowUserToResizeRows = false;
      this.dgvMonitoringService.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
      this.dgvMonitoringService.BackgroundColor = System.Drawing.Color.White;
      this.dgvMonitoringService.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dgvMonitoringService.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      this.dgvMonitoringService.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvMonitoringService.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.ServiceDestLocation});
      this.dgvMonitoringService.GridColor = System.Drawing.SystemColors.ControlDarkDark;
      this.dgvMonitoringService.KeyPressSearch = true;
      this.dgvMonitoringService.MultiSelect = false;
      this.dgvMonitoringService.Name = "dgvMonitoringService";
      this.dgvMonitoringService.ReadOnly = true;
      this.dgvMonitoringService.RowHeadersVisible = false;
      this.dgvMonitoringService.RowTemplate.Height = 21;
      this.dgvMonitoringService.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvMonitoringService.StandardTab = true;
      this.dgvMonitoringService.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMonitoringService_CellDoubleClick);
      this.dgvMonitoringService.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMonitoringService_RowEnter);
      // 
      // Column1
      // 
      this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      resources.ApplyResources(this.Column1, "Column1");
      this.Column1.Name = "Column1";
      this.Column1.ReadOnly = true;
      // 
      // Column2
      // 
      this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      resources.ApplyResources(this.Column2, "Column2");
      this.Column2.Name = "Column2";
      this.Column2.ReadOnly = true;
      // 
      // ServiceDestLocation
      // 
      this.ServiceDestLocation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      resources.ApplyResources(this.ServiceDestLocation, "ServiceDestLocation");
      this.ServiceDestLocation.Name = "ServiceDestLocation";
      this.ServiceDestLocation.ReadOnly = true;
      // 
      // notifyIconProcess
      // 
      resources.ApplyResources(this.notifyIconProcess, "notifyIconProcess");
      this.notifyIconProcess.DoubleClick += new System.EventHandler(this.notifyIconProcess_DoubleClick);
      // 
      // MainForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tabORiN);
      this.Controls.Add(this.menuStripProcess);
      this.MainMenuStrip = this.menuStripProcess;
      this.Name = "MainForm";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
      this.Load += new System.EventHandler(this.MainForm_Load);
      this.ClientSizeChanged += new System.EventHandler(this.MainForm_ClientSizeChanged);
      this.Deactivate += new System.EventHandler(this.MainForm_ClientSizeChanged);
      this.menuStripProcess.ResumeLayout(false);
      this.menuStripProcess.PerformLayout();
      this.tabORiN.ResumeLayout(false);
      this.tabProcess.ResumeLayout(false);
      this.tabProcess.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvSearchProcess)).EndInit();
      this.tabService.ResumeLayout(false);
      this.tabService.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvMonitoringService)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.MenuStrip menuStripProcess;
    private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem alwaysOnTopToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem;
    private System.Windows.Forms.Timer timerProcess;
    private System.Windows.Forms.TabControl tabORiN;
    private System.Windows.Forms.TabPage tabProcess;
    private System.Windows.Forms.CheckedListBox cklbRunningProcess;
    private System.Windows.Forms.Button btnTerminate;
    private System.Windows.Forms.Button btnUnCheckAll;
    private System.Windows.Forms.Button btnCheckAll;
    private System.Windows.Forms.Label lblProcessReside;
    private System.Windows.Forms.Button btnDelete;
    private System.Windows.Forms.Button btnEdit;
    private System.Windows.Forms.Button btnAdd;
    private System.Windows.Forms.Label lblSearchProcess;
    private System.Windows.Forms.TabPage tabService;
    private System.Windows.Forms.Button btnDeleteService;
    private System.Windows.Forms.Button btnEditService;
    private System.Windows.Forms.Button btnAddService;
    private System.Windows.Forms.Label lblMonitoringService;
    private System.Windows.Forms.Button btnStop;
    private System.Windows.Forms.Button btnStart;
    private DataGridViewEx dgvMonitoringService;
    private DataGridViewEx dgvSearchProcess;
    private System.Windows.Forms.NotifyIcon notifyIconProcess;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
    private System.Windows.Forms.DataGridViewTextBoxColumn ProcessDestLocation;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private System.Windows.Forms.DataGridViewTextBoxColumn ServiceDestLocation;
  }
}
