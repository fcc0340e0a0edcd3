namespace Fence.Controls
{
    partial class HostsTab
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HostsTab));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pGrid = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.beLeft = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beRight = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beBottom = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.beTop = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.pLoading = new Fence.Controls.DoubleBufferPanel();
			this.ll1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.ll0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.pbIL = new System.Windows.Forms.PictureBox();
			this.gv = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.gvcDomain = new System.Windows.Forms.DataGridViewLinkColumn();
			this.gvcAccess = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
			this.gvcToDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.gvcAction = new System.Windows.Forms.DataGridViewLinkColumn();
			this.gvcControl = new System.Windows.Forms.DataGridViewLinkColumn();
			this.gvcReport = new System.Windows.Forms.DataGridViewLinkColumn();
			this.bwLoad = new System.ComponentModel.BackgroundWorker();
			this.cbAccess = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.epHost = new System.Windows.Forms.ErrorProvider(this.components);
			this.l1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.l4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.tbHost = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
			this.policySelector = new Fence.Controls.PolicySelector();
			this.uControl = new Fence.Controls.ControlPanel();
			this.bClearWhite = new Fence.Controls.FenceButton();
			this.bClearBlack = new Fence.Controls.FenceButton();
			this.bAddHost = new Fence.Controls.FenceButton();
			this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			this.bSaveListHost = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.l6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.bLoadListHost = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)(this.pGrid)).BeginInit();
			this.pGrid.SuspendLayout();
			this.pLoading.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbIL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAccess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.epHost)).BeginInit();
			this.SuspendLayout();
			// 
			// pGrid
			// 
			this.pGrid.Controls.Add(this.beLeft);
			this.pGrid.Controls.Add(this.beRight);
			this.pGrid.Controls.Add(this.beBottom);
			this.pGrid.Controls.Add(this.beTop);
			this.pGrid.Controls.Add(this.pLoading);
			this.pGrid.Controls.Add(this.gv);
			resources.ApplyResources(this.pGrid, "pGrid");
			this.pGrid.Name = "pGrid";
			this.pGrid.StateCommon.Color1 = System.Drawing.Color.White;
			this.pGrid.StateCommon.Color2 = System.Drawing.Color.White;
			this.pGrid.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
			// 
			// beLeft
			// 
			resources.ApplyResources(this.beLeft, "beLeft");
			this.beLeft.Name = "beLeft";
			this.beLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.beLeft.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.beLeft.StateCommon.Width = 2;
			// 
			// beRight
			// 
			resources.ApplyResources(this.beRight, "beRight");
			this.beRight.Name = "beRight";
			this.beRight.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.beRight.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.beRight.StateCommon.Width = 2;
			// 
			// beBottom
			// 
			resources.ApplyResources(this.beBottom, "beBottom");
			this.beBottom.Name = "beBottom";
			this.beBottom.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.beBottom.StateCommon.Width = 2;
			// 
			// beTop
			// 
			resources.ApplyResources(this.beTop, "beTop");
			this.beTop.Name = "beTop";
			this.beTop.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.beTop.StateCommon.Width = 2;
			// 
			// pLoading
			// 
			this.pLoading.Controls.Add(this.ll1);
			this.pLoading.Controls.Add(this.ll0);
			this.pLoading.Controls.Add(this.pbIL);
			resources.ApplyResources(this.pLoading, "pLoading");
			this.pLoading.Name = "pLoading";
			// 
			// ll1
			// 
			resources.ApplyResources(this.ll1, "ll1");
			this.ll1.Name = "ll1";
			this.ll1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.ll1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ll1.Values.Text = resources.GetString("ll1.Values.Text");
			// 
			// ll0
			// 
			resources.ApplyResources(this.ll0, "ll0");
			this.ll0.Name = "ll0";
			this.ll0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.ll0.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.ll0.Values.Text = resources.GetString("ll0.Values.Text");
			// 
			// pbIL
			// 
			this.pbIL.BackColor = System.Drawing.Color.White;
			this.pbIL.BackgroundImage = global::Fence.Properties.Resources.I_LOADING;
			resources.ApplyResources(this.pbIL, "pbIL");
			this.pbIL.Name = "pbIL";
			this.pbIL.TabStop = false;
			// 
			// gv
			// 
			this.gv.AllowUserToAddRows = false;
			this.gv.AllowUserToDeleteRows = false;
			this.gv.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.gv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.gv.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			this.gv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gvcDomain,
            this.gvcAccess,
            this.gvcToDate,
            this.gvcAction,
            this.gvcControl,
            this.gvcReport});
			this.gv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.gv.HideOuterBorders = true;
			resources.ApplyResources(this.gv, "gv");
			this.gv.MultiSelect = false;
			this.gv.Name = "gv";
			this.gv.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.SparkleBlue;
			this.gv.ReadOnly = true;
			this.gv.RowHeadersVisible = false;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			this.gv.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.gv.RowTemplate.Height = 26;
			this.gv.RowTemplate.ReadOnly = true;
			this.gv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gv.ShowCellErrors = false;
			this.gv.ShowEditingIcon = false;
			this.gv.ShowRowErrors = false;
			this.gv.StandardTab = true;
			this.gv.StateCommon.Background.Color1 = System.Drawing.Color.White;
			this.gv.StateCommon.Background.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
			this.gv.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
			this.gv.StateCommon.DataCell.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.gv.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.gv.StateCommon.DataCell.Content.Color1 = System.Drawing.Color.Black;
			this.gv.StateCommon.DataCell.Content.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.gv.StateCommon.HeaderColumn.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.gv.StateCommon.HeaderColumn.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			this.gv.StateCommon.HeaderColumn.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
			this.gv.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.White;
			this.gv.StateCommon.HeaderColumn.Border.Color2 = System.Drawing.Color.White;
			this.gv.StateCommon.HeaderColumn.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
			this.gv.StateCommon.HeaderColumn.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.gv.StateCommon.HeaderColumn.Content.Color1 = System.Drawing.Color.White;
			this.gv.StateCommon.HeaderColumn.Content.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.gv.StateCommon.HeaderColumn.Content.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
			this.gv.StateNormal.DataCell.Border.Color1 = System.Drawing.Color.White;
			this.gv.StateNormal.DataCell.Border.Color2 = System.Drawing.Color.White;
			this.gv.StateNormal.DataCell.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
			this.gv.StateNormal.DataCell.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
			this.gv.StateNormal.DataCell.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
			this.gv.StateSelected.DataCell.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.gv.StateSelected.DataCell.Back.Color2 = System.Drawing.Color.WhiteSmoke;
			this.gv.StateSelected.DataCell.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
			this.gv.StateSelected.DataCell.Border.Color1 = System.Drawing.Color.WhiteSmoke;
			this.gv.StateSelected.DataCell.Border.Color2 = System.Drawing.Color.WhiteSmoke;
			this.gv.StateSelected.DataCell.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
			this.gv.StateSelected.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.gv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gv_CellContentClick);
			// 
			// gvcDomain
			// 
			resources.ApplyResources(this.gvcDomain, "gvcDomain");
			this.gvcDomain.LinkColor = System.Drawing.Color.RoyalBlue;
			this.gvcDomain.Name = "gvcDomain";
			this.gvcDomain.ReadOnly = true;
			this.gvcDomain.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.gvcDomain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.gvcDomain.VisitedLinkColor = System.Drawing.Color.RoyalBlue;
			// 
			// gvcAccess
			// 
			resources.ApplyResources(this.gvcAccess, "gvcAccess");
			this.gvcAccess.Name = "gvcAccess";
			this.gvcAccess.ReadOnly = true;
			// 
			// gvcToDate
			// 
			resources.ApplyResources(this.gvcToDate, "gvcToDate");
			this.gvcToDate.Name = "gvcToDate";
			this.gvcToDate.ReadOnly = true;
			// 
			// gvcAction
			// 
			resources.ApplyResources(this.gvcAction, "gvcAction");
			this.gvcAction.Name = "gvcAction";
			this.gvcAction.ReadOnly = true;
			this.gvcAction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// gvcControl
			// 
			this.gvcControl.ActiveLinkColor = System.Drawing.Color.Gray;
			resources.ApplyResources(this.gvcControl, "gvcControl");
			this.gvcControl.LinkColor = System.Drawing.Color.Gray;
			this.gvcControl.Name = "gvcControl";
			this.gvcControl.ReadOnly = true;
			this.gvcControl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.gvcControl.VisitedLinkColor = System.Drawing.Color.Gray;
			// 
			// gvcReport
			// 
			resources.ApplyResources(this.gvcReport, "gvcReport");
			this.gvcReport.Name = "gvcReport";
			this.gvcReport.ReadOnly = true;
			this.gvcReport.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.gvcReport.VisitedLinkColor = System.Drawing.Color.Gray;
			// 
			// bwLoad
			// 
			this.bwLoad.WorkerSupportsCancellation = true;
			this.bwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoad_DoWork);
			this.bwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLoad_RunWorkerCompleted);
			// 
			// cbAccess
			// 
			this.cbAccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAccess.DropDownWidth = 121;
			this.cbAccess.Items.AddRange(new object[] {
            resources.GetString("cbAccess.Items"),
            resources.GetString("cbAccess.Items1")});
			resources.ApplyResources(this.cbAccess, "cbAccess");
			this.cbAccess.Name = "cbAccess";
			this.cbAccess.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
			this.cbAccess.StateCommon.ComboBox.Border.Color1 = System.Drawing.Color.Black;
			this.cbAccess.StateCommon.ComboBox.Border.Color2 = System.Drawing.Color.Black;
			this.cbAccess.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.cbAccess.StateCommon.Item.Content.ShortText.Color1 = System.Drawing.Color.Black;
			this.cbAccess.StateDisabled.ComboBox.Border.Color1 = System.Drawing.Color.Gray;
			this.cbAccess.StateDisabled.ComboBox.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
			this.cbAccess.StateDisabled.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.cbAccess.StateDisabled.Item.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.cbAccess.Enter += new System.EventHandler(this.cbAccess_Enter);
			this.cbAccess.Leave += new System.EventHandler(this.cbAccess_Leave);
			// 
			// l2
			// 
			resources.ApplyResources(this.l2, "l2");
			this.l2.Name = "l2";
			this.l2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.l2.Values.Text = resources.GetString("l2.Values.Text");
			// 
			// l3
			// 
			resources.ApplyResources(this.l3, "l3");
			this.l3.Name = "l3";
			this.l3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.l3.StateNormal.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.l3.Values.Text = resources.GetString("l3.Values.Text");
			// 
			// epHost
			// 
			this.epHost.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.epHost.ContainerControl = this;
			// 
			// l1
			// 
			resources.ApplyResources(this.l1, "l1");
			this.l1.Name = "l1";
			this.l1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.l1.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
			this.l1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.l1.Values.Text = resources.GetString("l1.Values.Text");
			// 
			// l4
			// 
			resources.ApplyResources(this.l4, "l4");
			this.l4.Name = "l4";
			this.l4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.l4.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l4.Values.Text = resources.GetString("l4.Values.Text");
			// 
			// tbHost
			// 
			resources.ApplyResources(this.tbHost, "tbHost");
			this.tbHost.Name = "tbHost";
			this.tbHost.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
			this.tbHost.StateCommon.Border.Color1 = System.Drawing.Color.Black;
			this.tbHost.StateCommon.Border.Color2 = System.Drawing.Color.Black;
			this.tbHost.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbHost.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.tbHost.StateDisabled.Border.Color1 = System.Drawing.Color.Gray;
			this.tbHost.StateDisabled.Border.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
			this.tbHost.StateDisabled.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tbHost.TextChanged += new System.EventHandler(this.tbHost_TextChanged);
			this.tbHost.Enter += new System.EventHandler(this.tbHost_Enter);
			this.tbHost.Leave += new System.EventHandler(this.tbHost_Leave);
			// 
			// policySelector
			// 
			resources.ApplyResources(this.policySelector, "policySelector");
			this.policySelector.BackColor = System.Drawing.Color.White;
			this.policySelector.Name = "policySelector";
			// 
			// uControl
			// 
			resources.ApplyResources(this.uControl, "uControl");
			this.uControl.BackColor = System.Drawing.Color.White;
			this.uControl.Name = "uControl";
			// 
			// bClearWhite
			// 
			resources.ApplyResources(this.bClearWhite, "bClearWhite");
			this.bClearWhite.Name = "bClearWhite";
			this.bClearWhite.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bClearWhite.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bClearWhite.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bClearWhite.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bClearWhite.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bClearWhite.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bClearWhite.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
			this.bClearWhite.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
			this.bClearWhite.StateDisabled.Back.Color1 = System.Drawing.Color.White;
			this.bClearWhite.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bClearWhite.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bClearWhite.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.bClearWhite.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bClearWhite.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bClearWhite.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bClearWhite.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.bClearWhite.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bClearWhite.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bClearWhite.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.bClearWhite.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bClearWhite.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bClearWhite.Values.Text = resources.GetString("bClearWhite.Values.Text");
			this.bClearWhite.Click += new System.EventHandler(this.bClearWhite_Click);
			// 
			// bClearBlack
			// 
			resources.ApplyResources(this.bClearBlack, "bClearBlack");
			this.bClearBlack.Name = "bClearBlack";
			this.bClearBlack.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bClearBlack.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bClearBlack.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bClearBlack.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bClearBlack.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bClearBlack.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bClearBlack.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
			this.bClearBlack.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
			this.bClearBlack.StateDisabled.Back.Color1 = System.Drawing.Color.White;
			this.bClearBlack.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bClearBlack.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bClearBlack.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.bClearBlack.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bClearBlack.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bClearBlack.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bClearBlack.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.bClearBlack.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bClearBlack.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bClearBlack.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.bClearBlack.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bClearBlack.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bClearBlack.Values.Text = resources.GetString("bClearBlack.Values.Text");
			this.bClearBlack.Click += new System.EventHandler(this.bClearBlack_Click);
			// 
			// bAddHost
			// 
			resources.ApplyResources(this.bAddHost, "bAddHost");
			this.bAddHost.Name = "bAddHost";
			this.bAddHost.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bAddHost.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bAddHost.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bAddHost.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bAddHost.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bAddHost.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bAddHost.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
			this.bAddHost.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
			this.bAddHost.StateDisabled.Back.Color1 = System.Drawing.Color.White;
			this.bAddHost.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bAddHost.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bAddHost.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.bAddHost.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bAddHost.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bAddHost.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bAddHost.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.bAddHost.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bAddHost.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bAddHost.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.bAddHost.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bAddHost.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bAddHost.Values.Text = resources.GetString("bAddHost.Values.Text");
			this.bAddHost.Click += new System.EventHandler(this.bAddHost_Click);
			// 
			// kryptonWrapLabel1
			// 
			resources.ApplyResources(this.kryptonWrapLabel1, "kryptonWrapLabel1");
			this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
			// 
			// bSaveListHost
			// 
			resources.ApplyResources(this.bSaveListHost, "bSaveListHost");
			this.bSaveListHost.Name = "bSaveListHost";
			this.bSaveListHost.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bSaveListHost.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bSaveListHost.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bSaveListHost.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bSaveListHost.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bSaveListHost.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bSaveListHost.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
			this.bSaveListHost.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
			this.bSaveListHost.StateDisabled.Back.Color1 = System.Drawing.Color.White;
			this.bSaveListHost.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bSaveListHost.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bSaveListHost.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.bSaveListHost.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bSaveListHost.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bSaveListHost.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bSaveListHost.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.bSaveListHost.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bSaveListHost.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bSaveListHost.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.bSaveListHost.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bSaveListHost.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bSaveListHost.Values.Text = resources.GetString("bSaveListHost.Values.Text");
			this.bSaveListHost.Click += new System.EventHandler(this.bSaveListHost_Click);
			// 
			// l6
			// 
			resources.ApplyResources(this.l6, "l6");
			this.l6.Name = "l6";
			this.l6.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.l6.StateNormal.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.l6.StateNormal.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
			this.l6.Values.Text = resources.GetString("l6.Values.Text");
			// 
			// bLoadListHost
			// 
			resources.ApplyResources(this.bLoadListHost, "bLoadListHost");
			this.bLoadListHost.Name = "bLoadListHost";
			this.bLoadListHost.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
			this.bLoadListHost.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bLoadListHost.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bLoadListHost.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
			this.bLoadListHost.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bLoadListHost.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bLoadListHost.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Black;
			this.bLoadListHost.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
			this.bLoadListHost.StateDisabled.Back.Color1 = System.Drawing.Color.White;
			this.bLoadListHost.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bLoadListHost.StateDisabled.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bLoadListHost.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.bLoadListHost.StateNormal.Back.Color1 = System.Drawing.Color.White;
			this.bLoadListHost.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.bLoadListHost.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bLoadListHost.StatePressed.Back.Color1 = System.Drawing.Color.White;
			this.bLoadListHost.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.bLoadListHost.StatePressed.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bLoadListHost.StateTracking.Back.Color1 = System.Drawing.Color.White;
			this.bLoadListHost.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(191)))), ((int)(((byte)(233)))));
			this.bLoadListHost.StateTracking.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.RoundedTopLight;
			this.bLoadListHost.Values.Text = resources.GetString("bLoadListHost.Values.Text");
			this.bLoadListHost.Click += new System.EventHandler(this.bLoadListHost_Click);
			// 
			// HostsTab
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.policySelector);
			this.Controls.Add(this.uControl);
			this.Controls.Add(this.tbHost);
			this.Controls.Add(this.l4);
			this.Controls.Add(this.bClearWhite);
			this.Controls.Add(this.bClearBlack);
			this.Controls.Add(this.l1);
			this.Controls.Add(this.bAddHost);
			this.Controls.Add(this.bSaveListHost);
			this.Controls.Add(this.bLoadListHost);
			this.Controls.Add(this.l6);
			this.Controls.Add(this.l3);
			this.Controls.Add(this.l2);
			this.Controls.Add(this.cbAccess);
			this.Controls.Add(this.pGrid);
			this.Name = "HostsTab";
			resources.ApplyResources(this, "$this");
			this.Load += new System.EventHandler(this.HostsTab_Load);
			this.VisibleChanged += new System.EventHandler(this.HostsTab_VisibleChanged);
			this.ParentChanged += new System.EventHandler(this.HostsTab_ParentChanged);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pbHelp_Click);
			((System.ComponentModel.ISupportInitialize)(this.pGrid)).EndInit();
			this.pGrid.ResumeLayout(false);
			this.pGrid.PerformLayout();
			this.pLoading.ResumeLayout(false);
			this.pLoading.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbIL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAccess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.epHost)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel pGrid;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beRight;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beBottom;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge beTop;
        private DoubleBufferPanel pLoading;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ll1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ll0;
        private System.Windows.Forms.PictureBox pbIL;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView gv;
        private System.ComponentModel.BackgroundWorker bwLoad;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbAccess;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l3;
        private System.Windows.Forms.ErrorProvider epHost;
        private FenceButton bAddHost;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l4;
        private FenceButton bClearWhite;
        private FenceButton bClearBlack;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbHost;
        private ControlPanel uControl;
        private System.Windows.Forms.DataGridViewLinkColumn gvcDomain;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn gvcAccess;
        private System.Windows.Forms.DataGridViewTextBoxColumn gvcToDate;
        private System.Windows.Forms.DataGridViewLinkColumn gvcAction;
        private System.Windows.Forms.DataGridViewLinkColumn gvcControl;
        private System.Windows.Forms.DataGridViewLinkColumn gvcReport;
        private PolicySelector policySelector;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bSaveListHost;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l6;
        private ComponentFactory.Krypton.Toolkit.KryptonButton bLoadListHost;
    }
}
