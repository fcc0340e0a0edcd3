namespace Fence.Controls
{
    partial class SystemConstraintsTab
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemConstraintsTab));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pContent = new System.Windows.Forms.Panel();
            this.filesAndFolders = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.delFolder = new FenceButton();
            this.bFilesAndFolders = new FenceButton();
            this.pLoading = new DoubleBufferPanel();
            this.pbSaving = new System.Windows.Forms.ProgressBar();
            this.ll1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ll0 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pbIL = new System.Windows.Forms.PictureBox();
            this.controlledFolders = new System.Windows.Forms.TreeView();
            this.foldersMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.allBlock = new System.Windows.Forms.ToolStripMenuItem();
            this.oneBlock = new System.Windows.Forms.ToolStripMenuItem();
            this.allow = new System.Windows.Forms.ToolStripMenuItem();
            this.removeControl = new System.Windows.Forms.ToolStripMenuItem();
            this.folderTreeViewImages = new System.Windows.Forms.ImageList(this.components);
            this.gbConceal = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.l6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fsConcealMode = new FenceSwitch();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fsRegEdit = new FenceSwitch();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fsTaskMngr = new FenceSwitch();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.bChoose = new FenceButton();
            this.tbProcesses = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.bAddProccess = new FenceButton();
            this.l2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.controlledProcesses = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.gbSystemConstraints = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fsNetwork = new FenceSwitch();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fsSearch = new FenceSwitch();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fsRunFromStart = new FenceSwitch();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.fsControlPanel = new FenceSwitch();
            this.uControl = new ControlPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.allBlockFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.oneBlockFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.allowToAll = new System.Windows.Forms.ToolStripMenuItem();
            this.allowFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.chooseFile = new System.Windows.Forms.OpenFileDialog();
            this.chooseFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.bwFolderTreeGenerator = new System.ComponentModel.BackgroundWorker();
            this.colIcon = new System.Windows.Forms.DataGridViewImageColumn();
            this.processes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gvcControl = new System.Windows.Forms.DataGridViewLinkColumn();
            this.pContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filesAndFolders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filesAndFolders.Panel)).BeginInit();
            this.filesAndFolders.Panel.SuspendLayout();
            this.filesAndFolders.SuspendLayout();
            this.pLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIL)).BeginInit();
            this.foldersMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbConceal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbConceal.Panel)).BeginInit();
            this.gbConceal.Panel.SuspendLayout();
            this.gbConceal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlledProcesses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSystemConstraints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSystemConstraints.Panel)).BeginInit();
            this.gbSystemConstraints.Panel.SuspendLayout();
            this.gbSystemConstraints.SuspendLayout();
            this.SuspendLayout();
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.filesAndFolders);
            this.pContent.Controls.Add(this.gbConceal);
            this.pContent.Controls.Add(this.kryptonGroupBox1);
            this.pContent.Controls.Add(this.gbSystemConstraints);
            this.pContent.Controls.Add(this.uControl);
            this.pContent.Controls.Add(this.kryptonLabel1);
            this.pContent.Location = new System.Drawing.Point(0, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(998, 584);
            this.pContent.TabIndex = 534;
            // 
            // filesAndFolders
            // 
            this.filesAndFolders.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.filesAndFolders.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.filesAndFolders.GroupBorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)19;
            this.filesAndFolders.Location = new System.Drawing.Point(8, 397);
            this.filesAndFolders.Name = "filesAndFolders";
            this.filesAndFolders.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)7;
            // 
            // filesAndFolders.Panel
            // 
            this.filesAndFolders.Panel.Controls.Add(this.delFolder);
            this.filesAndFolders.Panel.Controls.Add(this.bFilesAndFolders);
            this.filesAndFolders.Panel.Controls.Add(this.pLoading);
            this.filesAndFolders.Panel.Controls.Add(this.controlledFolders);
            this.filesAndFolders.Size = new System.Drawing.Size(704, 177);
            this.filesAndFolders.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 11F);
            this.filesAndFolders.TabIndex = 2099;
            this.filesAndFolders.Text = "Защита папок";
            this.filesAndFolders.Values.Heading = "Защита папок";
            // 
            // delFolder
            // 
            this.delFolder.Enabled = false;
            this.delFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.delFolder.Location = new System.Drawing.Point(549, 41);
            this.delFolder.Name = "delFolder";
            this.delFolder.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.delFolder.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.delFolder.OverrideDefault.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.delFolder.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.delFolder.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.delFolder.OverrideFocus.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.delFolder.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)5;
            this.delFolder.Size = new System.Drawing.Size(129, 26);
            this.delFolder.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.delFolder.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.delFolder.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.delFolder.StateDisabled.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.delFolder.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.delFolder.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.delFolder.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.delFolder.StateNormal.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.delFolder.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.delFolder.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.delFolder.StatePressed.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.delFolder.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.delFolder.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.delFolder.StateTracking.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.delFolder.TabIndex = 2110;
            this.delFolder.Values.Text = "Удалить";
            this.delFolder.Click += new System.EventHandler(this.removeControl_Click);
            // 
            // bFilesAndFolders
            // 
            this.bFilesAndFolders.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bFilesAndFolders.Location = new System.Drawing.Point(549, 9);
            this.bFilesAndFolders.Name = "bFilesAndFolders";
            this.bFilesAndFolders.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bFilesAndFolders.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bFilesAndFolders.OverrideDefault.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bFilesAndFolders.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bFilesAndFolders.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bFilesAndFolders.OverrideFocus.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bFilesAndFolders.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)5;
            this.bFilesAndFolders.Size = new System.Drawing.Size(129, 26);
            this.bFilesAndFolders.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bFilesAndFolders.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bFilesAndFolders.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bFilesAndFolders.StateDisabled.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bFilesAndFolders.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bFilesAndFolders.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bFilesAndFolders.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bFilesAndFolders.StateNormal.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bFilesAndFolders.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bFilesAndFolders.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bFilesAndFolders.StatePressed.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bFilesAndFolders.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bFilesAndFolders.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bFilesAndFolders.StateTracking.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bFilesAndFolders.TabIndex = 2110;
            this.bFilesAndFolders.Values.Text = "Добавить";
            this.bFilesAndFolders.Click += new System.EventHandler(this.bFilesAndFolders_Click);
            // 
            // pLoading
            // 
            this.pLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pLoading.Controls.Add(this.pbSaving);
            this.pLoading.Controls.Add(this.ll1);
            this.pLoading.Controls.Add(this.ll0);
            this.pLoading.Controls.Add(this.pbIL);
            this.pLoading.Location = new System.Drawing.Point(-2, 3);
            this.pLoading.Name = "pLoading";
            this.pLoading.Size = new System.Drawing.Size(525, 143);
            this.pLoading.TabIndex = 2104;
            this.pLoading.Visible = false;
            // 
            // pbSaving
            // 
            this.pbSaving.BackColor = System.Drawing.Color.White;
            this.pbSaving.ForeColor = System.Drawing.Color.FromArgb(146, 181, 48);
            this.pbSaving.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbSaving.Location = new System.Drawing.Point(71, 81);
            this.pbSaving.MarqueeAnimationSpeed = 50;
            this.pbSaving.Name = "pbSaving";
            this.pbSaving.Size = new System.Drawing.Size(283, 23);
            this.pbSaving.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbSaving.TabIndex = 534;
            this.pbSaving.UseWaitCursor = true;
            // 
            // ll1
            // 
            this.ll1.Location = new System.Drawing.Point(135, 49);
            this.ll1.Margin = new System.Windows.Forms.Padding(0);
            this.ll1.Name = "ll1";
            this.ll1.Size = new System.Drawing.Size(271, 29);
            this.ll1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.ll1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ll1.TabIndex = 516;
            this.ll1.Values.Text = "Prepare the data to the map";
            // 
            // ll0
            // 
            this.ll0.Location = new System.Drawing.Point(135, 21);
            this.ll0.Margin = new System.Windows.Forms.Padding(0);
            this.ll0.Name = "ll0";
            this.ll0.Size = new System.Drawing.Size(158, 34);
            this.ll0.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.ll0.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ll0.TabIndex = 515;
            this.ll0.Values.Text = "Please wait...";
            // 
            // pbIL
            // 
            this.pbIL.BackColor = System.Drawing.Color.White;
            this.pbIL.BackgroundImage = global::Fence.Properties.Resources.I_LOADING;
            this.pbIL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbIL.Location = new System.Drawing.Point(71, 25);
            this.pbIL.Name = "pbIL";
            this.pbIL.Size = new System.Drawing.Size(48, 48);
            this.pbIL.TabIndex = 0;
            this.pbIL.TabStop = false;
            // 
            // controlledFolders
            // 
            this.controlledFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlledFolders.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.controlledFolders.ContextMenuStrip = this.foldersMenu;
            this.controlledFolders.FullRowSelect = true;
            this.controlledFolders.HideSelection = false;
            this.controlledFolders.ImageIndex = 0;
            this.controlledFolders.ImageList = this.folderTreeViewImages;
            this.controlledFolders.LineColor = System.Drawing.Color.LightSkyBlue;
            this.controlledFolders.Location = new System.Drawing.Point(3, 3);
            this.controlledFolders.Name = "controlledFolders";
            this.controlledFolders.SelectedImageIndex = 0;
            this.controlledFolders.Size = new System.Drawing.Size(520, 143);
            this.controlledFolders.TabIndex = 2090;
            this.controlledFolders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.controlledFolders_AfterSelect);
            // 
            // foldersMenu
            // 
            this.foldersMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.foldersMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allBlock,
            this.oneBlock,
            this.allow,
            this.removeControl});
            this.foldersMenu.Name = "foldersMenu";
            this.foldersMenu.Size = new System.Drawing.Size(401, 100);
            this.foldersMenu.Opening += new System.ComponentModel.CancelEventHandler(this.foldersMenu_Opening);
            // 
            // allBlock
            // 
            this.allBlock.Image = global::Fence.Properties.Resources.AllBlock;
            this.allBlock.Name = "allBlock";
            this.allBlock.Size = new System.Drawing.Size(400, 24);
            this.allBlock.Text = "Закрыть доступ к папке и ко всем вложенным";
            this.allBlock.Click += new System.EventHandler(this.allBlock_Click);
            // 
            // oneBlock
            // 
            this.oneBlock.Image = global::Fence.Properties.Resources.Block;
            this.oneBlock.Name = "oneBlock";
            this.oneBlock.Size = new System.Drawing.Size(400, 24);
            this.oneBlock.Text = "Закрыть доступ к папке";
            this.oneBlock.Click += new System.EventHandler(this.oneBlock_Click);
            // 
            // allow
            // 
            this.allow.Image = global::Fence.Properties.Resources.Access;
            this.allow.Name = "allow";
            this.allow.Size = new System.Drawing.Size(400, 24);
            this.allow.Text = "Открыть доступ к папке";
            this.allow.Click += new System.EventHandler(this.allow_Click);
            // 
            // removeControl
            // 
            this.removeControl.Name = "removeControl";
            this.removeControl.Size = new System.Drawing.Size(400, 24);
            this.removeControl.Text = "Удалить папку";
            this.removeControl.Click += new System.EventHandler(this.removeControl_Click);
            // 
            // folderTreeViewImages
            // 
            this.folderTreeViewImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("folderTreeViewImages.ImageStream")));
            this.folderTreeViewImages.TransparentColor = System.Drawing.Color.Transparent;
            this.folderTreeViewImages.Images.SetKeyName(0, "AllBlock.png");
            this.folderTreeViewImages.Images.SetKeyName(1, "Block.png");
            this.folderTreeViewImages.Images.SetKeyName(2, "Access.png");
            this.folderTreeViewImages.Images.SetKeyName(3, "None.png");
            // 
            // gbConceal
            // 
            this.gbConceal.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.gbConceal.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.gbConceal.GroupBorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)19;
            this.gbConceal.Location = new System.Drawing.Point(546, 3);
            this.gbConceal.Name = "gbConceal";
            this.gbConceal.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)7;
            // 
            // gbConceal.Panel
            // 
            this.gbConceal.Panel.Controls.Add(this.l6);
            this.gbConceal.Panel.Controls.Add(this.fsConcealMode);
            this.gbConceal.Panel.Controls.Add(this.kryptonLabel9);
            this.gbConceal.Panel.Controls.Add(this.kryptonLabel3);
            this.gbConceal.Panel.Controls.Add(this.fsRegEdit);
            this.gbConceal.Panel.Controls.Add(this.kryptonLabel2);
            this.gbConceal.Panel.Controls.Add(this.fsTaskMngr);
            this.gbConceal.Size = new System.Drawing.Size(442, 195);
            this.gbConceal.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gbConceal.TabIndex = 2098;
            this.gbConceal.Text = "\"Скрытый\" режим работы";
            this.gbConceal.Values.Heading = "\"Скрытый\" режим работы";
            // 
            // l6
            // 
            this.l6.Location = new System.Drawing.Point(131, 79);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(277, 36);
            this.l6.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.l6.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.l6.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.l6.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l6.TabIndex = 2065;
            this.l6.Values.Text = "Не отображать страницу блокировки\r\nи скрывать значок из панели уведомлений";
            // 
            // fsConcealMode
            // 
            this.fsConcealMode.AutoSize = true;
            this.fsConcealMode.BackColor = System.Drawing.Color.White;
            this.fsConcealMode.ButtonOffText = "Выкл.";
            this.fsConcealMode.ButtonOnText = "Вкл.";
            this.fsConcealMode.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsConcealMode.ButtonsWidth = 55;
            this.fsConcealMode.Location = new System.Drawing.Point(11, 86);
            this.fsConcealMode.Margin = new System.Windows.Forms.Padding(4);
            this.fsConcealMode.Name = "fsConcealMode";
            this.fsConcealMode.Size = new System.Drawing.Size(113, 28);
            this.fsConcealMode.State = Fence.Engine.Entities.SwitchState.On;
            this.fsConcealMode.TabIndex = 2064;
            this.fsConcealMode.CheckedChanged += new CheckedChangedEventHandler(this.fsConcealMode_CheckedChanged);
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(131, 121);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(282, 36);
            this.kryptonLabel9.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel9.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.kryptonLabel9.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel9.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel9.TabIndex = 2063;
            this.kryptonLabel9.Values.Text = "Внимание!\r\nДоступ к настройкам фильтра: Ctrl+Shift+N";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(131, 48);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(203, 20);
            this.kryptonLabel3.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.kryptonLabel3.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel3.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel3.TabIndex = 2063;
            this.kryptonLabel3.Values.Text = "Блокировать редактор реестра";
            // 
            // fsRegEdit
            // 
            this.fsRegEdit.AutoSize = true;
            this.fsRegEdit.BackColor = System.Drawing.Color.White;
            this.fsRegEdit.ButtonOffText = "Выкл.";
            this.fsRegEdit.ButtonOnText = "Вкл.";
            this.fsRegEdit.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsRegEdit.ButtonsWidth = 55;
            this.fsRegEdit.Location = new System.Drawing.Point(10, 48);
            this.fsRegEdit.Margin = new System.Windows.Forms.Padding(4);
            this.fsRegEdit.Name = "fsRegEdit";
            this.fsRegEdit.Size = new System.Drawing.Size(113, 28);
            this.fsRegEdit.State = Fence.Engine.Entities.SwitchState.On;
            this.fsRegEdit.TabIndex = 2062;
            this.fsRegEdit.CheckedChanged += new CheckedChangedEventHandler(this.fsRegEdit_CheckedChanged);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(131, 13);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(196, 20);
            this.kryptonLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.kryptonLabel2.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel2.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel2.TabIndex = 2061;
            this.kryptonLabel2.Values.Text = "Блокировать диспетчер задач";
            // 
            // fsTaskMngr
            // 
            this.fsTaskMngr.AutoSize = true;
            this.fsTaskMngr.BackColor = System.Drawing.Color.White;
            this.fsTaskMngr.ButtonOffText = "Выкл.";
            this.fsTaskMngr.ButtonOnText = "Вкл.";
            this.fsTaskMngr.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsTaskMngr.ButtonsWidth = 55;
            this.fsTaskMngr.Location = new System.Drawing.Point(10, 13);
            this.fsTaskMngr.Name = "fsTaskMngr";
            this.fsTaskMngr.Size = new System.Drawing.Size(113, 28);
            this.fsTaskMngr.State = Fence.Engine.Entities.SwitchState.On;
            this.fsTaskMngr.TabIndex = 2060;
            this.fsTaskMngr.CheckedChanged += new CheckedChangedEventHandler(this.fsTaskMngr_CheckedChanged);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonGroupBox1.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.kryptonGroupBox1.GroupBorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)19;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(8, 204);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)7;
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.bChoose);
            this.kryptonGroupBox1.Panel.Controls.Add(this.tbProcesses);
            this.kryptonGroupBox1.Panel.Controls.Add(this.bAddProccess);
            this.kryptonGroupBox1.Panel.Controls.Add(this.l2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.controlledProcesses);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(980, 187);
            this.kryptonGroupBox1.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 11F);
            this.kryptonGroupBox1.TabIndex = 2096;
            this.kryptonGroupBox1.Text = "Запрещённые программы";
            this.kryptonGroupBox1.Values.Heading = "Запрещённые программы";
            // 
            // bChoose
            // 
            this.bChoose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bChoose.Location = new System.Drawing.Point(809, 34);
            this.bChoose.Name = "bChoose";
            this.bChoose.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bChoose.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bChoose.OverrideDefault.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bChoose.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bChoose.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bChoose.OverrideFocus.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bChoose.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)4;
            this.bChoose.Size = new System.Drawing.Size(107, 26);
            this.bChoose.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bChoose.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bChoose.StateCommon.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bChoose.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bChoose.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bChoose.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bChoose.StateDisabled.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bChoose.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bChoose.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bChoose.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bChoose.StateNormal.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bChoose.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bChoose.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bChoose.StatePressed.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bChoose.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bChoose.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bChoose.StateTracking.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bChoose.TabIndex = 2107;
            this.bChoose.Values.Text = "Выбрать...";
            this.bChoose.Click += new System.EventHandler(this.bChoose_Click);
            // 
            // tbProcesses
            // 
            this.tbProcesses.Location = new System.Drawing.Point(548, 37);
            this.tbProcesses.Name = "tbProcesses";
            this.tbProcesses.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.tbProcesses.Size = new System.Drawing.Size(255, 23);
            this.tbProcesses.StateCommon.Border.Color1 = System.Drawing.Color.Black;
            this.tbProcesses.StateCommon.Border.Color2 = System.Drawing.Color.Black;
            this.tbProcesses.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbProcesses.StateCommon.Content.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbProcesses.StateDisabled.Border.Color1 = System.Drawing.Color.Gray;
            this.tbProcesses.StateDisabled.Border.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)2;
            this.tbProcesses.StateDisabled.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbProcesses.TabIndex = 2102;
            // 
            // bAddProccess
            // 
            this.bAddProccess.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.bAddProccess.Location = new System.Drawing.Point(548, 66);
            this.bAddProccess.Name = "bAddProccess";
            this.bAddProccess.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.bAddProccess.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bAddProccess.OverrideDefault.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bAddProccess.OverrideFocus.Back.Color1 = System.Drawing.Color.White;
            this.bAddProccess.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bAddProccess.OverrideFocus.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bAddProccess.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)5;
            this.bAddProccess.Size = new System.Drawing.Size(129, 26);
            this.bAddProccess.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.bAddProccess.StateDisabled.Back.Color1 = System.Drawing.Color.White;
            this.bAddProccess.StateDisabled.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bAddProccess.StateDisabled.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bAddProccess.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Silver;
            this.bAddProccess.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.bAddProccess.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.bAddProccess.StateNormal.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bAddProccess.StatePressed.Back.Color1 = System.Drawing.Color.White;
            this.bAddProccess.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.bAddProccess.StatePressed.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bAddProccess.StateTracking.Back.Color1 = System.Drawing.Color.White;
            this.bAddProccess.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(178, 191, 233);
            this.bAddProccess.StateTracking.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)14;
            this.bAddProccess.TabIndex = 2104;
            this.bAddProccess.Values.Text = "Добавить";
            this.bAddProccess.Click += new System.EventHandler(this.bAddProccess_Click);
            // 
            // l2
            // 
            this.l2.Location = new System.Drawing.Point(548, 4);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(378, 27);
            this.l2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.l2.StateCommon.ShortText.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l2.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.l2.TabIndex = 2105;
            this.l2.Values.Text = "Укажите программу для блокировки:";
            // 
            // controlledProcesses
            // 
            this.controlledProcesses.AllowUserToAddRows = false;
            this.controlledProcesses.AllowUserToDeleteRows = false;
            this.controlledProcesses.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.controlledProcesses.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.controlledProcesses.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.controlledProcesses.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.controlledProcesses.ColumnHeadersHeight = 28;
            this.controlledProcesses.ColumnHeadersVisible = false;
            this.controlledProcesses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIcon,
            this.processes,
            this.gvcControl});
            this.controlledProcesses.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.controlledProcesses.HideOuterBorders = true;
            this.controlledProcesses.Location = new System.Drawing.Point(3, 3);
            this.controlledProcesses.MultiSelect = false;
            this.controlledProcesses.Name = "controlledProcesses";
            this.controlledProcesses.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)7;
            this.controlledProcesses.ReadOnly = true;
            this.controlledProcesses.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.controlledProcesses.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.controlledProcesses.RowTemplate.Height = 28;
            this.controlledProcesses.RowTemplate.ReadOnly = true;
            this.controlledProcesses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.controlledProcesses.ShowCellErrors = false;
            this.controlledProcesses.ShowEditingIcon = false;
            this.controlledProcesses.ShowRowErrors = false;
            this.controlledProcesses.Size = new System.Drawing.Size(531, 165);
            this.controlledProcesses.StandardTab = true;
            this.controlledProcesses.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.controlledProcesses.StateCommon.Background.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)2;
            this.controlledProcesses.StateCommon.BackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)40;
            this.controlledProcesses.StateCommon.DataCell.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.controlledProcesses.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.controlledProcesses.StateCommon.DataCell.Content.Color1 = System.Drawing.Color.Black;
            this.controlledProcesses.StateCommon.DataCell.Content.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.controlledProcesses.StateCommon.HeaderColumn.Back.Color1 = System.Drawing.Color.FromArgb(172, 168, 153);
            this.controlledProcesses.StateCommon.HeaderColumn.Back.Color2 = System.Drawing.Color.FromArgb(172, 168, 153);
            this.controlledProcesses.StateCommon.HeaderColumn.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)2;
            this.controlledProcesses.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.White;
            this.controlledProcesses.StateCommon.HeaderColumn.Border.Color2 = System.Drawing.Color.White;
            this.controlledProcesses.StateCommon.HeaderColumn.Border.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)2;
            this.controlledProcesses.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.controlledProcesses.StateCommon.HeaderColumn.Content.Color1 = System.Drawing.Color.White;
            this.controlledProcesses.StateCommon.HeaderColumn.Content.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.controlledProcesses.StateCommon.HeaderColumn.Content.Padding = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.controlledProcesses.StateNormal.DataCell.Border.Color1 = System.Drawing.Color.White;
            this.controlledProcesses.StateNormal.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.controlledProcesses.StateNormal.DataCell.Border.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)2;
            this.controlledProcesses.StateNormal.DataCell.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.controlledProcesses.StateNormal.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.controlledProcesses.StateSelected.DataCell.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.controlledProcesses.StateSelected.DataCell.Back.Color2 = System.Drawing.Color.WhiteSmoke;
            this.controlledProcesses.StateSelected.DataCell.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)2;
            this.controlledProcesses.StateSelected.DataCell.Border.Color1 = System.Drawing.Color.WhiteSmoke;
            this.controlledProcesses.StateSelected.DataCell.Border.Color2 = System.Drawing.Color.WhiteSmoke;
            this.controlledProcesses.StateSelected.DataCell.Border.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)2;
            this.controlledProcesses.StateSelected.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.controlledProcesses.TabIndex = 2090;
            this.controlledProcesses.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.controlledProcesses_CellContentClick);
            // 
            // gbSystemConstraints
            // 
            this.gbSystemConstraints.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.gbSystemConstraints.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbSystemConstraints.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.gbSystemConstraints.GroupBorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)19;
            this.gbSystemConstraints.Location = new System.Drawing.Point(8, 3);
            this.gbSystemConstraints.Name = "gbSystemConstraints";
            this.gbSystemConstraints.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)7;
            // 
            // gbSystemConstraints.Panel
            // 
            this.gbSystemConstraints.Panel.Controls.Add(this.kryptonLabel7);
            this.gbSystemConstraints.Panel.Controls.Add(this.fsNetwork);
            this.gbSystemConstraints.Panel.Controls.Add(this.kryptonLabel8);
            this.gbSystemConstraints.Panel.Controls.Add(this.kryptonLabel4);
            this.gbSystemConstraints.Panel.Controls.Add(this.fsSearch);
            this.gbSystemConstraints.Panel.Controls.Add(this.kryptonLabel5);
            this.gbSystemConstraints.Panel.Controls.Add(this.fsRunFromStart);
            this.gbSystemConstraints.Panel.Controls.Add(this.kryptonLabel6);
            this.gbSystemConstraints.Panel.Controls.Add(this.fsControlPanel);
            this.gbSystemConstraints.Size = new System.Drawing.Size(473, 195);
            this.gbSystemConstraints.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Tahoma", 11F);
            this.gbSystemConstraints.TabIndex = 2088;
            this.gbSystemConstraints.Text = "Системные ограничения";
            this.gbSystemConstraints.Values.Heading = "Системные ограничения";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(131, 100);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(213, 20);
            this.kryptonLabel7.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.kryptonLabel7.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.kryptonLabel7.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel7.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel7.TabIndex = 2067;
            this.kryptonLabel7.Values.Text = "Блокировать сетевое окружение";
            // 
            // fsNetwork
            // 
            this.fsNetwork.AutoSize = true;
            this.fsNetwork.BackColor = System.Drawing.Color.White;
            this.fsNetwork.ButtonOffText = "Выкл.";
            this.fsNetwork.ButtonOnText = "Вкл.";
            this.fsNetwork.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsNetwork.ButtonsWidth = 55;
            this.fsNetwork.Location = new System.Drawing.Point(10, 100);
            this.fsNetwork.Margin = new System.Windows.Forms.Padding(4);
            this.fsNetwork.Name = "fsNetwork";
            this.fsNetwork.Size = new System.Drawing.Size(113, 28);
            this.fsNetwork.State = Fence.Engine.Entities.SwitchState.On;
            this.fsNetwork.TabIndex = 2066;
            this.fsNetwork.CheckedChanged += new CheckedChangedEventHandler(this.fsNetwork_CheckedChanged);
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(10, 126);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(459, 36);
            this.kryptonLabel8.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel8.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.kryptonLabel8.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel8.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel8.TabIndex = 2063;
            this.kryptonLabel8.Values.Text = resources.GetString("kryptonLabel8.Values.Text");
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(131, 68);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(228, 20);
            this.kryptonLabel4.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.kryptonLabel4.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel4.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel4.TabIndex = 2065;
            this.kryptonLabel4.Values.Text = "Блокировать поиск из меню \"Пуск\"";
            // 
            // fsSearch
            // 
            this.fsSearch.AutoSize = true;
            this.fsSearch.BackColor = System.Drawing.Color.White;
            this.fsSearch.ButtonOffText = "Выкл.";
            this.fsSearch.ButtonOnText = "Вкл.";
            this.fsSearch.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsSearch.ButtonsWidth = 55;
            this.fsSearch.Location = new System.Drawing.Point(10, 68);
            this.fsSearch.Margin = new System.Windows.Forms.Padding(4);
            this.fsSearch.Name = "fsSearch";
            this.fsSearch.Size = new System.Drawing.Size(113, 29);
            this.fsSearch.State = Fence.Engine.Entities.SwitchState.On;
            this.fsSearch.TabIndex = 2064;
            this.fsSearch.CheckedChanged += new CheckedChangedEventHandler(this.fsSearch_CheckedChanged);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(131, 37);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(308, 20);
            this.kryptonLabel5.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.kryptonLabel5.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.kryptonLabel5.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel5.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel5.TabIndex = 2063;
            this.kryptonLabel5.Values.Text = "Блокировать команду \"Выполнить\" меню \"Пуск\"";
            // 
            // fsRunFromStart
            // 
            this.fsRunFromStart.AutoSize = true;
            this.fsRunFromStart.BackColor = System.Drawing.Color.White;
            this.fsRunFromStart.ButtonOffText = "Выкл.";
            this.fsRunFromStart.ButtonOnText = "Вкл.";
            this.fsRunFromStart.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsRunFromStart.ButtonsWidth = 55;
            this.fsRunFromStart.Location = new System.Drawing.Point(10, 37);
            this.fsRunFromStart.Margin = new System.Windows.Forms.Padding(4);
            this.fsRunFromStart.Name = "fsRunFromStart";
            this.fsRunFromStart.Size = new System.Drawing.Size(113, 28);
            this.fsRunFromStart.State = Fence.Engine.Entities.SwitchState.On;
            this.fsRunFromStart.TabIndex = 2062;
            this.fsRunFromStart.CheckedChanged += new CheckedChangedEventHandler(this.fsRunFromStart_CheckedChanged);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(131, 6);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(215, 20);
            this.kryptonLabel6.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.kryptonLabel6.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.kryptonLabel6.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel6.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel6.TabIndex = 2061;
            this.kryptonLabel6.Values.Text = "Блокировать Панель управления";
            // 
            // fsControlPanel
            // 
            this.fsControlPanel.AutoSize = true;
            this.fsControlPanel.BackColor = System.Drawing.Color.White;
            this.fsControlPanel.ButtonOffText = "Выкл.";
            this.fsControlPanel.ButtonOnText = "Вкл.";
            this.fsControlPanel.ButtonsNames = FenceSwitchButtonNames.OnOff;
            this.fsControlPanel.ButtonsWidth = 55;
            this.fsControlPanel.Location = new System.Drawing.Point(10, 6);
            this.fsControlPanel.Margin = new System.Windows.Forms.Padding(4);
            this.fsControlPanel.Name = "fsControlPanel";
            this.fsControlPanel.Size = new System.Drawing.Size(114, 28);
            this.fsControlPanel.State = Fence.Engine.Entities.SwitchState.On;
            this.fsControlPanel.TabIndex = 2060;
            this.fsControlPanel.CheckedChanged += new CheckedChangedEventHandler(this.fsControlPanel_CheckedChanged);
            // 
            // uControl
            // 
            this.uControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uControl.BackColor = System.Drawing.Color.White;
            this.uControl.Location = new System.Drawing.Point(817, 503);
            this.uControl.Name = "uControl";
            this.uControl.Size = new System.Drawing.Size(171, 71);
            this.uControl.TabIndex = 2076;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel1.Location = new System.Drawing.Point(173, 14);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(6, 2);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 13F);
            this.kryptonLabel1.StateDisabled.ShortText.Color1 = System.Drawing.Color.Silver;
            this.kryptonLabel1.TabIndex = 2017;
            this.kryptonLabel1.Values.Text = global::Fence.Properties.Resources.S100217;
            // 
            // allBlockFolder
            // 
            this.allBlockFolder.Name = "allBlockFolder";
            this.allBlockFolder.Size = new System.Drawing.Size(32, 19);
            // 
            // oneBlockFolder
            // 
            this.oneBlockFolder.Name = "oneBlockFolder";
            this.oneBlockFolder.Size = new System.Drawing.Size(32, 19);
            // 
            // allowToAll
            // 
            this.allowToAll.Name = "allowToAll";
            this.allowToAll.Size = new System.Drawing.Size(32, 19);
            // 
            // allowFolder
            // 
            this.allowFolder.Name = "allowFolder";
            this.allowFolder.Size = new System.Drawing.Size(32, 19);
            // 
            // removeSettings
            // 
            this.removeSettings.Name = "removeSettings";
            this.removeSettings.Size = new System.Drawing.Size(32, 19);
            // 
            // chooseFile
            // 
            this.chooseFile.Filter = "Programms|*.exe;*.com";
            // 
            // bwFolderTreeGenerator
            // 
            this.bwFolderTreeGenerator.WorkerReportsProgress = true;
            this.bwFolderTreeGenerator.WorkerSupportsCancellation = true;
            this.bwFolderTreeGenerator.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFolderTreeGenerator_DoWork);
            this.bwFolderTreeGenerator.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFolderTreeGenerator_RunWorkerCompleted);
            // 
            // colIcon
            // 
            this.colIcon.HeaderText = "";
            this.colIcon.Image = global::Fence.Properties.Resources.AllBlock;
            this.colIcon.Name = "colIcon";
            this.colIcon.ReadOnly = true;
            this.colIcon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIcon.Width = 5;
            // 
            // processes
            // 
            this.processes.HeaderText = "Программа";
            this.processes.MinimumWidth = 100;
            this.processes.Name = "processes";
            this.processes.ReadOnly = true;
            // 
            // gvcControl
            // 
            this.gvcControl.ActiveLinkColor = System.Drawing.Color.Gray;
            this.gvcControl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.gvcControl.HeaderText = "          ";
            this.gvcControl.LinkColor = System.Drawing.Color.Gray;
            this.gvcControl.MinimumWidth = 100;
            this.gvcControl.Name = "gvcControl";
            this.gvcControl.ReadOnly = true;
            this.gvcControl.VisitedLinkColor = System.Drawing.Color.Gray;
            // 
            // SystemConstraintsTab
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pContent);
            this.Name = "SystemConstraintsTab";
            this.Size = new System.Drawing.Size(998, 584);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pbHelp_Click);
            this.Load += new System.EventHandler(this.SystemConstraintsTab_Load);
            this.pContent.ResumeLayout(false);
            this.pContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filesAndFolders.Panel)).EndInit();
            this.filesAndFolders.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filesAndFolders)).EndInit();
            this.filesAndFolders.ResumeLayout(false);
            this.pLoading.ResumeLayout(false);
            this.pLoading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIL)).EndInit();
            this.foldersMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbConceal.Panel)).EndInit();
            this.gbConceal.Panel.ResumeLayout(false);
            this.gbConceal.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbConceal)).EndInit();
            this.gbConceal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.controlledProcesses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSystemConstraints.Panel)).EndInit();
            this.gbSystemConstraints.Panel.ResumeLayout(false);
            this.gbSystemConstraints.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSystemConstraints)).EndInit();
            this.gbSystemConstraints.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pContent;
        private ControlPanel uControl;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox gbSystemConstraints;
        private System.Windows.Forms.OpenFileDialog chooseFile;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView controlledProcesses;
        private System.Windows.Forms.FolderBrowserDialog chooseFolder;
        private System.Windows.Forms.ImageList folderTreeViewImages;
        private System.Windows.Forms.ToolStripMenuItem allBlockFolder;
        private System.Windows.Forms.ToolStripMenuItem oneBlockFolder;
        private System.Windows.Forms.ToolStripMenuItem allowFolder;
        private System.Windows.Forms.ToolStripMenuItem allowToAll;
        private System.Windows.Forms.ToolStripMenuItem removeSettings;
        private System.Windows.Forms.ContextMenuStrip foldersMenu;
        private System.Windows.Forms.ToolStripMenuItem allBlock;
        private System.Windows.Forms.ToolStripMenuItem oneBlock;
        private System.Windows.Forms.ToolStripMenuItem allow;
        private System.Windows.Forms.ToolStripMenuItem removeControl;
        private System.ComponentModel.BackgroundWorker bwFolderTreeGenerator;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox gbConceal;
        private FenceButton bChoose;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox tbProcesses;
        private FenceButton bAddProccess;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox filesAndFolders;
        private FenceButton bFilesAndFolders;
        private DoubleBufferPanel pLoading;
        private System.Windows.Forms.ProgressBar pbSaving;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ll1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel ll0;
        private System.Windows.Forms.PictureBox pbIL;
        private System.Windows.Forms.TreeView controlledFolders;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel l6;
        private FenceSwitch fsConcealMode;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private FenceSwitch fsRegEdit;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private FenceSwitch fsTaskMngr;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private FenceSwitch fsNetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private FenceSwitch fsSearch;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private FenceSwitch fsRunFromStart;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private FenceSwitch fsControlPanel;
        private FenceButton delFolder;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private System.Windows.Forms.DataGridViewImageColumn colIcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn processes;
        private System.Windows.Forms.DataGridViewLinkColumn gvcControl;
    }
}
