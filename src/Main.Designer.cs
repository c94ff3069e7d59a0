namespace ORNetGui
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.panelEx1 = new ColoredPanel();
            this.cmsNewNamespace = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsViewEditClass = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmViewEditClass = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDeleteClass = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmsSetUpdateSPROC = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSetInsertSPROC = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsSetDeleteSPROC = new System.Windows.Forms.ToolStripMenuItem();
            this.dotNetBarManager2 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite13 = new DevComponents.DotNetBar.DockSite();
            this.dockSite18 = new DevComponents.DotNetBar.DockSite();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.panelDockContainer1 = new DevComponents.DotNetBar.PanelDockContainer();
            this.panelEx4 = new ColoredPanel();
            this.dgvxPAs = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Column7 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SQL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Validate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label19 = new System.Windows.Forms.Label();
            this.panelDockContainer4 = new DevComponents.DotNetBar.PanelDockContainer();
            this.panelEx2 = new ColoredPanel();
            this.pnlFK_Bottom = new System.Windows.Forms.Panel();
            this.btnFK_RemoveDep = new DevComponents.DotNetBar.ButtonX();
            this.tbFK_MainName = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlFK_InverseCollCreate = new System.Windows.Forms.Panel();
            this.tbFK_InverseName = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lblFK_InverseCollType = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cbFK_Create = new System.Windows.Forms.CheckBox();
            this.btnFK_AddDep = new DevComponents.DotNetBar.ButtonX();
            this.lbFK_Deps = new System.Windows.Forms.ListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbFK_FKFields = new System.Windows.Forms.ComboBox();
            this.lblFK_FKClass = new System.Windows.Forms.Label();
            this.cbFK_PKFields = new System.Windows.Forms.ComboBox();
            this.lblFK_PKClass = new System.Windows.Forms.Label();
            this.btnFKCancel = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.btnFKCreate = new DevComponents.DotNetBar.ButtonX();
            this.pnlFK_Top = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFKSetDep = new DevComponents.DotNetBar.ButtonX();
            this.lblFK_FKClass2 = new System.Windows.Forms.Label();
            this.cbFK_PKClasses = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelDockContainer5 = new DevComponents.DotNetBar.PanelDockContainer();
            this.panelEx3 = new ColoredPanel();
            this.pnlMM_Bottom = new System.Windows.Forms.Panel();
            this.btnMM_RemoveDep = new DevComponents.DotNetBar.ButtonX();
            this.pnlMM_InverseCollCreate = new System.Windows.Forms.Panel();
            this.tbMM_InvCollName = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblMM_InverseCollType = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbMM_InverseCreate = new System.Windows.Forms.CheckBox();
            this.tbMM_Name = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnMM_Add2 = new DevComponents.DotNetBar.ButtonX();
            this.label11 = new System.Windows.Forms.Label();
            this.cbMM_Object1Fields = new System.Windows.Forms.ComboBox();
            this.lblMM_OtherObj = new System.Windows.Forms.Label();
            this.cbMM_MapFields2 = new System.Windows.Forms.ComboBox();
            this.lblMM_Map2 = new System.Windows.Forms.Label();
            this.btnMM_AddDep1 = new DevComponents.DotNetBar.ButtonX();
            this.lbMM_Deps = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbMM_MapFields1 = new System.Windows.Forms.ComboBox();
            this.lblMM_Map1 = new System.Windows.Forms.Label();
            this.cbMM_PKFields = new System.Windows.Forms.ComboBox();
            this.lblMMCurrClass = new System.Windows.Forms.Label();
            this.btnMM_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.label9 = new System.Windows.Forms.Label();
            this.btnMM_Create = new DevComponents.DotNetBar.ButtonX();
            this.pnlMM_Top = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.cbMM_MapTable = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnMM_SetDep = new DevComponents.DotNetBar.ButtonX();
            this.lblMM_CurrentClass = new System.Windows.Forms.Label();
            this.cbMM_Object1 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.dockContainerItem1 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockContainerItem4 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockContainerItem5 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite10 = new DevComponents.DotNetBar.DockSite();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.panelDockContainer2 = new DevComponents.DotNetBar.PanelDockContainer();
            this.tvClass = new System.Windows.Forms.TreeView();
            this.dockContainerItem2 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite11 = new DevComponents.DotNetBar.DockSite();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.panelDockContainer3 = new DevComponents.DotNetBar.PanelDockContainer();
            this.tvDB = new System.Windows.Forms.TreeView();
            this.dockContainerItem3 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite17 = new DevComponents.DotNetBar.DockSite();
            this.dockSite14 = new DevComponents.DotNetBar.DockSite();
            this.dockSite15 = new DevComponents.DotNetBar.DockSite();
            this.dockSite16 = new DevComponents.DotNetBar.DockSite();
            this.bar6 = new DevComponents.DotNetBar.Bar();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.menuNew = new DevComponents.DotNetBar.ButtonItem();
            this.menuOpen = new DevComponents.DotNetBar.ButtonItem();
            this.menuSave = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.menuGenerate = new DevComponents.DotNetBar.ButtonItem();
            this.dockSite12 = new DevComponents.DotNetBar.DockSite();
            this.bar4 = new DevComponents.DotNetBar.Bar();
            this.cmsNamespaceMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsNewClassItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDeleteNamespace = new System.Windows.Forms.ToolStripMenuItem();
            this.bar5 = new DevComponents.DotNetBar.Bar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.cmsDeleteProp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsDeletePropItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDeleteObject = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsDeleteObjectItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDeleteColl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsDeleteCollItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRefreshDB = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsRefreshDBItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRemoveUpdateSproc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsRemoveUpdateSprocItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRemoveInsertSproc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsRemoveInsertSprocItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRemoveDeleteSproc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsRemoveDeleteSprocItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNewNamespace.SuspendLayout();
            this.cmsViewEditClass.SuspendLayout();
            this.dockSite18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.panelDockContainer1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvxPAs)).BeginInit();
            this.panelDockContainer4.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.pnlFK_Bottom.SuspendLayout();
            this.pnlFK_InverseCollCreate.SuspendLayout();
            this.pnlFK_Top.SuspendLayout();
            this.panelDockContainer5.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.pnlMM_Bottom.SuspendLayout();
            this.pnlMM_InverseCollCreate.SuspendLayout();
            this.pnlMM_Top.SuspendLayout();
            this.dockSite10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.bar2.SuspendLayout();
            this.panelDockContainer2.SuspendLayout();
            this.dockSite11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.bar3.SuspendLayout();
            this.panelDockContainer3.SuspendLayout();
            this.dockSite16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar4)).BeginInit();
            this.cmsNamespaceMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar5)).BeginInit();
            this.cmsDeleteProp.SuspendLayout();
            this.cmsDeleteObject.SuspendLayout();
            this.cmsDeleteColl.SuspendLayout();
            this.cmsRefreshDB.SuspendLayout();
            this.cmsRemoveUpdateSproc.SuspendLayout();
            this.cmsRemoveInsertSproc.SuspendLayout();
            this.cmsRemoveDeleteSproc.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.SystemColors.Control;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 25);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1050, 548);
            this.panelEx1.TabIndex = 0;
            this.panelEx1.Text = "panelEx1";
            // 
            // cmsNewNamespace
            // 
            this.cmsNewNamespace.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.cmsNewNamespace.Name = "contextMenuStrip1";
            this.cmsNewNamespace.Size = new System.Drawing.Size(165, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(164, 22);
            this.toolStripMenuItem1.Text = "New Namespace";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.cmsNewNamespaceClick);
            // 
            // cmsViewEditClass
            // 
            this.cmsViewEditClass.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmViewEditClass,
            this.cmsDeleteClass,
            this.toolStripSeparator1,
            this.cmsSetUpdateSPROC,
            this.cmsSetInsertSPROC,
            this.cmsSetDeleteSPROC});
            this.cmsViewEditClass.Name = "cmsViewEditClass";
            this.cmsViewEditClass.Size = new System.Drawing.Size(177, 120);
            // 
            // tsmViewEditClass
            // 
            this.tsmViewEditClass.Name = "tsmViewEditClass";
            this.tsmViewEditClass.Size = new System.Drawing.Size(176, 22);
            this.tsmViewEditClass.Text = "View Class";
            this.tsmViewEditClass.Click += new System.EventHandler(this.tsmViewEditClass_Click);
            // 
            // cmsDeleteClass
            // 
            this.cmsDeleteClass.Name = "cmsDeleteClass";
            this.cmsDeleteClass.Size = new System.Drawing.Size(176, 22);
            this.cmsDeleteClass.Text = "Delete Class";
            this.cmsDeleteClass.Click += new System.EventHandler(this.cmsDeleteClass_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(173, 6);
            // 
            // cmsSetUpdateSPROC
            // 
            this.cmsSetUpdateSPROC.Name = "cmsSetUpdateSPROC";
            this.cmsSetUpdateSPROC.Size = new System.Drawing.Size(176, 22);
            this.cmsSetUpdateSPROC.Text = "Set Update SPROC";
            this.cmsSetUpdateSPROC.Click += new System.EventHandler(this.cmsSetSPROC_Click);
            // 
            // cmsSetInsertSPROC
            // 
            this.cmsSetInsertSPROC.Name = "cmsSetInsertSPROC";
            this.cmsSetInsertSPROC.Size = new System.Drawing.Size(176, 22);
            this.cmsSetInsertSPROC.Text = "Set Insert SPROC";
            this.cmsSetInsertSPROC.Click += new System.EventHandler(this.cmsSetSPROC_Click);
            // 
            // cmsSetDeleteSPROC
            // 
            this.cmsSetDeleteSPROC.Name = "cmsSetDeleteSPROC";
            this.cmsSetDeleteSPROC.Size = new System.Drawing.Size(176, 22);
            this.cmsSetDeleteSPROC.Text = "Set Delete SPROC";
            this.cmsSetDeleteSPROC.Click += new System.EventHandler(this.cmsSetSPROC_Click);
            // 
            // dotNetBarManager2
            // 
            this.dotNetBarManager2.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManager2.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManager2.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManager2.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManager2.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManager2.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManager2.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarManager2.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManager2.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManager2.BottomDockSite = this.dockSite13;
            this.dotNetBarManager2.DefinitionName = "";
            this.dotNetBarManager2.EnableFullSizeDock = false;
            this.dotNetBarManager2.FillDockSite = this.dockSite18;
            this.dotNetBarManager2.LeftDockSite = this.dockSite10;
            this.dotNetBarManager2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.dotNetBarManager2.ParentForm = this;
            this.dotNetBarManager2.RightDockSite = this.dockSite11;
            this.dotNetBarManager2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.dotNetBarManager2.ToolbarBottomDockSite = this.dockSite17;
            this.dotNetBarManager2.ToolbarLeftDockSite = this.dockSite14;
            this.dotNetBarManager2.ToolbarRightDockSite = this.dockSite15;
            this.dotNetBarManager2.ToolbarTopDockSite = this.dockSite16;
            this.dotNetBarManager2.TopDockSite = this.dockSite12;
            // 
            // dockSite13
            // 
            this.dockSite13.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite13.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite13.Location = new System.Drawing.Point(0, 573);
            this.dockSite13.Name = "dockSite13";
            this.dockSite13.Size = new System.Drawing.Size(1050, 0);
            this.dockSite13.TabIndex = 13;
            this.dockSite13.TabStop = false;
            // 
            // dockSite18
            // 
            this.dockSite18.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite18.Controls.Add(this.bar1);
            this.dockSite18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockSite18.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.bar1, 670, 548)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSite18.Location = new System.Drawing.Point(190, 25);
            this.dockSite18.Name = "dockSite18";
            this.dockSite18.Size = new System.Drawing.Size(670, 548);
            this.dockSite18.TabIndex = 18;
            this.dockSite18.TabStop = false;
            // 
            // bar1
            // 
            this.bar1.AccessibleDescription = "DotNetBar Bar (bar1)";
            this.bar1.AccessibleName = "DotNetBar Bar";
            this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar1.AlwaysDisplayDockTab = true;
            this.bar1.CanCustomize = false;
            this.bar1.CanDockBottom = false;
            this.bar1.CanDockDocument = true;
            this.bar1.CanDockLeft = false;
            this.bar1.CanDockRight = false;
            this.bar1.CanDockTop = false;
            this.bar1.CanHide = true;
            this.bar1.CanUndock = false;
            this.bar1.Controls.Add(this.panelDockContainer1);
            this.bar1.Controls.Add(this.panelDockContainer4);
            this.bar1.Controls.Add(this.panelDockContainer5);
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem1,
            this.dockContainerItem4,
            this.dockContainerItem5});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.SelectedDockTab = 0;
            this.bar1.Size = new System.Drawing.Size(670, 548);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.bar1.TabIndex = 0;
            this.bar1.TabNavigation = true;
            this.bar1.TabStop = false;
            // 
            // panelDockContainer1
            // 
            this.panelDockContainer1.Controls.Add(this.panelEx4);
            this.panelDockContainer1.Location = new System.Drawing.Point(3, 28);
            this.panelDockContainer1.Name = "panelDockContainer1";
            this.panelDockContainer1.Size = new System.Drawing.Size(664, 517);
            this.panelDockContainer1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainer1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainer1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDockContainer1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainer1.Style.GradientAngle = 90;
            this.panelDockContainer1.TabIndex = 0;
            // 
            // panelEx4
            // 
            this.panelEx4.BackColor = System.Drawing.SystemColors.Control;
            this.panelEx4.Controls.Add(this.dgvxPAs);
            this.panelEx4.Controls.Add(this.label19);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(664, 517);
            this.panelEx4.TabIndex = 2;
            // 
            // dgvxPAs
            // 
            this.dgvxPAs.AllowUserToAddRows = false;
            this.dgvxPAs.AllowUserToDeleteRows = false;
            this.dgvxPAs.AllowUserToResizeRows = false;
            this.dgvxPAs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvxPAs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvxPAs.BackgroundColor = System.Drawing.Color.White;
            this.dgvxPAs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvxPAs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.Column1,
            this.Column2,
            this.Column3,
            this.SQL,
            this.Validate,
            this.Column5,
            this.Column6});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvxPAs.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvxPAs.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvxPAs.Location = new System.Drawing.Point(0, 24);
            this.dgvxPAs.Name = "dgvxPAs";
            this.dgvxPAs.RowHeadersVisible = false;
            this.dgvxPAs.Size = new System.Drawing.Size(664, 493);
            this.dgvxPAs.TabIndex = 0;
            this.dgvxPAs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvxPAs_CellClick);
            this.dgvxPAs.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvxPAs_RowsAdded);
            this.dgvxPAs.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvxPAs_CellValidating);
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "ButtonText";
            this.Column7.HeaderText = "Create";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Name";
            this.Column1.HeaderText = "Name";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "DotNetTypeDisplay";
            this.Column2.HeaderText = "Type";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Field";
            this.Column3.HeaderText = "DB Field";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // SQL
            // 
            this.SQL.DataPropertyName = "SqlCommand";
            this.SQL.HeaderText = "SQL";
            this.SQL.Name = "SQL";
            this.SQL.ReadOnly = true;
            // 
            // Validate
            // 
            this.Validate.DataPropertyName = "ValidationText";
            this.Validate.HeaderText = "Validation";
            this.Validate.Name = "Validate";
            this.Validate.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Nullable";
            this.Column5.HeaderText = "Nullable";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "IsTimestamp";
            this.Column6.HeaderText = "Timestamp";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 4);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(318, 15);
            this.label19.TabIndex = 1;
            this.label19.Text = "Property names can be updated from within the TreeView";
            // 
            // panelDockContainer4
            // 
            this.panelDockContainer4.Controls.Add(this.panelEx2);
            this.panelDockContainer4.Location = new System.Drawing.Point(3, 28);
            this.panelDockContainer4.Name = "panelDockContainer4";
            this.panelDockContainer4.Size = new System.Drawing.Size(664, 517);
            this.panelDockContainer4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainer4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainer4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDockContainer4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainer4.Style.GradientAngle = 90;
            this.panelDockContainer4.TabIndex = 2;
            // 
            // panelEx2
            // 
            this.panelEx2.BackColor = System.Drawing.SystemColors.Control;
            this.panelEx2.Controls.Add(this.pnlFK_Bottom);
            this.panelEx2.Controls.Add(this.pnlFK_Top);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(664, 517);
            this.panelEx2.TabIndex = 0;
            // 
            // pnlFK_Bottom
            // 
            this.pnlFK_Bottom.Controls.Add(this.btnFK_RemoveDep);
            this.pnlFK_Bottom.Controls.Add(this.tbFK_MainName);
            this.pnlFK_Bottom.Controls.Add(this.label17);
            this.pnlFK_Bottom.Controls.Add(this.pnlFK_InverseCollCreate);
            this.pnlFK_Bottom.Controls.Add(this.cbFK_Create);
            this.pnlFK_Bottom.Controls.Add(this.btnFK_AddDep);
            this.pnlFK_Bottom.Controls.Add(this.lbFK_Deps);
            this.pnlFK_Bottom.Controls.Add(this.label6);
            this.pnlFK_Bottom.Controls.Add(this.cbFK_FKFields);
            this.pnlFK_Bottom.Controls.Add(this.lblFK_FKClass);
            this.pnlFK_Bottom.Controls.Add(this.cbFK_PKFields);
            this.pnlFK_Bottom.Controls.Add(this.lblFK_PKClass);
            this.pnlFK_Bottom.Controls.Add(this.btnFKCancel);
            this.pnlFK_Bottom.Controls.Add(this.label5);
            this.pnlFK_Bottom.Controls.Add(this.btnFKCreate);
            this.pnlFK_Bottom.Location = new System.Drawing.Point(7, 106);
            this.pnlFK_Bottom.Name = "pnlFK_Bottom";
            this.pnlFK_Bottom.Size = new System.Drawing.Size(508, 319);
            this.pnlFK_Bottom.TabIndex = 8;
            this.pnlFK_Bottom.Visible = false;
            // 
            // btnFK_RemoveDep
            // 
            this.btnFK_RemoveDep.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFK_RemoveDep.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFK_RemoveDep.Location = new System.Drawing.Point(374, 165);
            this.btnFK_RemoveDep.Name = "btnFK_RemoveDep";
            this.btnFK_RemoveDep.Size = new System.Drawing.Size(69, 23);
            this.btnFK_RemoveDep.TabIndex = 23;
            this.btnFK_RemoveDep.Text = "Remove";
            this.btnFK_RemoveDep.Click += new System.EventHandler(this.btnFK_RemoveDep_Click);
            // 
            // tbFK_MainName
            // 
            this.tbFK_MainName.Location = new System.Drawing.Point(99, 9);
            this.tbFK_MainName.Name = "tbFK_MainName";
            this.tbFK_MainName.Size = new System.Drawing.Size(166, 21);
            this.tbFK_MainName.TabIndex = 22;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.label17.Location = new System.Drawing.Point(3, 12);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 15);
            this.label17.TabIndex = 21;
            this.label17.Text = "Object Name";
            // 
            // pnlFK_InverseCollCreate
            // 
            this.pnlFK_InverseCollCreate.Controls.Add(this.tbFK_InverseName);
            this.pnlFK_InverseCollCreate.Controls.Add(this.label15);
            this.pnlFK_InverseCollCreate.Controls.Add(this.lblFK_InverseCollType);
            this.pnlFK_InverseCollCreate.Controls.Add(this.label18);
            this.pnlFK_InverseCollCreate.Location = new System.Drawing.Point(10, 225);
            this.pnlFK_InverseCollCreate.Name = "pnlFK_InverseCollCreate";
            this.pnlFK_InverseCollCreate.Size = new System.Drawing.Size(362, 58);
            this.pnlFK_InverseCollCreate.TabIndex = 20;
            // 
            // tbFK_InverseName
            // 
            this.tbFK_InverseName.Location = new System.Drawing.Point(61, 29);
            this.tbFK_InverseName.Name = "tbFK_InverseName";
            this.tbFK_InverseName.Size = new System.Drawing.Size(163, 21);
            this.tbFK_InverseName.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 32);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 15);
            this.label15.TabIndex = 2;
            this.label15.Text = "Name";
            // 
            // lblFK_InverseCollType
            // 
            this.lblFK_InverseCollType.AutoSize = true;
            this.lblFK_InverseCollType.Location = new System.Drawing.Point(37, 4);
            this.lblFK_InverseCollType.Name = "lblFK_InverseCollType";
            this.lblFK_InverseCollType.Size = new System.Drawing.Size(48, 15);
            this.lblFK_InverseCollType.TabIndex = 1;
            this.lblFK_InverseCollType.Text = "label15";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 4);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(39, 15);
            this.label18.TabIndex = 0;
            this.label18.Text = "IList <";
            // 
            // cbFK_Create
            // 
            this.cbFK_Create.AutoSize = true;
            this.cbFK_Create.Checked = true;
            this.cbFK_Create.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFK_Create.Location = new System.Drawing.Point(6, 199);
            this.cbFK_Create.Name = "cbFK_Create";
            this.cbFK_Create.Size = new System.Drawing.Size(161, 19);
            this.cbFK_Create.TabIndex = 19;
            this.cbFK_Create.Text = "Create Inverse Collection";
            this.cbFK_Create.UseVisualStyleBackColor = true;
            this.cbFK_Create.CheckedChanged += new System.EventHandler(this.cbFK_Create_CheckedChanged);
            // 
            // btnFK_AddDep
            // 
            this.btnFK_AddDep.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFK_AddDep.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFK_AddDep.Location = new System.Drawing.Point(6, 110);
            this.btnFK_AddDep.Name = "btnFK_AddDep";
            this.btnFK_AddDep.Size = new System.Drawing.Size(53, 23);
            this.btnFK_AddDep.TabIndex = 8;
            this.btnFK_AddDep.Text = "Add";
            this.btnFK_AddDep.Click += new System.EventHandler(this.btnFK_AddDep_Click);
            // 
            // lbFK_Deps
            // 
            this.lbFK_Deps.FormattingEnabled = true;
            this.lbFK_Deps.ItemHeight = 15;
            this.lbFK_Deps.Location = new System.Drawing.Point(6, 139);
            this.lbFK_Deps.Name = "lbFK_Deps";
            this.lbFK_Deps.Size = new System.Drawing.Size(362, 49);
            this.lbFK_Deps.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(184, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 15);
            this.label6.TabIndex = 6;
            this.label6.Text = "=";
            // 
            // cbFK_FKFields
            // 
            this.cbFK_FKFields.DisplayMember = "Name";
            this.cbFK_FKFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFK_FKFields.FormattingEnabled = true;
            this.cbFK_FKFields.Location = new System.Drawing.Point(231, 80);
            this.cbFK_FKFields.Name = "cbFK_FKFields";
            this.cbFK_FKFields.Size = new System.Drawing.Size(137, 23);
            this.cbFK_FKFields.TabIndex = 5;
            // 
            // lblFK_FKClass
            // 
            this.lblFK_FKClass.AutoSize = true;
            this.lblFK_FKClass.Location = new System.Drawing.Point(228, 62);
            this.lblFK_FKClass.Name = "lblFK_FKClass";
            this.lblFK_FKClass.Size = new System.Drawing.Size(41, 15);
            this.lblFK_FKClass.TabIndex = 4;
            this.lblFK_FKClass.Text = "label3";
            // 
            // cbFK_PKFields
            // 
            this.cbFK_PKFields.DisplayMember = "Name";
            this.cbFK_PKFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFK_PKFields.FormattingEnabled = true;
            this.cbFK_PKFields.Location = new System.Drawing.Point(6, 80);
            this.cbFK_PKFields.Name = "cbFK_PKFields";
            this.cbFK_PKFields.Size = new System.Drawing.Size(137, 23);
            this.cbFK_PKFields.TabIndex = 3;
            // 
            // lblFK_PKClass
            // 
            this.lblFK_PKClass.AutoSize = true;
            this.lblFK_PKClass.Location = new System.Drawing.Point(3, 62);
            this.lblFK_PKClass.Name = "lblFK_PKClass";
            this.lblFK_PKClass.Size = new System.Drawing.Size(41, 15);
            this.lblFK_PKClass.TabIndex = 2;
            this.lblFK_PKClass.Text = "label6";
            // 
            // btnFKCancel
            // 
            this.btnFKCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFKCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFKCancel.Location = new System.Drawing.Point(87, 290);
            this.btnFKCancel.Name = "btnFKCancel";
            this.btnFKCancel.Size = new System.Drawing.Size(75, 23);
            this.btnFKCancel.TabIndex = 1;
            this.btnFKCancel.Text = "Cancel";
            this.btnFKCancel.Click += new System.EventHandler(this.btnFKCancel_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.label5.Location = new System.Drawing.Point(3, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 15);
            this.label5.TabIndex = 0;
            this.label5.Text = "Dependencies";
            // 
            // btnFKCreate
            // 
            this.btnFKCreate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFKCreate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFKCreate.Location = new System.Drawing.Point(6, 290);
            this.btnFKCreate.Name = "btnFKCreate";
            this.btnFKCreate.Size = new System.Drawing.Size(75, 23);
            this.btnFKCreate.TabIndex = 0;
            this.btnFKCreate.Text = "Create";
            this.btnFKCreate.Click += new System.EventHandler(this.btnFKCreate_Click);
            // 
            // pnlFK_Top
            // 
            this.pnlFK_Top.Controls.Add(this.label2);
            this.pnlFK_Top.Controls.Add(this.btnFKSetDep);
            this.pnlFK_Top.Controls.Add(this.lblFK_FKClass2);
            this.pnlFK_Top.Controls.Add(this.cbFK_PKClasses);
            this.pnlFK_Top.Controls.Add(this.label4);
            this.pnlFK_Top.Location = new System.Drawing.Point(7, 6);
            this.pnlFK_Top.Name = "pnlFK_Top";
            this.pnlFK_Top.Size = new System.Drawing.Size(533, 93);
            this.pnlFK_Top.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.label2.Location = new System.Drawing.Point(3, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "PK Object";
            // 
            // btnFKSetDep
            // 
            this.btnFKSetDep.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFKSetDep.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFKSetDep.Location = new System.Drawing.Point(6, 63);
            this.btnFKSetDep.Name = "btnFKSetDep";
            this.btnFKSetDep.Size = new System.Drawing.Size(137, 23);
            this.btnFKSetDep.TabIndex = 6;
            this.btnFKSetDep.Text = "Set Dependencies";
            this.btnFKSetDep.Click += new System.EventHandler(this.btnFKSetDep_Click);
            // 
            // lblFK_FKClass2
            // 
            this.lblFK_FKClass2.AutoSize = true;
            this.lblFK_FKClass2.Location = new System.Drawing.Point(283, 29);
            this.lblFK_FKClass2.Name = "lblFK_FKClass2";
            this.lblFK_FKClass2.Size = new System.Drawing.Size(0, 15);
            this.lblFK_FKClass2.TabIndex = 3;
            // 
            // cbFK_PKClasses
            // 
            this.cbFK_PKClasses.DisplayMember = "ClassKey";
            this.cbFK_PKClasses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFK_PKClasses.FormattingEnabled = true;
            this.cbFK_PKClasses.Location = new System.Drawing.Point(6, 29);
            this.cbFK_PKClasses.Name = "cbFK_PKClasses";
            this.cbFK_PKClasses.Size = new System.Drawing.Size(224, 23);
            this.cbFK_PKClasses.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.label4.Location = new System.Drawing.Point(283, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "FK Object";
            // 
            // panelDockContainer5
            // 
            this.panelDockContainer5.Controls.Add(this.panelEx3);
            this.panelDockContainer5.Location = new System.Drawing.Point(3, 28);
            this.panelDockContainer5.Name = "panelDockContainer5";
            this.panelDockContainer5.Size = new System.Drawing.Size(664, 517);
            this.panelDockContainer5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainer5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainer5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDockContainer5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainer5.Style.GradientAngle = 90;
            this.panelDockContainer5.TabIndex = 3;
            // 
            // panelEx3
            // 
            this.panelEx3.BackColor = System.Drawing.SystemColors.Control;
            this.panelEx3.Controls.Add(this.pnlMM_Bottom);
            this.panelEx3.Controls.Add(this.pnlMM_Top);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(664, 517);
            this.panelEx3.TabIndex = 0;
            // 
            // pnlMM_Bottom
            // 
            this.pnlMM_Bottom.Controls.Add(this.btnMM_RemoveDep);
            this.pnlMM_Bottom.Controls.Add(this.pnlMM_InverseCollCreate);
            this.pnlMM_Bottom.Controls.Add(this.cbMM_InverseCreate);
            this.pnlMM_Bottom.Controls.Add(this.tbMM_Name);
            this.pnlMM_Bottom.Controls.Add(this.label7);
            this.pnlMM_Bottom.Controls.Add(this.btnMM_Add2);
            this.pnlMM_Bottom.Controls.Add(this.label11);
            this.pnlMM_Bottom.Controls.Add(this.cbMM_Object1Fields);
            this.pnlMM_Bottom.Controls.Add(this.lblMM_OtherObj);
            this.pnlMM_Bottom.Controls.Add(this.cbMM_MapFields2);
            this.pnlMM_Bottom.Controls.Add(this.lblMM_Map2);
            this.pnlMM_Bottom.Controls.Add(this.btnMM_AddDep1);
            this.pnlMM_Bottom.Controls.Add(this.lbMM_Deps);
            this.pnlMM_Bottom.Controls.Add(this.label3);
            this.pnlMM_Bottom.Controls.Add(this.cbMM_MapFields1);
            this.pnlMM_Bottom.Controls.Add(this.lblMM_Map1);
            this.pnlMM_Bottom.Controls.Add(this.cbMM_PKFields);
            this.pnlMM_Bottom.Controls.Add(this.lblMMCurrClass);
            this.pnlMM_Bottom.Controls.Add(this.btnMM_Cancel);
            this.pnlMM_Bottom.Controls.Add(this.label9);
            this.pnlMM_Bottom.Controls.Add(this.btnMM_Create);
            this.pnlMM_Bottom.Location = new System.Drawing.Point(7, 163);
            this.pnlMM_Bottom.Name = "pnlMM_Bottom";
            this.pnlMM_Bottom.Size = new System.Drawing.Size(508, 333);
            this.pnlMM_Bottom.TabIndex = 11;
            this.pnlMM_Bottom.Visible = false;
            // 
            // btnMM_RemoveDep
            // 
            this.btnMM_RemoveDep.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMM_RemoveDep.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMM_RemoveDep.Location = new System.Drawing.Point(374, 177);
            this.btnMM_RemoveDep.Name = "btnMM_RemoveDep";
            this.btnMM_RemoveDep.Size = new System.Drawing.Size(69, 23);
            this.btnMM_RemoveDep.TabIndex = 19;
            this.btnMM_RemoveDep.Text = "Remove";
            this.btnMM_RemoveDep.Click += new System.EventHandler(this.btnMM_RemoveDep_Click);
            // 
            // pnlMM_InverseCollCreate
            // 
            this.pnlMM_InverseCollCreate.Controls.Add(this.tbMM_InvCollName);
            this.pnlMM_InverseCollCreate.Controls.Add(this.label16);
            this.pnlMM_InverseCollCreate.Controls.Add(this.lblMM_InverseCollType);
            this.pnlMM_InverseCollCreate.Controls.Add(this.label8);
            this.pnlMM_InverseCollCreate.Location = new System.Drawing.Point(10, 233);
            this.pnlMM_InverseCollCreate.Name = "pnlMM_InverseCollCreate";
            this.pnlMM_InverseCollCreate.Size = new System.Drawing.Size(362, 58);
            this.pnlMM_InverseCollCreate.TabIndex = 18;
            // 
            // tbMM_InvCollName
            // 
            this.tbMM_InvCollName.Location = new System.Drawing.Point(61, 29);
            this.tbMM_InvCollName.Name = "tbMM_InvCollName";
            this.tbMM_InvCollName.Size = new System.Drawing.Size(163, 21);
            this.tbMM_InvCollName.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 32);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 15);
            this.label16.TabIndex = 2;
            this.label16.Text = "Name";
            // 
            // lblMM_InverseCollType
            // 
            this.lblMM_InverseCollType.AutoSize = true;
            this.lblMM_InverseCollType.Location = new System.Drawing.Point(39, 4);
            this.lblMM_InverseCollType.Name = "lblMM_InverseCollType";
            this.lblMM_InverseCollType.Size = new System.Drawing.Size(48, 15);
            this.lblMM_InverseCollType.TabIndex = 1;
            this.lblMM_InverseCollType.Text = "label15";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "IList<";
            // 
            // cbMM_InverseCreate
            // 
            this.cbMM_InverseCreate.AutoSize = true;
            this.cbMM_InverseCreate.Checked = true;
            this.cbMM_InverseCreate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMM_InverseCreate.Location = new System.Drawing.Point(6, 207);
            this.cbMM_InverseCreate.Name = "cbMM_InverseCreate";
            this.cbMM_InverseCreate.Size = new System.Drawing.Size(161, 19);
            this.cbMM_InverseCreate.TabIndex = 17;
            this.cbMM_InverseCreate.Text = "Create Inverse Collection";
            this.cbMM_InverseCreate.UseVisualStyleBackColor = true;
            this.cbMM_InverseCreate.CheckedChanged += new System.EventHandler(this.cbMM_InverseCreate_CheckedChanged);
            // 
            // tbMM_Name
            // 
            this.tbMM_Name.Location = new System.Drawing.Point(99, 6);
            this.tbMM_Name.Name = "tbMM_Name";
            this.tbMM_Name.Size = new System.Drawing.Size(166, 21);
            this.tbMM_Name.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.label7.Location = new System.Drawing.Point(3, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 15);
            this.label7.TabIndex = 15;
            this.label7.Text = "Object Name";
            // 
            // btnMM_Add2
            // 
            this.btnMM_Add2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMM_Add2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMM_Add2.Location = new System.Drawing.Point(374, 121);
            this.btnMM_Add2.Name = "btnMM_Add2";
            this.btnMM_Add2.Size = new System.Drawing.Size(53, 23);
            this.btnMM_Add2.TabIndex = 14;
            this.btnMM_Add2.Text = "Add";
            this.btnMM_Add2.Click += new System.EventHandler(this.btnMM_Add2_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(184, 124);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 15);
            this.label11.TabIndex = 13;
            this.label11.Text = "=";
            // 
            // cbMM_Object1Fields
            // 
            this.cbMM_Object1Fields.DisplayMember = "Name";
            this.cbMM_Object1Fields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMM_Object1Fields.FormattingEnabled = true;
            this.cbMM_Object1Fields.Location = new System.Drawing.Point(231, 121);
            this.cbMM_Object1Fields.Name = "cbMM_Object1Fields";
            this.cbMM_Object1Fields.Size = new System.Drawing.Size(137, 23);
            this.cbMM_Object1Fields.TabIndex = 12;
            // 
            // lblMM_OtherObj
            // 
            this.lblMM_OtherObj.AutoSize = true;
            this.lblMM_OtherObj.Location = new System.Drawing.Point(228, 103);
            this.lblMM_OtherObj.Name = "lblMM_OtherObj";
            this.lblMM_OtherObj.Size = new System.Drawing.Size(41, 15);
            this.lblMM_OtherObj.TabIndex = 11;
            this.lblMM_OtherObj.Text = "label3";
            // 
            // cbMM_MapFields2
            // 
            this.cbMM_MapFields2.DisplayMember = "Name";
            this.cbMM_MapFields2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMM_MapFields2.FormattingEnabled = true;
            this.cbMM_MapFields2.Location = new System.Drawing.Point(6, 121);
            this.cbMM_MapFields2.Name = "cbMM_MapFields2";
            this.cbMM_MapFields2.Size = new System.Drawing.Size(137, 23);
            this.cbMM_MapFields2.TabIndex = 10;
            // 
            // lblMM_Map2
            // 
            this.lblMM_Map2.AutoSize = true;
            this.lblMM_Map2.Location = new System.Drawing.Point(3, 103);
            this.lblMM_Map2.Name = "lblMM_Map2";
            this.lblMM_Map2.Size = new System.Drawing.Size(41, 15);
            this.lblMM_Map2.TabIndex = 9;
            this.lblMM_Map2.Text = "label6";
            // 
            // btnMM_AddDep1
            // 
            this.btnMM_AddDep1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMM_AddDep1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMM_AddDep1.Location = new System.Drawing.Point(374, 75);
            this.btnMM_AddDep1.Name = "btnMM_AddDep1";
            this.btnMM_AddDep1.Size = new System.Drawing.Size(53, 23);
            this.btnMM_AddDep1.TabIndex = 8;
            this.btnMM_AddDep1.Text = "Add";
            this.btnMM_AddDep1.Click += new System.EventHandler(this.btnMM_AddDep1_Click);
            // 
            // lbMM_Deps
            // 
            this.lbMM_Deps.FormattingEnabled = true;
            this.lbMM_Deps.HorizontalScrollbar = true;
            this.lbMM_Deps.ItemHeight = 15;
            this.lbMM_Deps.Location = new System.Drawing.Point(6, 151);
            this.lbMM_Deps.Name = "lbMM_Deps";
            this.lbMM_Deps.Size = new System.Drawing.Size(362, 49);
            this.lbMM_Deps.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(184, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "=";
            // 
            // cbMM_MapFields1
            // 
            this.cbMM_MapFields1.DisplayMember = "Name";
            this.cbMM_MapFields1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMM_MapFields1.FormattingEnabled = true;
            this.cbMM_MapFields1.Location = new System.Drawing.Point(231, 75);
            this.cbMM_MapFields1.Name = "cbMM_MapFields1";
            this.cbMM_MapFields1.Size = new System.Drawing.Size(137, 23);
            this.cbMM_MapFields1.TabIndex = 5;
            // 
            // lblMM_Map1
            // 
            this.lblMM_Map1.AutoSize = true;
            this.lblMM_Map1.Location = new System.Drawing.Point(228, 57);
            this.lblMM_Map1.Name = "lblMM_Map1";
            this.lblMM_Map1.Size = new System.Drawing.Size(41, 15);
            this.lblMM_Map1.TabIndex = 4;
            this.lblMM_Map1.Text = "label3";
            // 
            // cbMM_PKFields
            // 
            this.cbMM_PKFields.DisplayMember = "Name";
            this.cbMM_PKFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMM_PKFields.FormattingEnabled = true;
            this.cbMM_PKFields.Location = new System.Drawing.Point(6, 75);
            this.cbMM_PKFields.Name = "cbMM_PKFields";
            this.cbMM_PKFields.Size = new System.Drawing.Size(137, 23);
            this.cbMM_PKFields.TabIndex = 3;
            // 
            // lblMMCurrClass
            // 
            this.lblMMCurrClass.AutoSize = true;
            this.lblMMCurrClass.Location = new System.Drawing.Point(3, 57);
            this.lblMMCurrClass.Name = "lblMMCurrClass";
            this.lblMMCurrClass.Size = new System.Drawing.Size(41, 15);
            this.lblMMCurrClass.TabIndex = 2;
            this.lblMMCurrClass.Text = "label6";
            // 
            // btnMM_Cancel
            // 
            this.btnMM_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMM_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMM_Cancel.Location = new System.Drawing.Point(87, 297);
            this.btnMM_Cancel.Name = "btnMM_Cancel";
            this.btnMM_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btnMM_Cancel.TabIndex = 1;
            this.btnMM_Cancel.Text = "Cancel";
            this.btnMM_Cancel.Click += new System.EventHandler(this.btnMM_Cancel_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.label9.Location = new System.Drawing.Point(3, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 15);
            this.label9.TabIndex = 0;
            this.label9.Text = "Dependencies";
            // 
            // btnMM_Create
            // 
            this.btnMM_Create.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMM_Create.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMM_Create.Location = new System.Drawing.Point(6, 297);
            this.btnMM_Create.Name = "btnMM_Create";
            this.btnMM_Create.Size = new System.Drawing.Size(75, 23);
            this.btnMM_Create.TabIndex = 0;
            this.btnMM_Create.Text = "Create";
            this.btnMM_Create.Click += new System.EventHandler(this.btnMM_Create_Click);
            // 
            // pnlMM_Top
            // 
            this.pnlMM_Top.Controls.Add(this.label14);
            this.pnlMM_Top.Controls.Add(this.cbMM_MapTable);
            this.pnlMM_Top.Controls.Add(this.label10);
            this.pnlMM_Top.Controls.Add(this.btnMM_SetDep);
            this.pnlMM_Top.Controls.Add(this.lblMM_CurrentClass);
            this.pnlMM_Top.Controls.Add(this.cbMM_Object1);
            this.pnlMM_Top.Controls.Add(this.label12);
            this.pnlMM_Top.Location = new System.Drawing.Point(7, 6);
            this.pnlMM_Top.Name = "pnlMM_Top";
            this.pnlMM_Top.Size = new System.Drawing.Size(533, 151);
            this.pnlMM_Top.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.label14.Location = new System.Drawing.Point(3, 68);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(103, 15);
            this.label14.TabIndex = 7;
            this.label14.Text = "Mapping Table";
            // 
            // cbMM_MapTable
            // 
            this.cbMM_MapTable.DisplayMember = "ClassKey";
            this.cbMM_MapTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMM_MapTable.FormattingEnabled = true;
            this.cbMM_MapTable.Location = new System.Drawing.Point(6, 86);
            this.cbMM_MapTable.Name = "cbMM_MapTable";
            this.cbMM_MapTable.Size = new System.Drawing.Size(224, 23);
            this.cbMM_MapTable.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.label10.Location = new System.Drawing.Point(3, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 15);
            this.label10.TabIndex = 2;
            this.label10.Text = "Object 1";
            // 
            // btnMM_SetDep
            // 
            this.btnMM_SetDep.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMM_SetDep.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnMM_SetDep.Location = new System.Drawing.Point(6, 125);
            this.btnMM_SetDep.Name = "btnMM_SetDep";
            this.btnMM_SetDep.Size = new System.Drawing.Size(137, 23);
            this.btnMM_SetDep.TabIndex = 6;
            this.btnMM_SetDep.Text = "Set Dependencies";
            this.btnMM_SetDep.Click += new System.EventHandler(this.btnMM_SetDep_Click);
            // 
            // lblMM_CurrentClass
            // 
            this.lblMM_CurrentClass.AutoSize = true;
            this.lblMM_CurrentClass.Location = new System.Drawing.Point(283, 29);
            this.lblMM_CurrentClass.Name = "lblMM_CurrentClass";
            this.lblMM_CurrentClass.Size = new System.Drawing.Size(0, 15);
            this.lblMM_CurrentClass.TabIndex = 3;
            // 
            // cbMM_Object1
            // 
            this.cbMM_Object1.DisplayMember = "ClassKey";
            this.cbMM_Object1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMM_Object1.FormattingEnabled = true;
            this.cbMM_Object1.Location = new System.Drawing.Point(6, 29);
            this.cbMM_Object1.Name = "cbMM_Object1";
            this.cbMM_Object1.Size = new System.Drawing.Size(224, 23);
            this.cbMM_Object1.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.label12.Location = new System.Drawing.Point(283, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 15);
            this.label12.TabIndex = 4;
            this.label12.Text = "Object 2";
            // 
            // dockContainerItem1
            // 
            this.dockContainerItem1.Control = this.panelDockContainer1;
            this.dockContainerItem1.Name = "dockContainerItem1";
            this.dockContainerItem1.Text = "Persistent Properties";
            // 
            // dockContainerItem4
            // 
            this.dockContainerItem4.Control = this.panelDockContainer4;
            this.dockContainerItem4.Name = "dockContainerItem4";
            this.dockContainerItem4.Text = "FK Relations";
            // 
            // dockContainerItem5
            // 
            this.dockContainerItem5.Control = this.panelDockContainer5;
            this.dockContainerItem5.Name = "dockContainerItem5";
            this.dockContainerItem5.Text = "Mapping Relations";
            // 
            // dockSite10
            // 
            this.dockSite10.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite10.Controls.Add(this.bar2);
            this.dockSite10.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite10.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.bar2, 187, 548)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSite10.Location = new System.Drawing.Point(0, 25);
            this.dockSite10.Name = "dockSite10";
            this.dockSite10.Size = new System.Drawing.Size(190, 548);
            this.dockSite10.TabIndex = 10;
            this.dockSite10.TabStop = false;
            // 
            // bar2
            // 
            this.bar2.AccessibleDescription = "DotNetBar Bar (bar2)";
            this.bar2.AccessibleName = "DotNetBar Bar";
            this.bar2.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar2.CloseSingleTab = true;
            this.bar2.Controls.Add(this.panelDockContainer2);
            this.bar2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.bar2.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem2});
            this.bar2.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(187, 548);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.bar2.TabIndex = 0;
            this.bar2.TabStop = false;
            this.bar2.Text = "Classes";
            // 
            // panelDockContainer2
            // 
            this.panelDockContainer2.Controls.Add(this.tvClass);
            this.panelDockContainer2.Location = new System.Drawing.Point(3, 23);
            this.panelDockContainer2.Name = "panelDockContainer2";
            this.panelDockContainer2.Size = new System.Drawing.Size(181, 522);
            this.panelDockContainer2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainer2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainer2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDockContainer2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainer2.Style.GradientAngle = 90;
            this.panelDockContainer2.TabIndex = 0;
            // 
            // tvClass
            // 
            this.tvClass.AllowDrop = true;
            this.tvClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.tvClass.LabelEdit = true;
            this.tvClass.Location = new System.Drawing.Point(0, 0);
            this.tvClass.Name = "tvClass";
            this.tvClass.Size = new System.Drawing.Size(181, 522);
            this.tvClass.TabIndex = 0;
            this.tvClass.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvClass_DragDrop);
            this.tvClass.DragOver += new System.Windows.Forms.DragEventHandler(this.tvClass_DragOver);
            this.tvClass.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvClass_AfterLabelEdit);
            this.tvClass.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvClass_AfterSelect);
            this.tvClass.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvClass_NodeMouseClick);
            this.tvClass.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvClass_BeforeLabelEdit);
            this.tvClass.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvClass_ItemDrag);
            // 
            // dockContainerItem2
            // 
            this.dockContainerItem2.Control = this.panelDockContainer2;
            this.dockContainerItem2.Name = "dockContainerItem2";
            this.dockContainerItem2.Text = "dockContainerItem2";
            // 
            // dockSite11
            // 
            this.dockSite11.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite11.Controls.Add(this.bar3);
            this.dockSite11.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite11.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.bar3, 187, 548)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSite11.Location = new System.Drawing.Point(860, 25);
            this.dockSite11.Name = "dockSite11";
            this.dockSite11.Size = new System.Drawing.Size(190, 548);
            this.dockSite11.TabIndex = 11;
            this.dockSite11.TabStop = false;
            // 
            // bar3
            // 
            this.bar3.AccessibleDescription = "DotNetBar Bar (bar3)";
            this.bar3.AccessibleName = "DotNetBar Bar";
            this.bar3.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar3.CloseSingleTab = true;
            this.bar3.Controls.Add(this.panelDockContainer3);
            this.bar3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.bar3.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem3});
            this.bar3.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.bar3.Location = new System.Drawing.Point(3, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(187, 548);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.bar3.TabIndex = 0;
            this.bar3.TabStop = false;
            this.bar3.Text = "Databases";
            // 
            // panelDockContainer3
            // 
            this.panelDockContainer3.Controls.Add(this.tvDB);
            this.panelDockContainer3.Location = new System.Drawing.Point(3, 23);
            this.panelDockContainer3.Name = "panelDockContainer3";
            this.panelDockContainer3.Size = new System.Drawing.Size(181, 522);
            this.panelDockContainer3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainer3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainer3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDockContainer3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainer3.Style.GradientAngle = 90;
            this.panelDockContainer3.TabIndex = 0;
            // 
            // tvDB
            // 
            this.tvDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.tvDB.Location = new System.Drawing.Point(0, 0);
            this.tvDB.Name = "tvDB";
            this.tvDB.Size = new System.Drawing.Size(181, 522);
            this.tvDB.TabIndex = 0;
            this.tvDB.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvClass_NodeMouseClick);
            // 
            // dockContainerItem3
            // 
            this.dockContainerItem3.Control = this.panelDockContainer3;
            this.dockContainerItem3.Name = "dockContainerItem3";
            this.dockContainerItem3.Text = "dockContainerItem3";
            // 
            // dockSite17
            // 
            this.dockSite17.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite17.Location = new System.Drawing.Point(0, 573);
            this.dockSite17.Name = "dockSite17";
            this.dockSite17.Size = new System.Drawing.Size(1050, 0);
            this.dockSite17.TabIndex = 17;
            this.dockSite17.TabStop = false;
            // 
            // dockSite14
            // 
            this.dockSite14.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite14.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite14.Location = new System.Drawing.Point(0, 25);
            this.dockSite14.Name = "dockSite14";
            this.dockSite14.Size = new System.Drawing.Size(0, 548);
            this.dockSite14.TabIndex = 14;
            this.dockSite14.TabStop = false;
            // 
            // dockSite15
            // 
            this.dockSite15.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite15.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite15.Location = new System.Drawing.Point(1050, 25);
            this.dockSite15.Name = "dockSite15";
            this.dockSite15.Size = new System.Drawing.Size(0, 548);
            this.dockSite15.TabIndex = 15;
            this.dockSite15.TabStop = false;
            // 
            // dockSite16
            // 
            this.dockSite16.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite16.Controls.Add(this.bar6);
            this.dockSite16.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite16.Location = new System.Drawing.Point(0, 0);
            this.dockSite16.Name = "dockSite16";
            this.dockSite16.Size = new System.Drawing.Size(1050, 25);
            this.dockSite16.TabIndex = 19;
            this.dockSite16.TabStop = false;
            // 
            // bar6
            // 
            this.bar6.AccessibleDescription = "DotNetBar Bar (bar6)";
            this.bar6.AccessibleName = "DotNetBar Bar";
            this.bar6.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.bar6.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar6.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem3,
            this.buttonItem4});
            this.bar6.Location = new System.Drawing.Point(0, 0);
            this.bar6.MenuBar = true;
            this.bar6.Name = "bar6";
            this.bar6.Size = new System.Drawing.Size(1050, 24);
            this.bar6.Stretch = true;
            this.bar6.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.bar6.TabIndex = 0;
            this.bar6.TabStop = false;
            this.bar6.Text = "bar6";
            // 
            // buttonItem3
            // 
            this.buttonItem3.ImagePaddingHorizontal = 8;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.menuNew,
            this.menuOpen,
            this.menuSave});
            this.buttonItem3.Text = "File";
            // 
            // menuNew
            // 
            this.menuNew.ImagePaddingHorizontal = 8;
            this.menuNew.Name = "menuNew";
            this.menuNew.Text = "New Project";
            this.menuNew.Click += new System.EventHandler(this.menuNew_Click);
            // 
            // menuOpen
            // 
            this.menuOpen.ImagePaddingHorizontal = 8;
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.Text = "Open Project";
            this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
            // 
            // menuSave
            // 
            this.menuSave.ImagePaddingHorizontal = 8;
            this.menuSave.Name = "menuSave";
            this.menuSave.Text = "Save Project";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.ImagePaddingHorizontal = 8;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.menuGenerate});
            this.buttonItem4.Text = "Code";
            // 
            // menuGenerate
            // 
            this.menuGenerate.ImagePaddingHorizontal = 8;
            this.menuGenerate.Name = "menuGenerate";
            this.menuGenerate.Text = "Generate Code";
            this.menuGenerate.Click += new System.EventHandler(this.menuGenerate_Click);
            // 
            // dockSite12
            // 
            this.dockSite12.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite12.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite12.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite12.Location = new System.Drawing.Point(0, 25);
            this.dockSite12.Name = "dockSite12";
            this.dockSite12.Size = new System.Drawing.Size(1050, 0);
            this.dockSite12.TabIndex = 12;
            this.dockSite12.TabStop = false;
            // 
            // bar4
            // 
            this.bar4.AccessibleDescription = "DotNetBar Bar (bar4)";
            this.bar4.AccessibleName = "DotNetBar Bar";
            this.bar4.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.bar4.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar4.Location = new System.Drawing.Point(0, 0);
            this.bar4.MenuBar = true;
            this.bar4.Name = "bar4";
            this.bar4.Size = new System.Drawing.Size(36, 24);
            this.bar4.Stretch = true;
            this.bar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.bar4.TabIndex = 0;
            this.bar4.TabStop = false;
            this.bar4.Text = "bar4";
            // 
            // cmsNamespaceMenu
            // 
            this.cmsNamespaceMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsNewClassItem,
            this.cmsDeleteNamespace});
            this.cmsNamespaceMenu.Name = "cmsNewClass";
            this.cmsNamespaceMenu.Size = new System.Drawing.Size(175, 48);
            // 
            // cmsNewClassItem
            // 
            this.cmsNewClassItem.Name = "cmsNewClassItem";
            this.cmsNewClassItem.Size = new System.Drawing.Size(174, 22);
            this.cmsNewClassItem.Text = "New Class";
            this.cmsNewClassItem.Click += new System.EventHandler(this.cmsNewClassItem_Click);
            // 
            // cmsDeleteNamespace
            // 
            this.cmsDeleteNamespace.Name = "cmsDeleteNamespace";
            this.cmsDeleteNamespace.Size = new System.Drawing.Size(174, 22);
            this.cmsDeleteNamespace.Text = "Delete Namespace";
            this.cmsDeleteNamespace.Click += new System.EventHandler(this.cmsDeleteNamespace_Click);
            // 
            // bar5
            // 
            this.bar5.AccessibleDescription = "DotNetBar Bar (bar5)";
            this.bar5.AccessibleName = "DotNetBar Bar";
            this.bar5.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar5.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar5.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Office2003;
            this.bar5.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.bar5.Location = new System.Drawing.Point(0, 0);
            this.bar5.Name = "bar5";
            this.bar5.Size = new System.Drawing.Size(89, 25);
            this.bar5.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.bar5.TabIndex = 0;
            this.bar5.TabStop = false;
            this.bar5.Text = "bar5";
            // 
            // buttonItem1
            // 
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2});
            this.buttonItem1.Text = "buttonItem1";
            // 
            // buttonItem2
            // 
            this.buttonItem2.ImagePaddingHorizontal = 8;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "buttonItem2";
            // 
            // cmsDeleteProp
            // 
            this.cmsDeleteProp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsDeletePropItem});
            this.cmsDeleteProp.Name = "cmsDeleteProp";
            this.cmsDeleteProp.Size = new System.Drawing.Size(162, 26);
            // 
            // cmsDeletePropItem
            // 
            this.cmsDeletePropItem.Name = "cmsDeletePropItem";
            this.cmsDeletePropItem.Size = new System.Drawing.Size(161, 22);
            this.cmsDeletePropItem.Text = "Delete Property";
            this.cmsDeletePropItem.Click += new System.EventHandler(this.cmsDeletePropItem_Click);
            // 
            // cmsDeleteObject
            // 
            this.cmsDeleteObject.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsDeleteObjectItem});
            this.cmsDeleteObject.Name = "cmdDeleteObject";
            this.cmsDeleteObject.Size = new System.Drawing.Size(152, 26);
            // 
            // cmsDeleteObjectItem
            // 
            this.cmsDeleteObjectItem.Name = "cmsDeleteObjectItem";
            this.cmsDeleteObjectItem.Size = new System.Drawing.Size(151, 22);
            this.cmsDeleteObjectItem.Text = "Delete Object";
            this.cmsDeleteObjectItem.Click += new System.EventHandler(this.cmsDeleteObjectItem_Click);
            // 
            // cmsDeleteColl
            // 
            this.cmsDeleteColl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsDeleteCollItem});
            this.cmsDeleteColl.Name = "cmsDeleteColl";
            this.cmsDeleteColl.Size = new System.Drawing.Size(166, 26);
            // 
            // cmsDeleteCollItem
            // 
            this.cmsDeleteCollItem.Name = "cmsDeleteCollItem";
            this.cmsDeleteCollItem.Size = new System.Drawing.Size(165, 22);
            this.cmsDeleteCollItem.Text = "Delete Collection";
            this.cmsDeleteCollItem.Click += new System.EventHandler(this.cmsDeleteCollItem_Click);
            // 
            // cmsRefreshDB
            // 
            this.cmsRefreshDB.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsRefreshDBItem});
            this.cmsRefreshDB.Name = "cmdRefreshDB";
            this.cmsRefreshDB.Size = new System.Drawing.Size(173, 26);
            // 
            // cmsRefreshDBItem
            // 
            this.cmsRefreshDBItem.Name = "cmsRefreshDBItem";
            this.cmsRefreshDBItem.Size = new System.Drawing.Size(172, 22);
            this.cmsRefreshDBItem.Text = "Refresh Database";
            this.cmsRefreshDBItem.Click += new System.EventHandler(this.cmsRefreshDBItem_Click);
            // 
            // cmsRemoveUpdateSproc
            // 
            this.cmsRemoveUpdateSproc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsRemoveUpdateSprocItem});
            this.cmsRemoveUpdateSproc.Name = "cmsRemoveUpdateSproc";
            this.cmsRemoveUpdateSproc.Size = new System.Drawing.Size(193, 26);
            // 
            // cmsRemoveUpdateSprocItem
            // 
            this.cmsRemoveUpdateSprocItem.Name = "cmsRemoveUpdateSprocItem";
            this.cmsRemoveUpdateSprocItem.Size = new System.Drawing.Size(192, 22);
            this.cmsRemoveUpdateSprocItem.Text = "Remove Update Sproc";
            this.cmsRemoveUpdateSprocItem.Click += new System.EventHandler(this.cmsRemoveUpdateSPROC_Click);
            // 
            // cmsRemoveInsertSproc
            // 
            this.cmsRemoveInsertSproc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsRemoveInsertSprocItem});
            this.cmsRemoveInsertSproc.Name = "cmsRemoveInsertSproc";
            this.cmsRemoveInsertSproc.Size = new System.Drawing.Size(187, 26);
            // 
            // cmsRemoveInsertSprocItem
            // 
            this.cmsRemoveInsertSprocItem.Name = "cmsRemoveInsertSprocItem";
            this.cmsRemoveInsertSprocItem.Size = new System.Drawing.Size(186, 22);
            this.cmsRemoveInsertSprocItem.Text = "Remove Insert Sproc";
            this.cmsRemoveInsertSprocItem.Click += new System.EventHandler(this.cmsRemoveInsertSPROC_Click);
            // 
            // cmsRemoveDeleteSproc
            // 
            this.cmsRemoveDeleteSproc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsRemoveDeleteSprocItem});
            this.cmsRemoveDeleteSproc.Name = "cmsRemoveDeleteSproc";
            this.cmsRemoveDeleteSproc.Size = new System.Drawing.Size(189, 26);
            this.cmsRemoveDeleteSproc.Text = "Remove Delete Sproc";
            // 
            // cmsRemoveDeleteSprocItem
            // 
            this.cmsRemoveDeleteSprocItem.Name = "cmsRemoveDeleteSprocItem";
            this.cmsRemoveDeleteSprocItem.Size = new System.Drawing.Size(188, 22);
            this.cmsRemoveDeleteSprocItem.Text = "Remove Delete Sproc";
            this.cmsRemoveDeleteSprocItem.Click += new System.EventHandler(this.cmsRemoveDeleteSPROC_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 573);
            this.Controls.Add(this.dockSite18);
            this.Controls.Add(this.dockSite11);
            this.Controls.Add(this.dockSite10);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.dockSite12);
            this.Controls.Add(this.dockSite13);
            this.Controls.Add(this.dockSite14);
            this.Controls.Add(this.dockSite15);
            this.Controls.Add(this.dockSite17);
            this.Controls.Add(this.dockSite16);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.Text = "OR.NET";
            this.cmsNewNamespace.ResumeLayout(false);
            this.cmsViewEditClass.ResumeLayout(false);
            this.dockSite18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.panelDockContainer1.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvxPAs)).EndInit();
            this.panelDockContainer4.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.pnlFK_Bottom.ResumeLayout(false);
            this.pnlFK_Bottom.PerformLayout();
            this.pnlFK_InverseCollCreate.ResumeLayout(false);
            this.pnlFK_InverseCollCreate.PerformLayout();
            this.pnlFK_Top.ResumeLayout(false);
            this.pnlFK_Top.PerformLayout();
            this.panelDockContainer5.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.pnlMM_Bottom.ResumeLayout(false);
            this.pnlMM_Bottom.PerformLayout();
            this.pnlMM_InverseCollCreate.ResumeLayout(false);
            this.pnlMM_InverseCollCreate.PerformLayout();
            this.pnlMM_Top.ResumeLayout(false);
            this.pnlMM_Top.PerformLayout();
            this.dockSite10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.bar2.ResumeLayout(false);
            this.panelDockContainer2.ResumeLayout(false);
            this.dockSite11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.bar3.ResumeLayout(false);
            this.panelDockContainer3.ResumeLayout(false);
            this.dockSite16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar4)).EndInit();
            this.cmsNamespaceMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar5)).EndInit();
            this.cmsDeleteProp.ResumeLayout(false);
            this.cmsDeleteObject.ResumeLayout(false);
            this.cmsDeleteColl.ResumeLayout(false);
            this.cmsRefreshDB.ResumeLayout(false);
            this.cmsRemoveUpdateSproc.ResumeLayout(false);
            this.cmsRemoveInsertSproc.ResumeLayout(false);
            this.cmsRemoveDeleteSproc.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ColoredPanel panelEx1;
        private System.Windows.Forms.ContextMenuStrip cmsNewNamespace;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip cmsViewEditClass;
        private System.Windows.Forms.ToolStripMenuItem tsmViewEditClass;
        private DevComponents.DotNetBar.DockSite dockSite18;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer1;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem1;
        private DevComponents.DotNetBar.DockSite dockSite11;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer3;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem3;
        private DevComponents.DotNetBar.DockSite dockSite10;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer2;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem2;
        private DevComponents.DotNetBar.DockSite dockSite12;
        private DevComponents.DotNetBar.DockSite dockSite13;
        private DevComponents.DotNetBar.DockSite dockSite14;
        private DevComponents.DotNetBar.DockSite dockSite15;
        private DevComponents.DotNetBar.DockSite dockSite17;
        private DevComponents.DotNetBar.DotNetBarManager dotNetBarManager2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvxPAs;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer4;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer5;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem4;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem5;
        private System.Windows.Forms.TreeView tvDB;
        private System.Windows.Forms.TreeView tvClass;
        private System.Windows.Forms.ToolStripMenuItem cmsDeleteClass;
        private ColoredPanel panelEx2;
        private DevComponents.DotNetBar.ButtonX btnFKCreate;
        private System.Windows.Forms.ComboBox cbFK_PKClasses;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblFK_FKClass2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlFK_Bottom;
        private System.Windows.Forms.Panel pnlFK_Top;
        private DevComponents.DotNetBar.ButtonX btnFKSetDep;
        private System.Windows.Forms.Label lblFK_PKClass;
        private DevComponents.DotNetBar.ButtonX btnFKCancel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbFK_FKFields;
        private System.Windows.Forms.Label lblFK_FKClass;
        private System.Windows.Forms.ComboBox cbFK_PKFields;
        private System.Windows.Forms.ListBox lbFK_Deps;
        private DevComponents.DotNetBar.ButtonX btnFK_AddDep;
        private ColoredPanel panelEx3;
        private System.Windows.Forms.Panel pnlMM_Bottom;
        private DevComponents.DotNetBar.ButtonX btnMM_AddDep1;
        private System.Windows.Forms.ListBox lbMM_Deps;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbMM_MapFields1;
        private System.Windows.Forms.Label lblMM_Map1;
        private System.Windows.Forms.ComboBox cbMM_PKFields;
        private System.Windows.Forms.Label lblMMCurrClass;
        private DevComponents.DotNetBar.ButtonX btnMM_Cancel;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.ButtonX btnMM_Create;
        private System.Windows.Forms.Panel pnlMM_Top;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbMM_MapTable;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.ButtonX btnMM_SetDep;
        private System.Windows.Forms.Label lblMM_CurrentClass;
        private System.Windows.Forms.ComboBox cbMM_Object1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbMM_Object1Fields;
        private System.Windows.Forms.Label lblMM_OtherObj;
        private System.Windows.Forms.ComboBox cbMM_MapFields2;
        private System.Windows.Forms.Label lblMM_Map2;
        private DevComponents.DotNetBar.ButtonX btnMM_Add2;
        private System.Windows.Forms.CheckBox cbMM_InverseCreate;
        private System.Windows.Forms.TextBox tbMM_Name;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pnlMM_InverseCollCreate;
        private System.Windows.Forms.TextBox tbMM_InvCollName;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblMM_InverseCollType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel pnlFK_InverseCollCreate;
        private System.Windows.Forms.TextBox tbFK_InverseName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblFK_InverseCollType;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox cbFK_Create;
        private DevComponents.DotNetBar.ButtonX btnMM_RemoveDep;
        private System.Windows.Forms.TextBox tbFK_MainName;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ContextMenuStrip cmsNamespaceMenu;
        private System.Windows.Forms.ToolStripMenuItem cmsNewClassItem;
        private DevComponents.DotNetBar.Bar bar4;
        private DevComponents.DotNetBar.Bar bar5;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.DockSite dockSite16;
        private DevComponents.DotNetBar.Bar bar6;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem menuNew;
        private DevComponents.DotNetBar.ButtonItem menuOpen;
        private DevComponents.DotNetBar.ButtonItem menuSave;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem menuGenerate;
        private System.Windows.Forms.ToolStripMenuItem cmsDeleteNamespace;
        private ColoredPanel panelEx4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ContextMenuStrip cmsDeleteProp;
        private System.Windows.Forms.ToolStripMenuItem cmsDeletePropItem;
        private System.Windows.Forms.ContextMenuStrip cmsDeleteObject;
        private System.Windows.Forms.ToolStripMenuItem cmsDeleteObjectItem;
        private System.Windows.Forms.ContextMenuStrip cmsDeleteColl;
        private System.Windows.Forms.ToolStripMenuItem cmsDeleteCollItem;
        private DevComponents.DotNetBar.ButtonX btnFK_RemoveDep;
        private System.Windows.Forms.ToolStripMenuItem cmsSetUpdateSPROC;
        private System.Windows.Forms.ToolStripMenuItem cmsSetInsertSPROC;
        private System.Windows.Forms.ToolStripMenuItem cmsSetDeleteSPROC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewButtonColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn SQL;
        private System.Windows.Forms.DataGridViewTextBoxColumn Validate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column6;
        private System.Windows.Forms.ContextMenuStrip cmsRefreshDB;
        private System.Windows.Forms.ToolStripMenuItem cmsRefreshDBItem;
        private System.Windows.Forms.ContextMenuStrip cmsRemoveUpdateSproc;
        private System.Windows.Forms.ToolStripMenuItem cmsRemoveUpdateSprocItem;
        private System.Windows.Forms.ContextMenuStrip cmsRemoveInsertSproc;
        private System.Windows.Forms.ToolStripMenuItem cmsRemoveInsertSprocItem;
        private System.Windows.Forms.ContextMenuStrip cmsRemoveDeleteSproc;
        private System.Windows.Forms.ToolStripMenuItem cmsRemoveDeleteSprocItem;
    }
}
