/*
 * Builds the main window: a ribbon across the top, docked panes on the left and right, a central
 * tabbed work area and a status bar. The ribbon has five tabs, and each tab shows its own panel of
 * button groups. The form's fields keep a reference to every control so the other parts of this
 * partial class can reach them. The form holds its docking panes in dock sites, and a
 * DotNetBarManager ties those sites to the form. Layout is suspended while controls are built and
 * resumed only once the whole tree is attached.
 */
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using NationalInstruments.VisaNS;
using System.ComponentModel;
using Newtonsoft.Json;

namespace EasyScopeX
{
	public partial class MainForm : DevComponents.DotNetBar.Office2007RibbonForm,IMainView
	{
		/// <summary>
		/// Builds the control tree in three phases. First it creates every control. Then it
		/// suspends layout on each container and calls BeginInit on the bars. Only after all
		/// properties are set and the form's controls are added does it call EndInit and
		/// ResumeLayout. The form's Controls.Add order matters: WinForms docks from the last-added
		/// control to the first. The Bottom status bar, the edge dock sites and the ribbon
		/// therefore claim their space before dockSite9, whose Fill docking gets whatever is left.
		/// Inside each ribbon panel, the Left-docked bars added last end up leftmost.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mainRibbon = new DevComponents.DotNetBar.RibbonControl();
			this.ribbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
			this.panelRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.virtualPanelBtn = new DevComponents.DotNetBar.ButtonItem();
			this.scopeOperationRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.scpExplorerBtn = new DevComponents.DotNetBar.ButtonItem();
			this.addDeviceBtn = new DevComponents.DotNetBar.ButtonItem();
			this.removeDeviceBtn = new DevComponents.DotNetBar.ButtonItem();
			this.disconnectDeviceBtn = new DevComponents.DotNetBar.ButtonItem();
			this.connectDeviceBtn = new DevComponents.DotNetBar.ButtonItem();
			this.ribbonPanel3 = new DevComponents.DotNetBar.RibbonPanel();
			this.ribbonBar15 = new DevComponents.DotNetBar.RibbonBar();
			this.clearWaveformBtn = new DevComponents.DotNetBar.ButtonItem();
			this.waveformParametersRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.itemContainer10 = new DevComponents.DotNetBar.ItemContainer();
			this.showMeasureCb = new DevComponents.DotNetBar.CheckBoxItem();
			this.showTracePropertiesCb = new DevComponents.DotNetBar.CheckBoxItem();
			this.waveformCursorsRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.itemContainer8 = new DevComponents.DotNetBar.ItemContainer();
			this.itemContainer20 = new DevComponents.DotNetBar.ItemContainer();
			this.cursorsChannelLb = new DevComponents.DotNetBar.LabelItem();
			this.cursorsChannelCB = new DevComponents.DotNetBar.ComboBoxItem();
			this.itemContainer9 = new DevComponents.DotNetBar.ItemContainer();
			this.cursorsXCb = new DevComponents.DotNetBar.CheckBoxItem();
			this.cursorsYCb = new DevComponents.DotNetBar.CheckBoxItem();
			this.resetCursorsBtn = new DevComponents.DotNetBar.ButtonItem();
			this.waveformZoomPanRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.itemContainer17 = new DevComponents.DotNetBar.ItemContainer();
			this.horizontalZoomPanCb = new DevComponents.DotNetBar.CheckBoxItem();
			this.verticalZoomPanCb = new DevComponents.DotNetBar.CheckBoxItem();
			this.resetZoomPanBtn = new DevComponents.DotNetBar.ButtonItem();
			this.waveformFileRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.saveWaveformBtn = new DevComponents.DotNetBar.ButtonItem();
			this.saveFramesBtn = new DevComponents.DotNetBar.ButtonItem();
			this.printPreviewWaveformBtn = new DevComponents.DotNetBar.ButtonItem();
			this.printWaveformBtn = new DevComponents.DotNetBar.ButtonItem();
			this.waveformRefreshRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.refreshWaveformBtn = new DevComponents.DotNetBar.ButtonItem();
			this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
			this.waveformRefreshChannelLb = new DevComponents.DotNetBar.LabelItem();
			this.itemContainer21 = new DevComponents.DotNetBar.ItemContainer();
			this.itemContainer22 = new DevComponents.DotNetBar.ItemContainer();
			this.refreshWaveformCh1Cb = new DevComponents.DotNetBar.CheckBoxItem();
			this.refreshWaveformCh2Cb = new DevComponents.DotNetBar.CheckBoxItem();
			this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
			this.refreshWaveformCh3Cb = new DevComponents.DotNetBar.CheckBoxItem();
			this.refreshWaveformCh4Cb = new DevComponents.DotNetBar.CheckBoxItem();
			this.labelItem15 = new DevComponents.DotNetBar.LabelItem();
			this.itemContainer16 = new DevComponents.DotNetBar.ItemContainer();
			this.waveformAutoRefreshLb = new DevComponents.DotNetBar.LabelItem();
			this.itemContainer23 = new DevComponents.DotNetBar.ItemContainer();
			this.itemContainer25 = new DevComponents.DotNetBar.ItemContainer();
			this.waveformTimeIntervalLb = new DevComponents.DotNetBar.LabelItem();
			this.autoRefreshWaveformIntervalCB = new DevComponents.DotNetBar.ComboBoxItem();
			this.autoRefreshWaveformStartStopBtn = new DevComponents.DotNetBar.ButtonItem();
			this.ribbonPanel2 = new DevComponents.DotNetBar.RibbonPanel();
			this.encodingRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.itemContainer7 = new DevComponents.DotNetBar.ItemContainer();
			this.sendCmdAsciiEncodeRb = new DevComponents.DotNetBar.CheckBoxItem();
			this.sendCmdHexEncodeRb = new DevComponents.DotNetBar.CheckBoxItem();
			this.commandRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.selectCmdLb = new DevComponents.DotNetBar.LabelItem();
			this.itemContainer24 = new DevComponents.DotNetBar.ItemContainer();
			this.scpiCmdCB = new DevComponents.DotNetBar.ComboBoxItem();
			this.comboItem7 = new DevComponents.Editors.ComboItem();
			this.comboItem8 = new DevComponents.Editors.ComboItem();
			this.comboItem9 = new DevComponents.Editors.ComboItem();
			this.ribbonPanel6 = new DevComponents.DotNetBar.RibbonPanel();
			this.configurationRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.uploadCfgBtn = new DevComponents.DotNetBar.ButtonItem();
			this.downloadCfgBtn = new DevComponents.DotNetBar.ButtonItem();
			this.browseCfgFileBtn = new DevComponents.DotNetBar.ButtonItem();
			this.browseCfgFolderBtn = new DevComponents.DotNetBar.ButtonItem();
			this.clearCfgListBtn = new DevComponents.DotNetBar.ButtonItem();
			this.ribbonPanel4 = new DevComponents.DotNetBar.RibbonPanel();
			this.capturePrintRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.printPreviewCaptureBtn = new DevComponents.DotNetBar.ButtonItem();
			this.printCaptureBtn = new DevComponents.DotNetBar.ButtonItem();
			this.captureSaveRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.saveCaptureBtn = new DevComponents.DotNetBar.ButtonItem();
			this.copyCaptureBtn = new DevComponents.DotNetBar.ButtonItem();
			this.screenRefreshRibbonBar = new DevComponents.DotNetBar.RibbonBar();
			this.screenRefreshBtn = new DevComponents.DotNetBar.ButtonItem();
			this.itemContainer26 = new DevComponents.DotNetBar.ItemContainer();
			this.captureAutoRefreshLb = new DevComponents.DotNetBar.LabelItem();
			this.itemContainer27 = new DevComponents.DotNetBar.ItemContainer();
			this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
			this.captureTimeIntervalLb = new DevComponents.DotNetBar.LabelItem();
			this.captureIntervalCB = new DevComponents.DotNetBar.ComboBoxItem();
			this.autoCaptureStartStopBtn = new DevComponents.DotNetBar.ButtonItem();
			this.scopeRibbonTabItem = new DevComponents.DotNetBar.RibbonTabItem();
			this.sendCmdRibbonTabItem = new DevComponents.DotNetBar.RibbonTabItem();
			this.waveformRibbonTabItem = new DevComponents.DotNetBar.RibbonTabItem();
			this.captureRibbonTabItem = new DevComponents.DotNetBar.RibbonTabItem();
			this.scpCfgRibbonTabItem = new DevComponents.DotNetBar.RibbonTabItem();
			this.localizeBtn = new DevComponents.DotNetBar.ButtonItem();
			this.aboutBtn = new DevComponents.DotNetBar.ButtonItem();
			this.helpBtn = new DevComponents.DotNetBar.ButtonItem();
			this.comboItem14 = new DevComponents.Editors.ComboItem();
			this.comboItem15 = new DevComponents.Editors.ComboItem();
			this.comboItem16 = new DevComponents.Editors.ComboItem();
			this.comboItem17 = new DevComponents.Editors.ComboItem();
			this.buttonItem28 = new DevComponents.DotNetBar.ButtonItem();
			this.dotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
			this.dockSite4 = new DevComponents.DotNetBar.DockSite();
			this.dockSite1 = new DevComponents.DotNetBar.DockSite();
			this.scpExplorerBar = new DevComponents.DotNetBar.Bar();
			this.panelDockContainer1 = new DevComponents.DotNetBar.PanelDockContainer();
			this.scopeExplorerCtrl1 = new EasyScopeX.ScopeExplorerCtrl();
			this.dockContainerItem1 = new DevComponents.DotNetBar.DockContainerItem();
			this.dockSite2 = new DevComponents.DotNetBar.DockSite();
			this.waveformPropertiesBar = new DevComponents.DotNetBar.Bar();
			this.panelDockContainer2 = new DevComponents.DotNetBar.PanelDockContainer();
			this.scopePropertyCtrl1 = new EasyScopeX.ScopePropertyCtrl();
			this.dockContainerItem4 = new DevComponents.DotNetBar.DockContainerItem();
			this.dockSite8 = new DevComponents.DotNetBar.DockSite();
			this.dockSite5 = new DevComponents.DotNetBar.DockSite();
			this.dockSite6 = new DevComponents.DotNetBar.DockSite();
			this.dockSite7 = new DevComponents.DotNetBar.DockSite();
			this.dockSite3 = new DevComponents.DotNetBar.DockSite();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.dockContainerItem2 = new DevComponents.DotNetBar.DockContainerItem();
			this.comboItem1 = new DevComponents.Editors.ComboItem();
			this.comboItem2 = new DevComponents.Editors.ComboItem();
			this.comboItem3 = new DevComponents.Editors.ComboItem();
			this.comboItem4 = new DevComponents.Editors.ComboItem();
			this.comboItem5 = new DevComponents.Editors.ComboItem();
			this.comboItem6 = new DevComponents.Editors.ComboItem();
			this.dockContainerItem3 = new DevComponents.DotNetBar.DockContainerItem();
			this.dockSite9 = new DevComponents.DotNetBar.DockSite();
			this.bar2 = new DevComponents.DotNetBar.Bar();
			this.mainTab = new System.Windows.Forms.TabControl();
			this.sendCmdTabPage = new System.Windows.Forms.TabPage();
			this.sendCmdCtrl1 = new EasyScopeX.SendCmdCtrl();
			this.waveformTabPage = new System.Windows.Forms.TabPage();
			this.wGraphCtrl = new EasyScopeX.WaveformGraphCtrl();
			this.waveMeasSplitter = new DevComponents.DotNetBar.ExpandableSplitter();
			this.waveformMeasPanel = new System.Windows.Forms.Panel();
			this.measureViewCtrl1 = new EasyScopeX.MeasureViewCtrl();
			this.captureTabPage = new System.Windows.Forms.TabPage();
			this.sdsScreenCtrl1 = new EasyScopeX.SdsScreenCtrl();
			this.scpCfgTabPage = new System.Windows.Forms.TabPage();
			this.splitContainer4 = new System.Windows.Forms.SplitContainer();
			this.scpCfgListView = new DevComponents.DotNetBar.Controls.ListViewEx();
			this.scpCfgListFileNameColHeader = new System.Windows.Forms.ColumnHeader();
			this.scpCfgListDateColHeader = new System.Windows.Forms.ColumnHeader();
			this.scpCfgListPathColHeader = new System.Windows.Forms.ColumnHeader();
			this.richTextBox3 = new System.Windows.Forms.RichTextBox();
			this.richTextBox4 = new System.Windows.Forms.RichTextBox();
			this.dockContainerItem6 = new DevComponents.DotNetBar.DockContainerItem();
			this.bar4 = new DevComponents.DotNetBar.Bar();
			this.labelStatus = new DevComponents.DotNetBar.LabelItem();
			this.labelPosition = new DevComponents.DotNetBar.LabelItem();
			this.itemProgressBar = new DevComponents.DotNetBar.ProgressBarItem();
			this.itemContainer19 = new DevComponents.DotNetBar.ItemContainer();
			this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
			this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
			this.checkBoxItem1 = new DevComponents.DotNetBar.CheckBoxItem();
			this.checkBoxItem2 = new DevComponents.DotNetBar.CheckBoxItem();
			this.mainRibbon.SuspendLayout();
			this.ribbonPanel1.SuspendLayout();
			this.ribbonPanel3.SuspendLayout();
			this.ribbonPanel2.SuspendLayout();
			this.ribbonPanel6.SuspendLayout();
			this.ribbonPanel4.SuspendLayout();
			this.dockSite1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scpExplorerBar)).BeginInit();
			this.scpExplorerBar.SuspendLayout();
			this.panelDockContainer1.SuspendLayout();
			this.dockSite2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.waveformPropertiesBar)).BeginInit();
			this.waveformPropertiesBar.SuspendLayout();
			this.panelDockContainer2.SuspendLayout();
			this.dockSite9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
			this.bar2.SuspendLayout();
			this.mainTab.SuspendLayout();
			this.sendCmdTabPage.SuspendLayout();
			this.waveformTabPage.SuspendLayout();
			this.waveformMeasPanel.SuspendLayout();
			this.captureTabPage.SuspendLayout();
			this.scpCfgTabPage.SuspendLayout();
			this.splitContainer4.Panel1.SuspendLayout();
			this.splitContainer4.Panel2.SuspendLayout();
			this.splitContainer4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bar4)).BeginInit();
			this.SuspendLayout();
			// 
			// mainRibbon
			// 
			this.mainRibbon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.mainRibbon.CanCustomize = false;
			this.mainRibbon.CaptionVisible = true;
			this.mainRibbon.Controls.Add(this.ribbonPanel1);
			this.mainRibbon.Controls.Add(this.ribbonPanel3);
			this.mainRibbon.Controls.Add(this.ribbonPanel2);
			this.mainRibbon.Controls.Add(this.ribbonPanel6);
			this.mainRibbon.Controls.Add(this.ribbonPanel4);
			this.mainRibbon.Dock = System.Windows.Forms.DockStyle.Top;
			this.mainRibbon.ForeColor = System.Drawing.Color.Black;
			this.mainRibbon.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.scopeRibbonTabItem,
            this.sendCmdRibbonTabItem,
            this.waveformRibbonTabItem,
            this.captureRibbonTabItem,
            this.scpCfgRibbonTabItem,
            this.localizeBtn,
            this.aboutBtn,
            this.helpBtn});
			this.mainRibbon.KeyTipsFont = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.mainRibbon.Location = new System.Drawing.Point(5, 1);
			this.mainRibbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.mainRibbon.Name = "mainRibbon";
			this.mainRibbon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.mainRibbon.Size = new System.Drawing.Size(1158, 160);
			this.mainRibbon.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.mainRibbon.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
			this.mainRibbon.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
			this.mainRibbon.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
			this.mainRibbon.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
			this.mainRibbon.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
			this.mainRibbon.SystemText.QatDialogAddButton = "&Add >>";
			this.mainRibbon.SystemText.QatDialogCancelButton = "Cancel";
			this.mainRibbon.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
			this.mainRibbon.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
			this.mainRibbon.SystemText.QatDialogOkButton = "OK";
			this.mainRibbon.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
			this.mainRibbon.SystemText.QatDialogRemoveButton = "&Remove";
			this.mainRibbon.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
			this.mainRibbon.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
			this.mainRibbon.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
			this.mainRibbon.TabGroupHeight = 14;
			this.mainRibbon.TabIndex = 0;
			this.mainRibbon.Text = "ribbonControl1";
			// 
			// ribbonPanel1
			// 
			this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// 
			// 
			this.ribbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonPanel1.Controls.Add(this.panelRibbonBar);
			this.ribbonPanel1.Controls.Add(this.scopeOperationRibbonBar);
			this.ribbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ribbonPanel1.Location = new System.Drawing.Point(0, 58);
			this.ribbonPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ribbonPanel1.Name = "ribbonPanel1";
			this.ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 4);
			this.ribbonPanel1.Size = new System.Drawing.Size(1158, 100);
			this.ribbonPanel1.TabIndex = 1;
			// 
			// panelRibbonBar
			// 
			this.panelRibbonBar.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.panelRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.panelRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.panelRibbonBar.ContainerControlProcessDialogKey = true;
			this.panelRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelRibbonBar.DragDropSupport = true;
			this.panelRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.virtualPanelBtn});
			this.panelRibbonBar.Location = new System.Drawing.Point(471, 0);
			this.panelRibbonBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelRibbonBar.Name = "panelRibbonBar";
			this.panelRibbonBar.Size = new System.Drawing.Size(118, 96);
			this.panelRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelRibbonBar.TabIndex = 1;
			this.panelRibbonBar.Text = "Panel";
			// 
			// 
			// 
			this.panelRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.panelRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// virtualPanelBtn
			// 
			this.virtualPanelBtn.Name = "virtualPanelBtn";
			this.virtualPanelBtn.SubItemsExpandWidth = 14;
			this.virtualPanelBtn.Text = "Virtual Panel";
			// 
			// scopeOperationRibbonBar
			// 
			this.scopeOperationRibbonBar.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.scopeOperationRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.scopeOperationRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.scopeOperationRibbonBar.ContainerControlProcessDialogKey = true;
			this.scopeOperationRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.scopeOperationRibbonBar.DragDropSupport = true;
			this.scopeOperationRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.scpExplorerBtn,
            this.addDeviceBtn,
            this.removeDeviceBtn,
            this.disconnectDeviceBtn,
            this.connectDeviceBtn});
			this.scopeOperationRibbonBar.Location = new System.Drawing.Point(3, 0);
			this.scopeOperationRibbonBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.scopeOperationRibbonBar.Name = "scopeOperationRibbonBar";
			this.scopeOperationRibbonBar.Size = new System.Drawing.Size(468, 96);
			this.scopeOperationRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.scopeOperationRibbonBar.TabIndex = 0;
			this.scopeOperationRibbonBar.Text = "Scope Operation";
			// 
			// 
			// 
			this.scopeOperationRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.scopeOperationRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// scpExplorerBtn
			// 
			this.scpExplorerBtn.Name = "scpExplorerBtn";
			this.scpExplorerBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.scpExplorerBtn.SubItemsExpandWidth = 14;
			this.scpExplorerBtn.Text = "Scope Explorer";
			// 
			// addDeviceBtn
			// 
			this.addDeviceBtn.Name = "addDeviceBtn";
			this.addDeviceBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.addDeviceBtn.SubItemsExpandWidth = 14;
			this.addDeviceBtn.Text = "Add Device";
			// 
			// removeDeviceBtn
			// 
			this.removeDeviceBtn.Name = "removeDeviceBtn";
			this.removeDeviceBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.removeDeviceBtn.SubItemsExpandWidth = 14;
			this.removeDeviceBtn.Text = "Remove Device";
			// 
			// disconnectDeviceBtn
			// 
			this.disconnectDeviceBtn.Name = "disconnectDeviceBtn";
			this.disconnectDeviceBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.disconnectDeviceBtn.SubItemsExpandWidth = 14;
			this.disconnectDeviceBtn.Text = "Disconnect";
			// 
			// connectDeviceBtn
			// 
			this.connectDeviceBtn.Name = "connectDeviceBtn";
			this.connectDeviceBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.connectDeviceBtn.SubItemsExpandWidth = 14;
			this.connectDeviceBtn.Text = "Connect";
			// 
			// ribbonPanel3
			// 
			this.ribbonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// 
			// 
			this.ribbonPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonPanel3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonPanel3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonPanel3.Controls.Add(this.ribbonBar15);
			this.ribbonPanel3.Controls.Add(this.waveformParametersRibbonBar);
			this.ribbonPanel3.Controls.Add(this.waveformCursorsRibbonBar);
			this.ribbonPanel3.Controls.Add(this.waveformZoomPanRibbonBar);
			this.ribbonPanel3.Controls.Add(this.waveformFileRibbonBar);
			this.ribbonPanel3.Controls.Add(this.waveformRefreshRibbonBar);
			this.ribbonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ribbonPanel3.Location = new System.Drawing.Point(0, 58);
			this.ribbonPanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ribbonPanel3.Name = "ribbonPanel3";
			this.ribbonPanel3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 4);
			this.ribbonPanel3.Size = new System.Drawing.Size(1158, 100);
			this.ribbonPanel3.TabIndex = 3;
			this.ribbonPanel3.Visible = false;
			// 
			// ribbonBar15
			// 
			this.ribbonBar15.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.ribbonBar15.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonBar15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonBar15.ContainerControlProcessDialogKey = true;
			this.ribbonBar15.Dock = System.Windows.Forms.DockStyle.Left;
			this.ribbonBar15.DragDropSupport = true;
			this.ribbonBar15.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.clearWaveformBtn});
			this.ribbonBar15.Location = new System.Drawing.Point(964, 0);
			this.ribbonBar15.Name = "ribbonBar15";
			this.ribbonBar15.Size = new System.Drawing.Size(60, 96);
			this.ribbonBar15.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.ribbonBar15.TabIndex = 6;
			// 
			// 
			// 
			this.ribbonBar15.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonBar15.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// clearWaveformBtn
			// 
			this.clearWaveformBtn.Name = "clearWaveformBtn";
			this.clearWaveformBtn.SubItemsExpandWidth = 14;
			this.clearWaveformBtn.Text = "Clear";
			// 
			// waveformParametersRibbonBar
			// 
			this.waveformParametersRibbonBar.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.waveformParametersRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.waveformParametersRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.waveformParametersRibbonBar.ContainerControlProcessDialogKey = true;
			this.waveformParametersRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.waveformParametersRibbonBar.DragDropSupport = true;
			this.waveformParametersRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer10});
			this.waveformParametersRibbonBar.Location = new System.Drawing.Point(853, 0);
			this.waveformParametersRibbonBar.Name = "waveformParametersRibbonBar";
			this.waveformParametersRibbonBar.Size = new System.Drawing.Size(111, 96);
			this.waveformParametersRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.waveformParametersRibbonBar.TabIndex = 4;
			this.waveformParametersRibbonBar.Text = "parameters";
			// 
			// 
			// 
			this.waveformParametersRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.waveformParametersRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer10
			// 
			// 
			// 
			// 
			this.itemContainer10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer10.ItemSpacing = 6;
			this.itemContainer10.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer10.Name = "itemContainer10";
			this.itemContainer10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.showMeasureCb,
            this.showTracePropertiesCb});
			// 
			// 
			// 
			this.itemContainer10.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer10.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// 
			// showMeasureCb
			// 
			this.showMeasureCb.Name = "showMeasureCb";
			this.showMeasureCb.Text = "Measure";
			// 
			// showTracePropertiesCb
			// 
			this.showTracePropertiesCb.Name = "showTracePropertiesCb";
			this.showTracePropertiesCb.Text = "Properties";
			// 
			// waveformCursorsRibbonBar
			// 
			this.waveformCursorsRibbonBar.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.waveformCursorsRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.waveformCursorsRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.waveformCursorsRibbonBar.ContainerControlProcessDialogKey = true;
			this.waveformCursorsRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.waveformCursorsRibbonBar.DragDropSupport = true;
			this.waveformCursorsRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer8,
            this.resetCursorsBtn});
			this.waveformCursorsRibbonBar.Location = new System.Drawing.Point(679, 0);
			this.waveformCursorsRibbonBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.waveformCursorsRibbonBar.Name = "waveformCursorsRibbonBar";
			this.waveformCursorsRibbonBar.Size = new System.Drawing.Size(174, 96);
			this.waveformCursorsRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.waveformCursorsRibbonBar.TabIndex = 3;
			this.waveformCursorsRibbonBar.Text = "Cursors";
			// 
			// 
			// 
			this.waveformCursorsRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.waveformCursorsRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer8
			// 
			// 
			// 
			// 
			this.itemContainer8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer8.ItemSpacing = 6;
			this.itemContainer8.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer8.Name = "itemContainer8";
			this.itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer20,
            this.itemContainer9});
			// 
			// 
			// 
			this.itemContainer8.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer8.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// 
			// itemContainer20
			// 
			// 
			// 
			// 
			this.itemContainer20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer20.Name = "itemContainer20";
			this.itemContainer20.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cursorsChannelLb,
            this.cursorsChannelCB});
			// 
			// 
			// 
			this.itemContainer20.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// cursorsChannelLb
			// 
			this.cursorsChannelLb.Name = "cursorsChannelLb";
			this.cursorsChannelLb.Text = "Channel";
			// 
			// cursorsChannelCB
			// 
			this.cursorsChannelCB.DropDownHeight = 106;
			this.cursorsChannelCB.ItemHeight = 17;
			this.cursorsChannelCB.Name = "cursorsChannelCB";
			this.cursorsChannelCB.Text = "comboBoxItem1";
			// 
			// itemContainer9
			// 
			// 
			// 
			// 
			this.itemContainer9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer9.ItemSpacing = 10;
			this.itemContainer9.Name = "itemContainer9";
			this.itemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cursorsXCb,
            this.cursorsYCb});
			// 
			// 
			// 
			this.itemContainer9.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// cursorsXCb
			// 
			this.cursorsXCb.Name = "cursorsXCb";
			this.cursorsXCb.Text = " X";
			// 
			// cursorsYCb
			// 
			this.cursorsYCb.Name = "cursorsYCb";
			this.cursorsYCb.Text = " Y";
			// 
			// resetCursorsBtn
			// 
			this.resetCursorsBtn.Name = "resetCursorsBtn";
			this.resetCursorsBtn.Text = "Reset";
			// 
			// waveformZoomPanRibbonBar
			// 
			this.waveformZoomPanRibbonBar.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.waveformZoomPanRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.waveformZoomPanRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.waveformZoomPanRibbonBar.ContainerControlProcessDialogKey = true;
			this.waveformZoomPanRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.waveformZoomPanRibbonBar.DragDropSupport = true;
			this.waveformZoomPanRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer17,
            this.resetZoomPanBtn});
			this.waveformZoomPanRibbonBar.Location = new System.Drawing.Point(527, 0);
			this.waveformZoomPanRibbonBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.waveformZoomPanRibbonBar.Name = "waveformZoomPanRibbonBar";
			this.waveformZoomPanRibbonBar.Size = new System.Drawing.Size(152, 96);
			this.waveformZoomPanRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.waveformZoomPanRibbonBar.TabIndex = 2;
			this.waveformZoomPanRibbonBar.Text = "Zoom/Pan";
			// 
			// 
			// 
			this.waveformZoomPanRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.waveformZoomPanRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer17
			// 
			// 
			// 
			// 
			this.itemContainer17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer17.ItemSpacing = 6;
			this.itemContainer17.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer17.Name = "itemContainer17";
			this.itemContainer17.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.horizontalZoomPanCb,
            this.verticalZoomPanCb});
			// 
			// 
			// 
			this.itemContainer17.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer17.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// 
			// horizontalZoomPanCb
			// 
			this.horizontalZoomPanCb.Checked = true;
			this.horizontalZoomPanCb.CheckState = System.Windows.Forms.CheckState.Checked;
			this.horizontalZoomPanCb.Name = "horizontalZoomPanCb";
			this.horizontalZoomPanCb.Text = "Horizontal";
			// 
			// verticalZoomPanCb
			// 
			this.verticalZoomPanCb.Checked = true;
			this.verticalZoomPanCb.CheckState = System.Windows.Forms.CheckState.Checked;
			this.verticalZoomPanCb.Name = "verticalZoomPanCb";
			this.verticalZoomPanCb.Text = "Vertical";
			// 
			// resetZoomPanBtn
			// 
			this.resetZoomPanBtn.Name = "resetZoomPanBtn";
			this.resetZoomPanBtn.SubItemsExpandWidth = 14;
			this.resetZoomPanBtn.Text = "Reset";
			// 
			// waveformFileRibbonBar
			// 
			this.waveformFileRibbonBar.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.waveformFileRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.waveformFileRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.waveformFileRibbonBar.ContainerControlProcessDialogKey = true;
			this.waveformFileRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.waveformFileRibbonBar.DragDropSupport = true;
			this.waveformFileRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.saveWaveformBtn,
            this.saveFramesBtn,
            this.printPreviewWaveformBtn,
            this.printWaveformBtn});
			this.waveformFileRibbonBar.Location = new System.Drawing.Point(312, 0);
			this.waveformFileRibbonBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.waveformFileRibbonBar.Name = "waveformFileRibbonBar";
			this.waveformFileRibbonBar.Size = new System.Drawing.Size(215, 96);
			this.waveformFileRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.waveformFileRibbonBar.TabIndex = 1;
			this.waveformFileRibbonBar.Text = "File/Print";
			// 
			// 
			// 
			this.waveformFileRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.waveformFileRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// saveWaveformBtn
			// 
			this.saveWaveformBtn.Name = "saveWaveformBtn";
			this.saveWaveformBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.saveWaveformBtn.SubItemsExpandWidth = 14;
			this.saveWaveformBtn.Text = "Save";
			// 
			// saveFramesBtn
			// 
			this.saveFramesBtn.Name = "saveFramesBtn";
			this.saveFramesBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.saveFramesBtn.SubItemsExpandWidth = 14;
			this.saveFramesBtn.Text = "Save \r\nFrames";
			// 
			// printPreviewWaveformBtn
			// 
			this.printPreviewWaveformBtn.Name = "printPreviewWaveformBtn";
			this.printPreviewWaveformBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.printPreviewWaveformBtn.SubItemsExpandWidth = 14;
			this.printPreviewWaveformBtn.Text = "Print \r\nPreview";
			// 
			// printWaveformBtn
			// 
			this.printWaveformBtn.Name = "printWaveformBtn";
			this.printWaveformBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.printWaveformBtn.SubItemsExpandWidth = 14;
			this.printWaveformBtn.Text = "Print";
			// 
			// waveformRefreshRibbonBar
			// 
			this.waveformRefreshRibbonBar.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.waveformRefreshRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.waveformRefreshRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.waveformRefreshRibbonBar.ContainerControlProcessDialogKey = true;
			this.waveformRefreshRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.waveformRefreshRibbonBar.DragDropSupport = true;
			this.waveformRefreshRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.refreshWaveformBtn,
            this.itemContainer2,
            this.labelItem15,
            this.itemContainer16});
			this.waveformRefreshRibbonBar.Location = new System.Drawing.Point(3, 0);
			this.waveformRefreshRibbonBar.Name = "waveformRefreshRibbonBar";
			this.waveformRefreshRibbonBar.Size = new System.Drawing.Size(309, 96);
			this.waveformRefreshRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.waveformRefreshRibbonBar.TabIndex = 0;
			this.waveformRefreshRibbonBar.Text = "Refresh";
			// 
			// 
			// 
			this.waveformRefreshRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.waveformRefreshRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// refreshWaveformBtn
			// 
			this.refreshWaveformBtn.Name = "refreshWaveformBtn";
			this.refreshWaveformBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.refreshWaveformBtn.SubItemsExpandWidth = 14;
			this.refreshWaveformBtn.Text = "Refresh";
			// 
			// itemContainer2
			// 
			// 
			// 
			// 
			this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer2.Name = "itemContainer2";
			this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.waveformRefreshChannelLb,
            this.itemContainer21});
			// 
			// 
			// 
			this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// waveformRefreshChannelLb
			// 
			this.waveformRefreshChannelLb.Name = "waveformRefreshChannelLb";
			this.waveformRefreshChannelLb.Text = "Channel";
			this.waveformRefreshChannelLb.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// itemContainer21
			// 
			// 
			// 
			// 
			this.itemContainer21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer21.Name = "itemContainer21";
			this.itemContainer21.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer22,
            this.itemContainer3});
			// 
			// 
			// 
			this.itemContainer21.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer22
			// 
			// 
			// 
			// 
			this.itemContainer22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer22.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer22.Name = "itemContainer22";
			this.itemContainer22.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.refreshWaveformCh1Cb,
            this.refreshWaveformCh2Cb});
			// 
			// 
			// 
			this.itemContainer22.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// refreshWaveformCh1Cb
			// 
			this.refreshWaveformCh1Cb.Name = "refreshWaveformCh1Cb";
			this.refreshWaveformCh1Cb.Text = "CH1";
			// 
			// refreshWaveformCh2Cb
			// 
			this.refreshWaveformCh2Cb.Name = "refreshWaveformCh2Cb";
			this.refreshWaveformCh2Cb.Text = "CH2";
			// 
			// itemContainer3
			// 
			// 
			// 
			// 
			this.itemContainer3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer3.Name = "itemContainer3";
			this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.refreshWaveformCh3Cb,
            this.refreshWaveformCh4Cb});
			// 
			// 
			// 
			this.itemContainer3.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// refreshWaveformCh3Cb
			// 
			this.refreshWaveformCh3Cb.Name = "refreshWaveformCh3Cb";
			this.refreshWaveformCh3Cb.Text = "CH3";
			// 
			// refreshWaveformCh4Cb
			// 
			this.refreshWaveformCh4Cb.Name = "refreshWaveformCh4Cb";
			this.refreshWaveformCh4Cb.Text = "CH4";
			// 
			// labelItem15
			// 
			this.labelItem15.Name = "labelItem15";
			// 
			// itemContainer16
			// 
			// 
			// 
			// 
			this.itemContainer16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer16.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer16.Name = "itemContainer16";
			this.itemContainer16.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.waveformAutoRefreshLb,
            this.itemContainer23});
			// 
			// 
			// 
			this.itemContainer16.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// waveformAutoRefreshLb
			// 
			this.waveformAutoRefreshLb.Name = "waveformAutoRefreshLb";
			this.waveformAutoRefreshLb.Text = "Auto Refresh";
			this.waveformAutoRefreshLb.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// itemContainer23
			// 
			// 
			// 
			// 
			this.itemContainer23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer23.Name = "itemContainer23";
			this.itemContainer23.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer25,
            this.autoRefreshWaveformStartStopBtn});
			// 
			// 
			// 
			this.itemContainer23.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer25
			// 
			// 
			// 
			// 
			this.itemContainer25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer25.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer25.Name = "itemContainer25";
			this.itemContainer25.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.waveformTimeIntervalLb,
            this.autoRefreshWaveformIntervalCB});
			// 
			// 
			// 
			this.itemContainer25.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// waveformTimeIntervalLb
			// 
			this.waveformTimeIntervalLb.Name = "waveformTimeIntervalLb";
			this.waveformTimeIntervalLb.Text = "Time Interval";
			// 
			// autoRefreshWaveformIntervalCB
			// 
			this.autoRefreshWaveformIntervalCB.Caption = "comboBoxItem1";
			this.autoRefreshWaveformIntervalCB.DropDownHeight = 106;
			this.autoRefreshWaveformIntervalCB.ItemHeight = 17;
			this.autoRefreshWaveformIntervalCB.Name = "autoRefreshWaveformIntervalCB";
			// 
			// autoRefreshWaveformStartStopBtn
			// 
			this.autoRefreshWaveformStartStopBtn.Image = global::EasyScopeX.Properties.Resources.Start;
			this.autoRefreshWaveformStartStopBtn.Name = "autoRefreshWaveformStartStopBtn";
			this.autoRefreshWaveformStartStopBtn.SubItemsExpandWidth = 14;
			// 
			// ribbonPanel2
			// 
			this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// 
			// 
			this.ribbonPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonPanel2.Controls.Add(this.encodingRibbonBar);
			this.ribbonPanel2.Controls.Add(this.commandRibbonBar);
			this.ribbonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ribbonPanel2.Location = new System.Drawing.Point(0, 58);
			this.ribbonPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ribbonPanel2.Name = "ribbonPanel2";
			this.ribbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 4);
			this.ribbonPanel2.Size = new System.Drawing.Size(1158, 100);
			this.ribbonPanel2.TabIndex = 2;
			this.ribbonPanel2.Visible = false;

			// 
			// encodingRibbonBar
			// 
			this.encodingRibbonBar.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.encodingRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.encodingRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.encodingRibbonBar.ContainerControlProcessDialogKey = true;
			this.encodingRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.encodingRibbonBar.DragDropSupport = true;
			this.encodingRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer7});
			this.encodingRibbonBar.Location = new System.Drawing.Point(289, 0);
			this.encodingRibbonBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.encodingRibbonBar.Name = "encodingRibbonBar";
			this.encodingRibbonBar.Size = new System.Drawing.Size(97, 96);
			this.encodingRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.encodingRibbonBar.TabIndex = 1;
			this.encodingRibbonBar.Text = "Encoding";
			// 
			// 
			// 
			this.encodingRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.encodingRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer7
			// 
			// 
			// 
			// 
			this.itemContainer7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer7.ItemSpacing = 5;
			this.itemContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer7.Name = "itemContainer7";
			this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.sendCmdAsciiEncodeRb,
            this.sendCmdHexEncodeRb});
			// 
			// 
			// 
			this.itemContainer7.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer7.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// 
			// sendCmdAsciiEncodeRb
			// 
			this.sendCmdAsciiEncodeRb.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.sendCmdAsciiEncodeRb.Checked = true;
			this.sendCmdAsciiEncodeRb.CheckState = System.Windows.Forms.CheckState.Checked;
			this.sendCmdAsciiEncodeRb.Name = "sendCmdAsciiEncodeRb";
			this.sendCmdAsciiEncodeRb.Text = "ASCII";
			// 
			// sendCmdHexEncodeRb
			// 
			this.sendCmdHexEncodeRb.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
			this.sendCmdHexEncodeRb.Name = "sendCmdHexEncodeRb";
			this.sendCmdHexEncodeRb.Text = "HEX";
			// 
			// commandRibbonBar
			// 
			this.commandRibbonBar.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.commandRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.commandRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.commandRibbonBar.ContainerControlProcessDialogKey = true;
			this.commandRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.commandRibbonBar.DragDropSupport = true;
			this.commandRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.selectCmdLb,
            this.itemContainer24});
			this.commandRibbonBar.Location = new System.Drawing.Point(3, 0);
			this.commandRibbonBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.commandRibbonBar.Name = "commandRibbonBar";
			this.commandRibbonBar.Size = new System.Drawing.Size(286, 96);
			this.commandRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.commandRibbonBar.TabIndex = 0;
			this.commandRibbonBar.Text = "Command";
			// 
			// 
			// 
			this.commandRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.commandRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// selectCmdLb
			// 
			this.selectCmdLb.Name = "selectCmdLb";
			this.selectCmdLb.Text = "Select or Enter Command";
			// 
			// itemContainer24
			// 
			// 
			// 
			// 
			this.itemContainer24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer24.Name = "itemContainer24";
			this.itemContainer24.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.scpiCmdCB});
			// 
			// 
			// 
			this.itemContainer24.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer24.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
			// 
			// scpiCmdCB
			// 
			this.scpiCmdCB.ComboWidth = 100;
			this.scpiCmdCB.DropDownHeight = 106;
			this.scpiCmdCB.ItemHeight = 17;
			this.scpiCmdCB.Items.AddRange(new object[] {
            this.comboItem7,
            this.comboItem8,
            this.comboItem9});
			this.scpiCmdCB.Name = "scpiCmdCB";
			this.scpiCmdCB.Tag = "0";
			// 
			// comboItem7
			// 
			this.comboItem7.Text = "*IDN?";
			// 
			// comboItem8
			// 
			this.comboItem8.Text = "*OPC?";
			// 
			// comboItem9
			// 
			this.comboItem9.Text = "*RST";
			// 
			// ribbonPanel6
			// 
			this.ribbonPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// 
			// 
			this.ribbonPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonPanel6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonPanel6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonPanel6.Controls.Add(this.configurationRibbonBar);
			this.ribbonPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ribbonPanel6.Location = new System.Drawing.Point(0, 0);
			this.ribbonPanel6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ribbonPanel6.Name = "ribbonPanel6";
			this.ribbonPanel6.Padding = new System.Windows.Forms.Padding(3, 0, 3, 4);
			this.ribbonPanel6.Size = new System.Drawing.Size(1158, 158);
			this.ribbonPanel6.TabIndex = 6;
			this.ribbonPanel6.Visible = false;
			// 
			// configurationRibbonBar
			// 
			this.configurationRibbonBar.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.configurationRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.configurationRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.configurationRibbonBar.ContainerControlProcessDialogKey = true;
			this.configurationRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.configurationRibbonBar.DragDropSupport = true;
			this.configurationRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.uploadCfgBtn,
            this.downloadCfgBtn,
            this.browseCfgFileBtn,
            this.browseCfgFolderBtn,
            this.clearCfgListBtn});
			this.configurationRibbonBar.Location = new System.Drawing.Point(3, 0);
			this.configurationRibbonBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.configurationRibbonBar.Name = "configurationRibbonBar";
			this.configurationRibbonBar.Size = new System.Drawing.Size(568, 154);
			this.configurationRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.configurationRibbonBar.TabIndex = 0;
			this.configurationRibbonBar.Text = "Configuration";
			// 
			// 
			// 
			this.configurationRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.configurationRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// uploadCfgBtn
			// 
			this.uploadCfgBtn.Name = "uploadCfgBtn";
			this.uploadCfgBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.uploadCfgBtn.SubItemsExpandWidth = 14;
			this.uploadCfgBtn.Text = "Upload Config to Scope";
			// 
			// downloadCfgBtn
			// 
			this.downloadCfgBtn.Name = "downloadCfgBtn";
			this.downloadCfgBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.downloadCfgBtn.SubItemsExpandWidth = 14;
			this.downloadCfgBtn.Text = "Save Config";
			// 
			// browseCfgFileBtn
			// 
			this.browseCfgFileBtn.Name = "browseCfgFileBtn";
			this.browseCfgFileBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.browseCfgFileBtn.SubItemsExpandWidth = 14;
			this.browseCfgFileBtn.Text = "Browse File";
			// 
			// browseCfgFolderBtn
			// 
			this.browseCfgFolderBtn.Name = "browseCfgFolderBtn";
			this.browseCfgFolderBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.browseCfgFolderBtn.SubItemsExpandWidth = 14;
			this.browseCfgFolderBtn.Text = "Browse Folder";
			// 
			// clearCfgListBtn
			// 
			this.clearCfgListBtn.Name = "clearCfgListBtn";
			this.clearCfgListBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.clearCfgListBtn.SubItemsExpandWidth = 14;
			this.clearCfgListBtn.Text = "Clear List";
			// 
			// ribbonPanel4
			// 
			this.ribbonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// 
			// 
			this.ribbonPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.ribbonPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ribbonPanel4.Controls.Add(this.capturePrintRibbonBar);
			this.ribbonPanel4.Controls.Add(this.captureSaveRibbonBar);
			this.ribbonPanel4.Controls.Add(this.screenRefreshRibbonBar);
			this.ribbonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ribbonPanel4.Location = new System.Drawing.Point(0, 58);
			this.ribbonPanel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ribbonPanel4.Name = "ribbonPanel4";
			this.ribbonPanel4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 4);
			this.ribbonPanel4.Size = new System.Drawing.Size(1158, 100);
			this.ribbonPanel4.TabIndex = 4;
			this.ribbonPanel4.Visible = false;
			// 
			// capturePrintRibbonBar
			// 
			this.capturePrintRibbonBar.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.capturePrintRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.capturePrintRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.capturePrintRibbonBar.ContainerControlProcessDialogKey = true;
			this.capturePrintRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.capturePrintRibbonBar.DragDropSupport = true;
			this.capturePrintRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.printPreviewCaptureBtn,
            this.printCaptureBtn});
			this.capturePrintRibbonBar.Location = new System.Drawing.Point(329, 0);
			this.capturePrintRibbonBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.capturePrintRibbonBar.Name = "capturePrintRibbonBar";
			this.capturePrintRibbonBar.Size = new System.Drawing.Size(160, 96);
			this.capturePrintRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.capturePrintRibbonBar.TabIndex = 3;
			this.capturePrintRibbonBar.Text = "Print ";
			// 
			// 
			// 
			this.capturePrintRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.capturePrintRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// printPreviewCaptureBtn
			// 
			this.printPreviewCaptureBtn.Name = "printPreviewCaptureBtn";
			this.printPreviewCaptureBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.printPreviewCaptureBtn.SubItemsExpandWidth = 14;
			this.printPreviewCaptureBtn.Text = "Print Preview";
			// 
			// printCaptureBtn
			// 
			this.printCaptureBtn.Name = "printCaptureBtn";
			this.printCaptureBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.printCaptureBtn.SubItemsExpandWidth = 14;
			this.printCaptureBtn.Text = "Print ";
			// 
			// captureSaveRibbonBar
			// 
			this.captureSaveRibbonBar.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.captureSaveRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.captureSaveRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.captureSaveRibbonBar.ContainerControlProcessDialogKey = true;
			this.captureSaveRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.captureSaveRibbonBar.DragDropSupport = true;
			this.captureSaveRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.saveCaptureBtn,
            this.copyCaptureBtn});
			this.captureSaveRibbonBar.Location = new System.Drawing.Point(220, 0);
			this.captureSaveRibbonBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.captureSaveRibbonBar.Name = "captureSaveRibbonBar";
			this.captureSaveRibbonBar.Size = new System.Drawing.Size(109, 96);
			this.captureSaveRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.captureSaveRibbonBar.TabIndex = 2;
			this.captureSaveRibbonBar.Text = "Save";
			// 
			// 
			// 
			this.captureSaveRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.captureSaveRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// saveCaptureBtn
			// 
			this.saveCaptureBtn.Name = "saveCaptureBtn";
			this.saveCaptureBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.saveCaptureBtn.SubItemsExpandWidth = 14;
			this.saveCaptureBtn.Text = "Save";
			// 
			// copyCaptureBtn
			// 
			this.copyCaptureBtn.Name = "copyCaptureBtn";
			this.copyCaptureBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.copyCaptureBtn.SubItemsExpandWidth = 14;
			this.copyCaptureBtn.Text = "Copy";
			// 
			// screenRefreshRibbonBar
			// 
			this.screenRefreshRibbonBar.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.screenRefreshRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.screenRefreshRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.screenRefreshRibbonBar.ContainerControlProcessDialogKey = true;
			this.screenRefreshRibbonBar.Dock = System.Windows.Forms.DockStyle.Left;
			this.screenRefreshRibbonBar.DragDropSupport = true;
			this.screenRefreshRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.screenRefreshBtn,
            this.itemContainer26});
			this.screenRefreshRibbonBar.Location = new System.Drawing.Point(3, 0);
			this.screenRefreshRibbonBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.screenRefreshRibbonBar.Name = "screenRefreshRibbonBar";
			this.screenRefreshRibbonBar.Size = new System.Drawing.Size(217, 96);
			this.screenRefreshRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.screenRefreshRibbonBar.TabIndex = 0;
			this.screenRefreshRibbonBar.Text = "Refresh";
			// 
			// 
			// 
			this.screenRefreshRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.screenRefreshRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// screenRefreshBtn
			// 
			this.screenRefreshBtn.Name = "screenRefreshBtn";
			this.screenRefreshBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.screenRefreshBtn.SubItemsExpandWidth = 14;
			this.screenRefreshBtn.Text = "Refresh";
			// 
			// itemContainer26
			// 
			// 
			// 
			// 
			this.itemContainer26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer26.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer26.Name = "itemContainer26";
			this.itemContainer26.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.captureAutoRefreshLb,
            this.itemContainer27});
			// 
			// 
			// 
			this.itemContainer26.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// captureAutoRefreshLb
			// 
			this.captureAutoRefreshLb.Name = "captureAutoRefreshLb";
			this.captureAutoRefreshLb.Text = "Auto Refresh";
			this.captureAutoRefreshLb.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// itemContainer27
			// 
			// 
			// 
			// 
			this.itemContainer27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer27.Name = "itemContainer27";
			this.itemContainer27.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer4,
            this.autoCaptureStartStopBtn});
			// 
			// 
			// 
			this.itemContainer27.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// itemContainer4
			// 
			// 
			// 
			// 
			this.itemContainer4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer4.ItemSpacing = 6;
			this.itemContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer4.Name = "itemContainer4";
			this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.captureTimeIntervalLb,
            this.captureIntervalCB});
			// 
			// 
			// 
			this.itemContainer4.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// captureTimeIntervalLb
			// 
			this.captureTimeIntervalLb.Name = "captureTimeIntervalLb";
			this.captureTimeIntervalLb.PaddingTop = 5;
			this.captureTimeIntervalLb.Text = "Time Interval";
			// 
			// captureIntervalCB
			// 
			this.captureIntervalCB.Caption = "comboBoxItem1";
			this.captureIntervalCB.ComboWidth = 100;
			this.captureIntervalCB.DropDownHeight = 106;
			this.captureIntervalCB.ItemHeight = 17;
			this.captureIntervalCB.Name = "captureIntervalCB";
			// 
			// autoCaptureStartStopBtn
			// 
			this.autoCaptureStartStopBtn.Image = global::EasyScopeX.Properties.Resources.Start;
			this.autoCaptureStartStopBtn.Name = "autoCaptureStartStopBtn";
			this.autoCaptureStartStopBtn.SubItemsExpandWidth = 14;
			// 
			// scopeRibbonTabItem
			// 
			this.scopeRibbonTabItem.Checked = true;
			this.scopeRibbonTabItem.ImagePaddingHorizontal = 4;
			this.scopeRibbonTabItem.ImagePaddingVertical = 3;
			this.scopeRibbonTabItem.Name = "scopeRibbonTabItem";
			this.scopeRibbonTabItem.Panel = this.ribbonPanel1;
			this.scopeRibbonTabItem.Text = "Scope";
			// 
			// sendCmdRibbonTabItem
			// 
			this.sendCmdRibbonTabItem.Name = "sendCmdRibbonTabItem";
			this.sendCmdRibbonTabItem.Panel = this.ribbonPanel2;
			this.sendCmdRibbonTabItem.Text = "Send Commands";
			// 
			// waveformRibbonTabItem
			// 
			this.waveformRibbonTabItem.Name = "waveformRibbonTabItem";
			this.waveformRibbonTabItem.Panel = this.ribbonPanel3;
			this.waveformRibbonTabItem.Text = "Waveform";
			// 
			// captureRibbonTabItem
			// 
			this.captureRibbonTabItem.Name = "captureRibbonTabItem";
			this.captureRibbonTabItem.Panel = this.ribbonPanel4;
			this.captureRibbonTabItem.Text = "Screen Capture";
			// 
			// scpCfgRibbonTabItem
			// 
			this.scpCfgRibbonTabItem.Name = "scpCfgRibbonTabItem";
			this.scpCfgRibbonTabItem.Panel = this.ribbonPanel6;
			this.scpCfgRibbonTabItem.Text = "Scope Configuration";
			// 
			// localizeBtn
			// 
			this.localizeBtn.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.localizeBtn.Name = "localizeBtn";
			this.localizeBtn.Text = "Language";
			// 
			// aboutBtn
			// 
			this.aboutBtn.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.aboutBtn.Name = "aboutBtn";
			this.aboutBtn.PopupWidth = 50;
			this.aboutBtn.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(10);
			this.aboutBtn.Text = "About";
			// 
			// helpBtn
			// 
			this.helpBtn.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.helpBtn.Name = "helpBtn";
			this.helpBtn.Text = "Help";
			// 
			// comboItem14
			// 
			this.comboItem14.Text = "1 Second";
			// 
			// comboItem15
			// 
			this.comboItem15.Text = "2 Second";
			// 
			// comboItem16
			// 
			this.comboItem16.Text = "5 Second";
			// 
			// comboItem17
			// 
			this.comboItem17.Text = "10 Second";
			// 
			// buttonItem28
			// 
			this.buttonItem28.Name = "buttonItem28";
			// 
			// dotNetBarManager1
			// 
			this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
			this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
			this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
			this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
			this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
			this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
			this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
			this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
			this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
			this.dotNetBarManager1.BottomDockSite = this.dockSite4;
			this.dotNetBarManager1.EnableFullSizeDock = false;
			this.dotNetBarManager1.LeftDockSite = this.dockSite1;
			this.dotNetBarManager1.ParentForm = this;
			this.dotNetBarManager1.RightDockSite = this.dockSite2;
			this.dotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.dotNetBarManager1.ToolbarBottomDockSite = this.dockSite8;
			this.dotNetBarManager1.ToolbarLeftDockSite = this.dockSite5;
			this.dotNetBarManager1.ToolbarRightDockSite = this.dockSite6;
			this.dotNetBarManager1.ToolbarTopDockSite = this.dockSite7;
			this.dotNetBarManager1.TopDockSite = this.dockSite3;
			// 
			// dockSite4
			// 
			this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.dockSite4.Location = new System.Drawing.Point(5, 667);
			this.dockSite4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dockSite4.Name = "dockSite4";
			this.dockSite4.Size = new System.Drawing.Size(1158, 0);
			this.dockSite4.TabIndex = 4;
			this.dockSite4.TabStop = false;
			// 
			// dockSite1
			// 
			this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite1.Controls.Add(this.scpExplorerBar);
			this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
			this.dockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.scpExplorerBar, 247, 506)}, DevComponents.DotNetBar.eOrientation.Horizontal);
			this.dockSite1.Location = new System.Drawing.Point(5, 161);
			this.dockSite1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dockSite1.Name = "dockSite1";
			this.dockSite1.Size = new System.Drawing.Size(250, 506);
			this.dockSite1.TabIndex = 1;
			this.dockSite1.TabStop = false;
			// 
			// scpExplorerBar
			// 
			this.scpExplorerBar.AccessibleDescription = "DotNetBar Bar (scpExplorerBar)";
			this.scpExplorerBar.AccessibleName = "DotNetBar Bar";
			this.scpExplorerBar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.scpExplorerBar.AutoSyncBarCaption = true;
			this.scpExplorerBar.CanCustomize = false;
			this.scpExplorerBar.CloseSingleTab = true;
			this.scpExplorerBar.Controls.Add(this.panelDockContainer1);
			this.scpExplorerBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
			this.scpExplorerBar.IsMaximized = false;
			this.scpExplorerBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem1});
			this.scpExplorerBar.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
			this.scpExplorerBar.Location = new System.Drawing.Point(0, 0);
			this.scpExplorerBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.scpExplorerBar.Name = "scpExplorerBar";
			this.scpExplorerBar.Size = new System.Drawing.Size(247, 506);
			this.scpExplorerBar.Stretch = true;
			this.scpExplorerBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.scpExplorerBar.TabIndex = 0;
			this.scpExplorerBar.TabStop = false;
			this.scpExplorerBar.Text = "Scope Explorer";
			// 
			// panelDockContainer1
			// 
			// 
			// 
			// 
			this.panelDockContainer1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelDockContainer1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.panelDockContainer1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.panelDockContainer1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelDockContainer1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.panelDockContainer1.Style.GradientAngle = 90;
			this.panelDockContainer1.Controls.Add(this.scopeExplorerCtrl1);
			this.panelDockContainer1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelDockContainer1.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelDockContainer1.Location = new System.Drawing.Point(3, 23);
			this.panelDockContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelDockContainer1.Name = "panelDockContainer1";
			this.panelDockContainer1.Size = new System.Drawing.Size(241, 480);
			this.panelDockContainer1.TabIndex = 0;
			// 
			// scopeExplorerCtrl1
			// 
			this.scopeExplorerCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scopeExplorerCtrl1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
		    this.scopeExplorerCtrl1.m_selectedId = null;
			this.scopeExplorerCtrl1.Location = new System.Drawing.Point(0, 0);
			this.scopeExplorerCtrl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.scopeExplorerCtrl1.Name = "scopeExplorerCtrl1";
			this.scopeExplorerCtrl1.Size = new System.Drawing.Size(241, 480);
			this.scopeExplorerCtrl1.TabIndex = 0;
			// 
			// dockContainerItem1
			// 
			this.dockContainerItem1.Control = this.panelDockContainer1;
			this.dockContainerItem1.Name = "dockContainerItem1";
			this.dockContainerItem1.Text = "Scope Explorer";
			// 
			// dockSite2
			// 
			this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite2.Controls.Add(this.waveformPropertiesBar);
			this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
			this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.waveformPropertiesBar, 247, 506)}, DevComponents.DotNetBar.eOrientation.Horizontal);
			this.dockSite2.Location = new System.Drawing.Point(913, 161);
			this.dockSite2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dockSite2.Name = "dockSite2";
			this.dockSite2.Size = new System.Drawing.Size(250, 506);
			this.dockSite2.TabIndex = 2;
			this.dockSite2.TabStop = false;
			// 
			// waveformPropertiesBar
			// 
			this.waveformPropertiesBar.AccessibleDescription = "DotNetBar Bar (waveformPropertiesBar)";
			this.waveformPropertiesBar.AccessibleName = "DotNetBar Bar";
			this.waveformPropertiesBar.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.waveformPropertiesBar.AutoHide = true;
			this.waveformPropertiesBar.AutoSyncBarCaption = true;
			this.waveformPropertiesBar.CanCustomize = false;
			this.waveformPropertiesBar.CloseSingleTab = true;
			this.waveformPropertiesBar.Controls.Add(this.panelDockContainer2);
			this.waveformPropertiesBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
			this.waveformPropertiesBar.IsMaximized = false;
			this.waveformPropertiesBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem4});
			this.waveformPropertiesBar.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
			this.waveformPropertiesBar.Location = new System.Drawing.Point(3, 0);
			this.waveformPropertiesBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.waveformPropertiesBar.Name = "waveformPropertiesBar";
			this.waveformPropertiesBar.Size = new System.Drawing.Size(247, 506);
			this.waveformPropertiesBar.Stretch = true;
			this.waveformPropertiesBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.waveformPropertiesBar.TabIndex = 0;
			this.waveformPropertiesBar.TabStop = false;
			this.waveformPropertiesBar.Text = "Trace Properties";
			// 
			// panelDockContainer2
			// 
			// 
			// 
			// 
			this.panelDockContainer2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelDockContainer2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.panelDockContainer2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.panelDockContainer2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panelDockContainer2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.panelDockContainer2.Style.GradientAngle = 90;
			this.panelDockContainer2.Controls.Add(this.scopePropertyCtrl1);
			this.panelDockContainer2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelDockContainer2.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelDockContainer2.Location = new System.Drawing.Point(3, 23);
			this.panelDockContainer2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelDockContainer2.Name = "panelDockContainer2";
			this.panelDockContainer2.Size = new System.Drawing.Size(241, 480);
			this.panelDockContainer2.TabIndex = 0;
			// 
			// scopePropertyCtrl1
			// 
			this.scopePropertyCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scopePropertyCtrl1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.scopePropertyCtrl1.Location = new System.Drawing.Point(0, 0);
			this.scopePropertyCtrl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.scopePropertyCtrl1.Name = "scopePropertyCtrl1";
			this.scopePropertyCtrl1.Size = new System.Drawing.Size(241, 480);
			this.scopePropertyCtrl1.TabIndex = 0;
			// 
			// dockContainerItem4
			// 
			this.dockContainerItem4.Control = this.panelDockContainer2;
			this.dockContainerItem4.Name = "dockContainerItem4";
			this.dockContainerItem4.Text = "Trace Properties";
			// 
			// dockSite8
			// 
			this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dockSite8.Location = new System.Drawing.Point(5, 667);
			this.dockSite8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dockSite8.Name = "dockSite8";
			this.dockSite8.Size = new System.Drawing.Size(1158, 0);
			this.dockSite8.TabIndex = 8;
			this.dockSite8.TabStop = false;
			// 
			// dockSite5
			// 
			this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
			this.dockSite5.Location = new System.Drawing.Point(5, 1);
			this.dockSite5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dockSite5.Name = "dockSite5";
			this.dockSite5.Size = new System.Drawing.Size(0, 666);
			this.dockSite5.TabIndex = 5;
			this.dockSite5.TabStop = false;
			// 
			// dockSite6
			// 
			this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
			this.dockSite6.Location = new System.Drawing.Point(1163, 1);
			this.dockSite6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dockSite6.Name = "dockSite6";
			this.dockSite6.Size = new System.Drawing.Size(0, 666);
			this.dockSite6.TabIndex = 6;
			this.dockSite6.TabStop = false;
			// 
			// dockSite7
			// 
			this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
			this.dockSite7.Location = new System.Drawing.Point(5, 1);
			this.dockSite7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dockSite7.Name = "dockSite7";
			this.dockSite7.Size = new System.Drawing.Size(1158, 0);
			this.dockSite7.TabIndex = 7;
			this.dockSite7.TabStop = false;
			// 
			// dockSite3
			// 
			this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
			this.dockSite3.Location = new System.Drawing.Point(5, 1);
			this.dockSite3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dockSite3.Name = "dockSite3";
			this.dockSite3.Size = new System.Drawing.Size(1158, 0);
			this.dockSite3.TabIndex = 3;
			this.dockSite3.TabStop = false;
			// 
			// dockContainerItem2
			// 
			this.dockContainerItem2.Name = "dockContainerItem2";
			this.dockContainerItem2.Text = "dockContainerItem2";
			// 
			// comboItem1
			// 
			this.comboItem1.Text = "comboItem1";
			// 
			// comboItem2
			// 
			this.comboItem2.Text = "comboItem2";
			// 
			// comboItem3
			// 
			this.comboItem3.Text = "comboItem3";
			// 
			// comboItem4
			// 
			this.comboItem4.Text = "comboItem4";
			// 
			// comboItem5
			// 
			this.comboItem5.Text = "comboItem5";
			// 
			// comboItem6
			// 
			this.comboItem6.Text = "comboItem6";
			// 
			// dockContainerItem3
			// 
			this.dockContainerItem3.Name = "dockContainerItem3";
			this.dockContainerItem3.Text = "dockContainerItem3";
			// 
			// dockSite9
			// 
			this.dockSite9.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
			this.dockSite9.Controls.Add(this.bar2);
			this.dockSite9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dockSite9.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.bar2, 658, 506)}, DevComponents.DotNetBar.eOrientation.Horizontal);
			this.dockSite9.Location = new System.Drawing.Point(255, 161);
			this.dockSite9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.dockSite9.Name = "dockSite9";
			this.dockSite9.Size = new System.Drawing.Size(658, 506);
			this.dockSite9.TabIndex = 9;
			this.dockSite9.TabStop = false;
			// 
			// bar2
			// 
			this.bar2.AccessibleDescription = "DotNetBar Bar (bar2)";
			this.bar2.AccessibleName = "DotNetBar Bar";
			this.bar2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.bar2.AlwaysDisplayDockTab = true;
			this.bar2.CanCustomize = false;
			this.bar2.CanDockBottom = false;
			this.bar2.CanDockDocument = true;
			this.bar2.CanDockLeft = false;
			this.bar2.CanDockRight = false;
			this.bar2.CanDockTop = false;
			this.bar2.CanHide = true;
			this.bar2.CanUndock = false;
			this.bar2.Controls.Add(this.mainTab);
			this.bar2.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
			this.bar2.IsMaximized = false;
			this.bar2.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
			this.bar2.Location = new System.Drawing.Point(0, 0);
			this.bar2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.bar2.Name = "bar2";
			this.bar2.Size = new System.Drawing.Size(658, 506);
			this.bar2.Stretch = true;
			this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.bar2.TabIndex = 0;
			this.bar2.TabNavigation = true;
			this.bar2.TabStop = false;
			// 
			// mainTab
			// 
			this.mainTab.Controls.Add(this.sendCmdTabPage);
			this.mainTab.Controls.Add(this.waveformTabPage);
			this.mainTab.Controls.Add(this.captureTabPage);
			this.mainTab.Controls.Add(this.scpCfgTabPage);
			this.mainTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainTab.Location = new System.Drawing.Point(0, 0);
			this.mainTab.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.mainTab.Name = "mainTab";
			this.mainTab.SelectedIndex = 0;
			this.mainTab.Size = new System.Drawing.Size(658, 506);
			this.mainTab.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.mainTab.TabIndex = 1;
			// 
			// sendCmdTabPage
			// 
			this.sendCmdTabPage.Controls.Add(this.sendCmdCtrl1);
			this.sendCmdTabPage.Location = new System.Drawing.Point(4, 26);
			this.sendCmdTabPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.sendCmdTabPage.Name = "sendCmdTabPage";
			this.sendCmdTabPage.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.sendCmdTabPage.Size = new System.Drawing.Size(650, 476);
			this.sendCmdTabPage.TabIndex = 0;
			this.sendCmdTabPage.Text = "Send Commands";
			this.sendCmdTabPage.UseVisualStyleBackColor = true;
			// 
			// sendCmdCtrl1
			// 
			this.sendCmdCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sendCmdCtrl1.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
			this.sendCmdCtrl1.Location = new System.Drawing.Point(3, 4);
			this.sendCmdCtrl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.sendCmdCtrl1.Name = "sendCmdCtrl1";
			this.sendCmdCtrl1.Size = new System.Drawing.Size(644, 468);
			this.sendCmdCtrl1.TabIndex = 0;
			// 
			// waveformTabPage
			// 
			this.waveformTabPage.Controls.Add(this.wGraphCtrl);
			this.waveformTabPage.Controls.Add(this.waveMeasSplitter);
			this.waveformTabPage.Controls.Add(this.waveformMeasPanel);
			this.waveformTabPage.Location = new System.Drawing.Point(4, 26);
			this.waveformTabPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.waveformTabPage.Name = "waveformTabPage";
			this.waveformTabPage.Size = new System.Drawing.Size(650, 476);
			this.waveformTabPage.TabIndex = 1;
			this.waveformTabPage.Text = "Wave Trace";
			this.waveformTabPage.UseVisualStyleBackColor = true;
			// 
			// wGraphCtrl
			// 
			this.wGraphCtrl.Ch1FixedYAxis = false;
			this.wGraphCtrl.Ch1Visible = false;
			this.wGraphCtrl.Ch2FixedYAxis = false;
			this.wGraphCtrl.Ch2Visible = false;
			this.wGraphCtrl.Ch3FixedYAxis = false;
			this.wGraphCtrl.Ch3Visible = false;
			this.wGraphCtrl.Ch4FixedYAxis = false;
			this.wGraphCtrl.Ch4Visible = false;
			this.wGraphCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wGraphCtrl.EnableCursorX = false;
			this.wGraphCtrl.EnableCursorY = false;
			this.wGraphCtrl.EnableHorizontalPan = false;
			this.wGraphCtrl.EnableHorizontalZoom = false;
			this.wGraphCtrl.EnableVerticalPan = false;
			this.wGraphCtrl.EnableVerticalZoom = false;
			this.wGraphCtrl.IsLockCursorX = false;
			this.wGraphCtrl.IsLockCursorY = false;
			this.wGraphCtrl.IsShowContextMenu = true;
			this.wGraphCtrl.Location = new System.Drawing.Point(0, 0);
			this.wGraphCtrl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wGraphCtrl.Name = "wGraphCtrl";
			this.wGraphCtrl.SelectedCursorsCh = EasyScopeX.ScpCh.CH1;
			this.wGraphCtrl.Size = new System.Drawing.Size(650, 366);
			this.wGraphCtrl.TabIndex = 1;
			// 
			// waveMeasSplitter
			// 
			this.waveMeasSplitter.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
			this.waveMeasSplitter.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.waveMeasSplitter.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.waveMeasSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.waveMeasSplitter.ExpandableControl = this.waveformMeasPanel;
			this.waveMeasSplitter.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
			this.waveMeasSplitter.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.waveMeasSplitter.ExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.waveMeasSplitter.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.waveMeasSplitter.GripDarkColor = System.Drawing.SystemColors.ControlText;
			this.waveMeasSplitter.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.waveMeasSplitter.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
			this.waveMeasSplitter.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.waveMeasSplitter.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(142)))), ((int)(((byte)(75)))));
			this.waveMeasSplitter.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(139)))));
			this.waveMeasSplitter.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.waveMeasSplitter.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.waveMeasSplitter.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
			this.waveMeasSplitter.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.waveMeasSplitter.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
			this.waveMeasSplitter.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.waveMeasSplitter.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
			this.waveMeasSplitter.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.waveMeasSplitter.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
			this.waveMeasSplitter.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.waveMeasSplitter.Location = new System.Drawing.Point(0, 366);
			this.waveMeasSplitter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.waveMeasSplitter.Name = "waveMeasSplitter";
			this.waveMeasSplitter.Size = new System.Drawing.Size(650, 4);
			this.waveMeasSplitter.TabIndex = 2;
			this.waveMeasSplitter.TabStop = false;
			// 
			// waveformMeasPanel
			// 
			this.waveformMeasPanel.Controls.Add(this.measureViewCtrl1);
			this.waveformMeasPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.waveformMeasPanel.Location = new System.Drawing.Point(0, 370);
			this.waveformMeasPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.waveformMeasPanel.Name = "waveformMeasPanel";
			this.waveformMeasPanel.Size = new System.Drawing.Size(650, 106);
			this.waveformMeasPanel.TabIndex = 3;
			// 
			// measureViewCtrl1
			// 
			this.measureViewCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.measureViewCtrl1.ForeColor = System.Drawing.Color.Black;
			this.measureViewCtrl1.Location = new System.Drawing.Point(0, 0);
			this.measureViewCtrl1.Margin = new System.Windows.Forms.Padding(3, 16, 3, 16);
			this.measureViewCtrl1.Name = "measureViewCtrl1";
			this.measureViewCtrl1.Size = new System.Drawing.Size(650, 106);
			this.measureViewCtrl1.TabIndex = 0;
			// 
			// captureTabPage
			// 
			this.captureTabPage.Controls.Add(this.sdsScreenCtrl1);
			this.captureTabPage.Location = new System.Drawing.Point(4, 22);
			this.captureTabPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.captureTabPage.Name = "captureTabPage";
			this.captureTabPage.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.captureTabPage.Size = new System.Drawing.Size(650, 480);
			this.captureTabPage.TabIndex = 2;
			this.captureTabPage.Text = "Screen Capture";
			this.captureTabPage.UseVisualStyleBackColor = true;
			// 
			// sdsScreenCtrl1
			// 
			this.sdsScreenCtrl1.BackColor = System.Drawing.Color.White;
			this.sdsScreenCtrl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.sdsScreenCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sdsScreenCtrl1.EnableZoom = false;
			this.sdsScreenCtrl1.IsShowAutoRefreshMenu = false;
			this.sdsScreenCtrl1.IsShowContextMenu = true;
			this.sdsScreenCtrl1.Location = new System.Drawing.Point(3, 4);
			this.sdsScreenCtrl1.Margin = new System.Windows.Forms.Padding(3, 16, 3, 16);
			this.sdsScreenCtrl1.Name = "sdsScreenCtrl1";
			this.sdsScreenCtrl1.OriginalHeight = 480D;
			this.sdsScreenCtrl1.OriginalWidth = 800D;
			this.sdsScreenCtrl1.Size = new System.Drawing.Size(644, 472);
			this.sdsScreenCtrl1.TabIndex = 0;
			// 
			// scpCfgTabPage
			// 
			this.scpCfgTabPage.Controls.Add(this.splitContainer4);
			this.scpCfgTabPage.Location = new System.Drawing.Point(4, 22);
			this.scpCfgTabPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.scpCfgTabPage.Name = "scpCfgTabPage";
			this.scpCfgTabPage.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.scpCfgTabPage.Size = new System.Drawing.Size(650, 480);
			this.scpCfgTabPage.TabIndex = 3;
			this.scpCfgTabPage.Text = "Configuration Files List";
			this.scpCfgTabPage.UseVisualStyleBackColor = true;
			// 
			// splitContainer4
			// 
			this.splitContainer4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer4.Location = new System.Drawing.Point(3, 4);
			this.splitContainer4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.splitContainer4.Name = "splitContainer4";
			// 
			// splitContainer4.Panel1
			// 
			this.splitContainer4.Panel1.Controls.Add(this.scpCfgListView);
			this.splitContainer4.Panel1.Controls.Add(this.richTextBox3);
			// 
			// splitContainer4.Panel2
			// 
			this.splitContainer4.Panel2.Controls.Add(this.richTextBox4);
			this.splitContainer4.Size = new System.Drawing.Size(644, 472);
			this.splitContainer4.SplitterDistance = 379;
			this.splitContainer4.SplitterWidth = 6;
			this.splitContainer4.TabIndex = 1;
			// 
			// scpCfgListView
			// 
			// 
			// 
			// 
			this.scpCfgListView.Border.Class = "ListViewBorder";
			this.scpCfgListView.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.scpCfgListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.scpCfgListFileNameColHeader,
            this.scpCfgListDateColHeader,
            this.scpCfgListPathColHeader});
			this.scpCfgListView.DisabledBackColor = System.Drawing.Color.Empty;
			this.scpCfgListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scpCfgListView.FullRowSelect = true;
			this.scpCfgListView.Location = new System.Drawing.Point(0, 0);
			this.scpCfgListView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.scpCfgListView.MultiSelect = false;
			this.scpCfgListView.Name = "scpCfgListView";
			this.scpCfgListView.Size = new System.Drawing.Size(375, 468);
			this.scpCfgListView.TabIndex = 1;
			this.scpCfgListView.UseCompatibleStateImageBehavior = false;
			this.scpCfgListView.View = System.Windows.Forms.View.Details;
			// 
			// scpCfgListFileNameColHeader
			// 
			this.scpCfgListFileNameColHeader.Text = "File Name";
		    this.scpCfgListFileNameColHeader.Width = 120;
			// 
			// scpCfgListDateColHeader
			// 
			this.scpCfgListDateColHeader.Text = "Date";
		    this.scpCfgListDateColHeader.Width = 150;
			// 
			// scpCfgListPathColHeader
			// 
			this.scpCfgListPathColHeader.Text = "Path";
		    this.scpCfgListPathColHeader.Width = 220;
			// 
			// richTextBox3
			// 
			this.richTextBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox3.Location = new System.Drawing.Point(0, 0);
			this.richTextBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.richTextBox3.Name = "richTextBox3";
			this.richTextBox3.Size = new System.Drawing.Size(375, 468);
			this.richTextBox3.TabIndex = 0;
			this.richTextBox3.Text = "";
			// 
			// richTextBox4
			// 
			this.richTextBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox4.Location = new System.Drawing.Point(0, 0);
			this.richTextBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.richTextBox4.Name = "richTextBox4";
			this.richTextBox4.Size = new System.Drawing.Size(255, 468);
			this.richTextBox4.TabIndex = 0;
			this.richTextBox4.Text = "";
			// 
			// dockContainerItem6
			// 
			this.dockContainerItem6.Name = "dockContainerItem6";
			this.dockContainerItem6.Text = "dockContainerItem6";
			// 
			// bar4
			// 
			this.bar4.AccessibleDescription = "DotNetBar Bar (bar4)";
			this.bar4.AccessibleName = "DotNetBar Bar";
			this.bar4.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
			this.bar4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bar4.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
			this.bar4.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
			this.bar4.IsMaximized = false;
			this.bar4.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelStatus,
            this.labelPosition,
            this.itemProgressBar});
			this.bar4.Location = new System.Drawing.Point(5, 667);
			this.bar4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.bar4.Name = "bar4";
			this.bar4.Size = new System.Drawing.Size(1158, 23);
			this.bar4.Stretch = true;
			this.bar4.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
			this.bar4.TabIndex = 19;
			this.bar4.TabStop = false;
			this.bar4.Text = "bar4";
			// 
			// labelStatus
			// 
			this.labelStatus.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.PaddingLeft = 5;
			this.labelStatus.PaddingRight = 2;
			this.labelStatus.SingleLineColor = System.Drawing.Color.FromArgb(((int) (((byte) (59)))), ((int) (((byte) (97)))), ((int) (((byte) (156)))));
			this.labelStatus.Stretch = true;
			// 
			// labelPosition
			// 
			this.labelPosition.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.labelPosition.Name = "labelPosition";
			this.labelPosition.PaddingLeft = 2;
			this.labelPosition.PaddingRight = 2;
			this.labelPosition.SingleLineColor = System.Drawing.Color.FromArgb(((int) (((byte) (59)))), ((int) (((byte) (97)))), ((int) (((byte) (156)))));
			this.labelPosition.Width = 100;
			// 
			// itemProgressBar
			// 
			// 
			// 
			// 
			this.itemProgressBar.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemProgressBar.ChunkColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(142)))), ((int)(((byte)(75)))));
			this.itemProgressBar.ChunkColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(139)))));
			this.itemProgressBar.ChunkGradientAngle = 90F;
			this.itemProgressBar.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.itemProgressBar.Name = "itemProgressBar";
			this.itemProgressBar.RecentlyUsed = false;
			this.itemProgressBar.Text = "progressBarItem1";
			// 
			// itemContainer19
			// 
			// 
			// 
			// 
			this.itemContainer19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer19.Name = "itemContainer19";
			this.itemContainer19.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem4,
            this.itemContainer1});
			// 
			// 
			// 
			this.itemContainer19.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// buttonItem4
			// 
			this.buttonItem4.Name = "buttonItem4";
			this.buttonItem4.Text = "Cursors";
			// 
			// itemContainer1
			// 
			// 
			// 
			// 
			this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer1.Name = "itemContainer1";
			this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.checkBoxItem1,
            this.checkBoxItem2});
			// 
			// 
			// 
			this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// checkBoxItem1
			// 
			this.checkBoxItem1.Name = "checkBoxItem1";
			this.checkBoxItem1.Text = "X";
			// 
			// checkBoxItem2
			// 
			this.checkBoxItem2.Name = "checkBoxItem2";
			this.checkBoxItem2.Text = "Y";
			// 
			// MainForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1168, 692);
			this.Controls.Add(this.dockSite9);
			this.Controls.Add(this.dockSite2);
			this.Controls.Add(this.dockSite1);
			this.Controls.Add(this.mainRibbon);
			this.Controls.Add(this.dockSite3);
			this.Controls.Add(this.dockSite4);
			this.Controls.Add(this.dockSite5);
			this.Controls.Add(this.dockSite6);
			this.Controls.Add(this.dockSite7);
			this.Controls.Add(this.dockSite8);
			this.Controls.Add(this.bar4);
			this.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.ForeColor = System.Drawing.Color.SkyBlue;
			this.Icon = global::EasyScopeX.Properties.Resources.EasyScopeXLogo;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "EasyScopeX";
			this.mainRibbon.ResumeLayout(false);
			this.mainRibbon.PerformLayout();
			this.ribbonPanel1.ResumeLayout(false);
			this.ribbonPanel3.ResumeLayout(false);
			this.ribbonPanel2.ResumeLayout(false);
			this.ribbonPanel6.ResumeLayout(false);
			this.ribbonPanel4.ResumeLayout(false);
			this.dockSite1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scpExplorerBar)).EndInit();
			this.scpExplorerBar.ResumeLayout(false);
			this.panelDockContainer1.ResumeLayout(false);
			this.dockSite2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.waveformPropertiesBar)).EndInit();
			this.waveformPropertiesBar.ResumeLayout(false);
			this.panelDockContainer2.ResumeLayout(false);
			this.dockSite9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
			this.bar2.ResumeLayout(false);
			this.mainTab.ResumeLayout(false);
			this.sendCmdTabPage.ResumeLayout(false);
			this.waveformTabPage.ResumeLayout(false);
			this.waveformMeasPanel.ResumeLayout(false);
			this.captureTabPage.ResumeLayout(false);
			this.scpCfgTabPage.ResumeLayout(false);
			this.splitContainer4.Panel1.ResumeLayout(false);
			this.splitContainer4.Panel2.ResumeLayout(false);
			this.splitContainer4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bar4)).EndInit();
			this.ResumeLayout(false);
		}
	
		private DevComponents.DotNetBar.ButtonItem aboutBtn;
		private DevComponents.DotNetBar.ButtonItem addDeviceBtn;
		private DevComponents.DotNetBar.ButtonItem autoCaptureStartStopBtn;
		/// <summary>
		/// Has no items when InitializeComponent finishes.
		/// </summary>
		private DevComponents.DotNetBar.ComboBoxItem autoRefreshWaveformIntervalCB;
		/// <summary>
		/// Starts with the Start image and no text.
		/// </summary>
		private DevComponents.DotNetBar.ButtonItem autoRefreshWaveformStartStopBtn;
		/// <summary>
		/// Hosts mainTab. It can dock only as a document and cannot be undocked, so the tab area
		/// stays in the centre dock site.
		/// </summary>
		private DevComponents.DotNetBar.Bar bar2;
		/// <summary>
		/// Status bar. labelStatus stretches to fill the width, labelPosition is fixed at 100
		/// pixels, and itemProgressBar sits at the far end.
		/// </summary>
		private DevComponents.DotNetBar.Bar bar4;
		private DevComponents.DotNetBar.ButtonItem browseCfgFileBtn;
		private DevComponents.DotNetBar.ButtonItem browseCfgFolderBtn;
		private DevComponents.DotNetBar.ButtonItem buttonItem28;
		private DevComponents.DotNetBar.ButtonItem buttonItem4;
		private DevComponents.DotNetBar.LabelItem captureAutoRefreshLb;
		private DevComponents.DotNetBar.ComboBoxItem captureIntervalCB;
		private DevComponents.DotNetBar.RibbonBar capturePrintRibbonBar;
		private DevComponents.DotNetBar.RibbonTabItem captureRibbonTabItem;
		private DevComponents.DotNetBar.RibbonBar captureSaveRibbonBar;
		private System.Windows.Forms.TabPage captureTabPage;
		private DevComponents.DotNetBar.LabelItem captureTimeIntervalLb;
		private DevComponents.DotNetBar.CheckBoxItem checkBoxItem1;
		private DevComponents.DotNetBar.CheckBoxItem checkBoxItem2;
		private DevComponents.DotNetBar.ButtonItem clearCfgListBtn;
		private DevComponents.DotNetBar.ButtonItem clearWaveformBtn;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private DevComponents.Editors.ComboItem comboItem1;
		private DevComponents.Editors.ComboItem comboItem14;
		private DevComponents.Editors.ComboItem comboItem15;
		private DevComponents.Editors.ComboItem comboItem16;
		private DevComponents.Editors.ComboItem comboItem17;
		private DevComponents.Editors.ComboItem comboItem2;
		private DevComponents.Editors.ComboItem comboItem3;
		private DevComponents.Editors.ComboItem comboItem4;
		private DevComponents.Editors.ComboItem comboItem5;
		private DevComponents.Editors.ComboItem comboItem6;
		private DevComponents.Editors.ComboItem comboItem7;
		private DevComponents.Editors.ComboItem comboItem8;
		private DevComponents.Editors.ComboItem comboItem9;
		private DevComponents.DotNetBar.RibbonBar commandRibbonBar;
		private DevComponents.DotNetBar.RibbonBar configurationRibbonBar;
		private DevComponents.DotNetBar.ButtonItem connectDeviceBtn;
		private DevComponents.DotNetBar.ButtonItem copyCaptureBtn;
		private DevComponents.DotNetBar.ComboBoxItem cursorsChannelCB;
		private DevComponents.DotNetBar.LabelItem cursorsChannelLb;
		private DevComponents.DotNetBar.CheckBoxItem cursorsXCb;
		private DevComponents.DotNetBar.CheckBoxItem cursorsYCb;
		private DevComponents.DotNetBar.ButtonItem disconnectDeviceBtn;
		private DevComponents.DotNetBar.DockContainerItem dockContainerItem1;
		private DevComponents.DotNetBar.DockContainerItem dockContainerItem2;
		private DevComponents.DotNetBar.DockContainerItem dockContainerItem3;
		private DevComponents.DotNetBar.DockContainerItem dockContainerItem4;
		private DevComponents.DotNetBar.DockContainerItem dockContainerItem6;
		private DevComponents.DotNetBar.DockSite dockSite1;
		private DevComponents.DotNetBar.DockSite dockSite2;
		private DevComponents.DotNetBar.DockSite dockSite3;
		private DevComponents.DotNetBar.DockSite dockSite4;
		private DevComponents.DotNetBar.DockSite dockSite5;
		private DevComponents.DotNetBar.DockSite dockSite6;
		private DevComponents.DotNetBar.DockSite dockSite7;
		private DevComponents.DotNetBar.DockSite dockSite8;
		private DevComponents.DotNetBar.DockSite dockSite9;
		/// <summary>
		/// Registered with components. It maps the four pane dock sites (left, right, top, bottom)
		/// and four separate toolbar dock sites. Its AutoDispatchShortcuts list sends F1,
		/// Ctrl+C/A/V/X/Z/Y, Del and Ins through the bar system.
		/// </summary>
		private DevComponents.DotNetBar.DotNetBarManager dotNetBarManager1;
		private DevComponents.DotNetBar.ButtonItem downloadCfgBtn;
		private DevComponents.DotNetBar.RibbonBar encodingRibbonBar;
		private DevComponents.DotNetBar.ButtonItem helpBtn;
		/// <summary>
		/// Starts checked. wGraphCtrl starts with EnableHorizontalZoom and EnableHorizontalPan set
		/// to false.
		/// </summary>
		private DevComponents.DotNetBar.CheckBoxItem horizontalZoomPanCb;
		private DevComponents.DotNetBar.ItemContainer itemContainer1;
		private DevComponents.DotNetBar.ItemContainer itemContainer10;
		private DevComponents.DotNetBar.ItemContainer itemContainer16;
		private DevComponents.DotNetBar.ItemContainer itemContainer17;
		private DevComponents.DotNetBar.ItemContainer itemContainer19;
		private DevComponents.DotNetBar.ItemContainer itemContainer2;
		private DevComponents.DotNetBar.ItemContainer itemContainer20;
		private DevComponents.DotNetBar.ItemContainer itemContainer21;
		private DevComponents.DotNetBar.ItemContainer itemContainer22;
		private DevComponents.DotNetBar.ItemContainer itemContainer23;
		private DevComponents.DotNetBar.ItemContainer itemContainer24;
		private DevComponents.DotNetBar.ItemContainer itemContainer25;
		private DevComponents.DotNetBar.ItemContainer itemContainer26;
		private DevComponents.DotNetBar.ItemContainer itemContainer27;
		private DevComponents.DotNetBar.ItemContainer itemContainer3;
		private DevComponents.DotNetBar.ItemContainer itemContainer4;
		private DevComponents.DotNetBar.ItemContainer itemContainer7;
		private DevComponents.DotNetBar.ItemContainer itemContainer8;
		private DevComponents.DotNetBar.ItemContainer itemContainer9;
		private DevComponents.DotNetBar.ProgressBarItem itemProgressBar;
		private DevComponents.DotNetBar.LabelItem labelItem15;
		private DevComponents.DotNetBar.LabelItem labelPosition;
		private DevComponents.DotNetBar.LabelItem labelStatus;
		private DevComponents.DotNetBar.ButtonItem localizeBtn;
		/// <summary>
		/// Its Items order fixes the tab order: Scope, Send Commands, Waveform, Screen Capture,
		/// Scope Configuration. Language, About and Help are aligned to the far side.
		/// </summary>
		private DevComponents.DotNetBar.RibbonControl mainRibbon;
		/// <summary>
		/// Has four pages: Send Commands, Wave Trace, Screen Capture and Configuration Files List.
		/// The first page is selected at start. The ribbon's Scope tab has no matching page.
		/// </summary>
		private System.Windows.Forms.TabControl mainTab;
		private EasyScopeX.MeasureViewCtrl measureViewCtrl1;
		private DevComponents.DotNetBar.PanelDockContainer panelDockContainer1;
		private DevComponents.DotNetBar.PanelDockContainer panelDockContainer2;
		private DevComponents.DotNetBar.RibbonBar panelRibbonBar;
		private DevComponents.DotNetBar.ButtonItem printCaptureBtn;
		private DevComponents.DotNetBar.ButtonItem printPreviewCaptureBtn;
		private DevComponents.DotNetBar.ButtonItem printPreviewWaveformBtn;
		private DevComponents.DotNetBar.ButtonItem printWaveformBtn;
		private DevComponents.DotNetBar.ButtonItem refreshWaveformBtn;
		private DevComponents.DotNetBar.CheckBoxItem refreshWaveformCh1Cb;
		private DevComponents.DotNetBar.CheckBoxItem refreshWaveformCh2Cb;
		private DevComponents.DotNetBar.CheckBoxItem refreshWaveformCh3Cb;
		private DevComponents.DotNetBar.CheckBoxItem refreshWaveformCh4Cb;
		private DevComponents.DotNetBar.ButtonItem removeDeviceBtn;
		private DevComponents.DotNetBar.ButtonItem resetCursorsBtn;
		private DevComponents.DotNetBar.ButtonItem resetZoomPanBtn;
		private DevComponents.DotNetBar.RibbonBar ribbonBar15;
		/// <summary>
		/// The only ribbon panel left visible, because scopeRibbonTabItem is the checked tab.
		/// Panels 2, 3, 4 and 6 start hidden and belong to the other four tabs.
		/// </summary>
		private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
		private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
		private DevComponents.DotNetBar.RibbonPanel ribbonPanel3;
		private DevComponents.DotNetBar.RibbonPanel ribbonPanel4;
		private DevComponents.DotNetBar.RibbonPanel ribbonPanel6;
		private System.Windows.Forms.RichTextBox richTextBox3;
		private System.Windows.Forms.RichTextBox richTextBox4;
		private DevComponents.DotNetBar.ButtonItem saveCaptureBtn;
		private DevComponents.DotNetBar.ButtonItem saveFramesBtn;
		private DevComponents.DotNetBar.ButtonItem saveWaveformBtn;
		private EasyScopeX.ScopeExplorerCtrl scopeExplorerCtrl1;
		private DevComponents.DotNetBar.RibbonBar scopeOperationRibbonBar;
		private EasyScopeX.ScopePropertyCtrl scopePropertyCtrl1;
		private DevComponents.DotNetBar.RibbonTabItem scopeRibbonTabItem;
		private System.Windows.Forms.ColumnHeader scpCfgListDateColHeader;
		private System.Windows.Forms.ColumnHeader scpCfgListFileNameColHeader;
		private System.Windows.Forms.ColumnHeader scpCfgListPathColHeader;
		/// <summary>
		/// Shares Panel1 with richTextBox3, and both use Fill docking. Added first, the list view
		/// sits at the front of the z-order and covers the text box. It allows a single selection
		/// only and shows three columns: File Name, Date and Path.
		/// </summary>
		private DevComponents.DotNetBar.Controls.ListViewEx scpCfgListView;
		private DevComponents.DotNetBar.RibbonTabItem scpCfgRibbonTabItem;
		private System.Windows.Forms.TabPage scpCfgTabPage;
		/// <summary>
		/// Left pane that holds scopeExplorerCtrl1. Its caption follows the caption of the docked
		/// item.
		/// </summary>
		private DevComponents.DotNetBar.Bar scpExplorerBar;
		private DevComponents.DotNetBar.ButtonItem scpExplorerBtn;
		/// <summary>
		/// Preloaded with the SCPI common commands *IDN?, *OPC? and *RST. Its Tag is the string
		/// "0".
		/// </summary>
		private DevComponents.DotNetBar.ComboBoxItem scpiCmdCB;
		private DevComponents.DotNetBar.ButtonItem screenRefreshBtn;
		private DevComponents.DotNetBar.RibbonBar screenRefreshRibbonBar;
		private EasyScopeX.SdsScreenCtrl sdsScreenCtrl1;
		private DevComponents.DotNetBar.LabelItem selectCmdLb;
		/// <summary>
		/// Radio-button style, and starts as the selected encoding. sendCmdHexEncodeRb starts
		/// unchecked.
		/// </summary>
		private DevComponents.DotNetBar.CheckBoxItem sendCmdAsciiEncodeRb;
		private EasyScopeX.SendCmdCtrl sendCmdCtrl1;
		private DevComponents.DotNetBar.CheckBoxItem sendCmdHexEncodeRb;
		private DevComponents.DotNetBar.RibbonTabItem sendCmdRibbonTabItem;
		private System.Windows.Forms.TabPage sendCmdTabPage;
		private DevComponents.DotNetBar.CheckBoxItem showMeasureCb;
		private DevComponents.DotNetBar.CheckBoxItem showTracePropertiesCb;
		private System.Windows.Forms.SplitContainer splitContainer4;
		private DevComponents.DotNetBar.ButtonItem uploadCfgBtn;
		/// <summary>
		/// Starts checked, while wGraphCtrl starts with vertical zoom and pan disabled.
		/// </summary>
		private DevComponents.DotNetBar.CheckBoxItem verticalZoomPanCb;
		private DevComponents.DotNetBar.ButtonItem virtualPanelBtn;
		/// <summary>
		/// Starts with all four channels hidden, both cursors off, zoom and pan disabled, and
		/// cursor channel CH1. It fills whatever space the splitter and measurement panel at the
		/// bottom leave.
		/// </summary>
		private EasyScopeX.WaveformGraphCtrl wGraphCtrl;
		/// <summary>
		/// Bottom-docked and bound to waveformMeasPanel as its ExpandableControl, so collapsing it
		/// hides the measurement view. The panel is added after the splitter, so it docks lower
		/// down.
		/// </summary>
		private DevComponents.DotNetBar.ExpandableSplitter waveMeasSplitter;
		private DevComponents.DotNetBar.LabelItem waveformAutoRefreshLb;
		private DevComponents.DotNetBar.RibbonBar waveformCursorsRibbonBar;
		private DevComponents.DotNetBar.RibbonBar waveformFileRibbonBar;
		private System.Windows.Forms.Panel waveformMeasPanel;
		private DevComponents.DotNetBar.RibbonBar waveformParametersRibbonBar;
		/// <summary>
		/// Right pane for scopePropertyCtrl1. AutoHide is set, so it starts collapsed to a tab on
		/// the edge rather than open.
		/// </summary>
		private DevComponents.DotNetBar.Bar waveformPropertiesBar;
		private DevComponents.DotNetBar.LabelItem waveformRefreshChannelLb;
		private DevComponents.DotNetBar.RibbonBar waveformRefreshRibbonBar;
		private DevComponents.DotNetBar.RibbonTabItem waveformRibbonTabItem;
		private System.Windows.Forms.TabPage waveformTabPage;
		private DevComponents.DotNetBar.LabelItem waveformTimeIntervalLb;
		private DevComponents.DotNetBar.RibbonBar waveformZoomPanRibbonBar;
		/// <summary>
		/// Container passed to dotNetBarManager1 when the manager is created.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ScpTaskStatus m_status;
	}
}
