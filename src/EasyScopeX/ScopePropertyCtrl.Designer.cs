namespace EasyScopeX
{
    partial class ScopePropertyCtrl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.explorerBar2 = new DevComponents.DotNetBar.ExplorerBar();
            this.ch1PropertiesBarGroupItem = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.itemContainer68 = new DevComponents.DotNetBar.ItemContainer();
            this.ch1ColorLb = new DevComponents.DotNetBar.LabelItem();
            this.ch1CaptureTimeLb = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer12 = new DevComponents.DotNetBar.ItemContainer();
            this.ch1VisibleCb = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer13 = new DevComponents.DotNetBar.ItemContainer();
            this.ch1FixedYAxisCb = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer28 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer14 = new DevComponents.DotNetBar.ItemContainer();
            this.ch1SampleRateLb = new DevComponents.DotNetBar.LabelItem();
            this.ch1SampleRateTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer15 = new DevComponents.DotNetBar.ItemContainer();
            this.ch1IntervalLb = new DevComponents.DotNetBar.LabelItem();
            this.ch1IntervalTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer18 = new DevComponents.DotNetBar.ItemContainer();
            this.ch1SamplesLb = new DevComponents.DotNetBar.LabelItem();
            this.ch1SamplesTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.ch1TimeBaseLb = new DevComponents.DotNetBar.LabelItem();
            this.ch1TimeBaseTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer29 = new DevComponents.DotNetBar.ItemContainer();
            this.ch1TimeDelayLb = new DevComponents.DotNetBar.LabelItem();
            this.ch1TimeDelayTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer11 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer30 = new DevComponents.DotNetBar.ItemContainer();
            this.ch1VerticalDivLb = new DevComponents.DotNetBar.LabelItem();
            this.ch1VerticalDivTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer31 = new DevComponents.DotNetBar.ItemContainer();
            this.ch1VerticalOffsetLb = new DevComponents.DotNetBar.LabelItem();
            this.ch1VerticalOffsetTb = new DevComponents.DotNetBar.TextBoxItem();
            this.ch2PropertiesBarGroupItem = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.itemContainer69 = new DevComponents.DotNetBar.ItemContainer();
            this.ch2ColorLb = new DevComponents.DotNetBar.LabelItem();
            this.ch2CaptureTimeLb = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer32 = new DevComponents.DotNetBar.ItemContainer();
            this.ch2VisibleCb = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer33 = new DevComponents.DotNetBar.ItemContainer();
            this.ch2FixedYAxisCb = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer34 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer35 = new DevComponents.DotNetBar.ItemContainer();
            this.ch2SampleRateLb = new DevComponents.DotNetBar.LabelItem();
            this.ch2SampleRateTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer36 = new DevComponents.DotNetBar.ItemContainer();
            this.ch2IntervalLb = new DevComponents.DotNetBar.LabelItem();
            this.ch2IntervalTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer37 = new DevComponents.DotNetBar.ItemContainer();
            this.ch2SamplesLb = new DevComponents.DotNetBar.LabelItem();
            this.ch2SamplesTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer38 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer39 = new DevComponents.DotNetBar.ItemContainer();
            this.ch2TimeBaseLb = new DevComponents.DotNetBar.LabelItem();
            this.ch2TimeBaseTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer40 = new DevComponents.DotNetBar.ItemContainer();
            this.ch2TimeDelayLb = new DevComponents.DotNetBar.LabelItem();
            this.ch2TimeDelayTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer41 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer42 = new DevComponents.DotNetBar.ItemContainer();
            this.ch2VerticalDivLb = new DevComponents.DotNetBar.LabelItem();
            this.ch2VerticalDivTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer43 = new DevComponents.DotNetBar.ItemContainer();
            this.ch2VerticalOffsetLb = new DevComponents.DotNetBar.LabelItem();
            this.ch2VerticalOffsetTb = new DevComponents.DotNetBar.TextBoxItem();
            this.ch3PropertiesBarGroupItem = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.itemContainer70 = new DevComponents.DotNetBar.ItemContainer();
            this.ch3ColorLb = new DevComponents.DotNetBar.LabelItem();
            this.ch3CaptureTimeLb = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer44 = new DevComponents.DotNetBar.ItemContainer();
            this.ch3VisibleCb = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer45 = new DevComponents.DotNetBar.ItemContainer();
            this.ch3FixedYAxisCb = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer46 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer47 = new DevComponents.DotNetBar.ItemContainer();
            this.ch3SampleRateLb = new DevComponents.DotNetBar.LabelItem();
            this.ch3SampleRateTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer48 = new DevComponents.DotNetBar.ItemContainer();
            this.ch3IntervalLb = new DevComponents.DotNetBar.LabelItem();
            this.ch3IntervalTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer49 = new DevComponents.DotNetBar.ItemContainer();
            this.ch3SamplesLb = new DevComponents.DotNetBar.LabelItem();
            this.ch3SamplesTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer50 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer51 = new DevComponents.DotNetBar.ItemContainer();
            this.ch3TimeBaseLb = new DevComponents.DotNetBar.LabelItem();
            this.ch3TimeBaseTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer52 = new DevComponents.DotNetBar.ItemContainer();
            this.ch3TimeDelayLb = new DevComponents.DotNetBar.LabelItem();
            this.ch3TimeDelayTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer53 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer54 = new DevComponents.DotNetBar.ItemContainer();
            this.ch3VerticalDivLb = new DevComponents.DotNetBar.LabelItem();
            this.ch3VerticalDivTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer55 = new DevComponents.DotNetBar.ItemContainer();
            this.ch3VerticalOffsetLb = new DevComponents.DotNetBar.LabelItem();
            this.ch3VerticalOffsetTb = new DevComponents.DotNetBar.TextBoxItem();
            this.ch4PropertiesBarGroupItem = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.itemContainer71 = new DevComponents.DotNetBar.ItemContainer();
            this.ch4ColorLb = new DevComponents.DotNetBar.LabelItem();
            this.ch4CaptureTimeLb = new DevComponents.DotNetBar.LabelItem();
            this.itemContainer56 = new DevComponents.DotNetBar.ItemContainer();
            this.ch4VisibleCb = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer57 = new DevComponents.DotNetBar.ItemContainer();
            this.ch4FixedYAxisCb = new DevComponents.DotNetBar.CheckBoxItem();
            this.itemContainer58 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer59 = new DevComponents.DotNetBar.ItemContainer();
            this.ch4SampleRateLb = new DevComponents.DotNetBar.LabelItem();
            this.ch4SampleRateTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer60 = new DevComponents.DotNetBar.ItemContainer();
            this.ch4IntervalLb = new DevComponents.DotNetBar.LabelItem();
            this.ch4IntervalTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer61 = new DevComponents.DotNetBar.ItemContainer();
            this.ch4SamplesLb = new DevComponents.DotNetBar.LabelItem();
            this.ch4SamplesTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer62 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer63 = new DevComponents.DotNetBar.ItemContainer();
            this.ch4TimeBaseLb = new DevComponents.DotNetBar.LabelItem();
            this.ch4TimeBaseTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer64 = new DevComponents.DotNetBar.ItemContainer();
            this.ch4TimeDelayLb = new DevComponents.DotNetBar.LabelItem();
            this.ch4TimeDelayTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer65 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer66 = new DevComponents.DotNetBar.ItemContainer();
            this.ch4VerticalDivLb = new DevComponents.DotNetBar.LabelItem();
            this.ch4VerticalDivTb = new DevComponents.DotNetBar.TextBoxItem();
            this.itemContainer67 = new DevComponents.DotNetBar.ItemContainer();
            this.ch4VerticalOffsetLb = new DevComponents.DotNetBar.LabelItem();
            this.ch4VerticalOffsetTb = new DevComponents.DotNetBar.TextBoxItem();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar2)).BeginInit();
            this.SuspendLayout();
            // 
            // explorerBar2
            // 
            this.explorerBar2.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.explorerBar2.BackColor = System.Drawing.SystemColors.Control;
            this.explorerBar2.BackStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground2;
            this.explorerBar2.BackStyle.BackColorGradientAngle = 90;
            this.explorerBar2.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground;
            this.explorerBar2.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBar2.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explorerBar2.GroupImages = null;
            this.explorerBar2.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch1PropertiesBarGroupItem,
            this.ch2PropertiesBarGroupItem,
            this.ch3PropertiesBarGroupItem,
            this.ch4PropertiesBarGroupItem});
            this.explorerBar2.Images = null;
            this.explorerBar2.Location = new System.Drawing.Point(0, 0);
            this.explorerBar2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.explorerBar2.Name = "explorerBar2";
            this.explorerBar2.Size = new System.Drawing.Size(255, 408);
            this.explorerBar2.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
            this.explorerBar2.TabIndex = 1;
            this.explorerBar2.Text = "explorerBar2";
            this.explorerBar2.ThemeAware = true;
            // 
            // ch1PropertiesBarGroupItem
            // 
            this.ch1PropertiesBarGroupItem.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.ch1PropertiesBarGroupItem.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ch1PropertiesBarGroupItem.BackStyle.BorderBottomWidth = 1;
            this.ch1PropertiesBarGroupItem.BackStyle.BorderColor = System.Drawing.Color.White;
            this.ch1PropertiesBarGroupItem.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ch1PropertiesBarGroupItem.BackStyle.BorderLeftWidth = 1;
            this.ch1PropertiesBarGroupItem.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ch1PropertiesBarGroupItem.BackStyle.BorderRightWidth = 1;
            this.ch1PropertiesBarGroupItem.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch1PropertiesBarGroupItem.Cursor = System.Windows.Forms.Cursors.Default;
            this.ch1PropertiesBarGroupItem.Name = "ch1PropertiesBarGroupItem";
            this.ch1PropertiesBarGroupItem.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
            this.ch1PropertiesBarGroupItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer68,
            this.itemContainer12,
            this.itemContainer13,
            this.itemContainer28,
            this.itemContainer5,
            this.itemContainer11});
            this.ch1PropertiesBarGroupItem.Text = "Channel 1";
            this.ch1PropertiesBarGroupItem.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.ch1PropertiesBarGroupItem.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ch1PropertiesBarGroupItem.TitleHotStyle.CornerDiameter = 3;
            this.ch1PropertiesBarGroupItem.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch1PropertiesBarGroupItem.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch1PropertiesBarGroupItem.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch1PropertiesBarGroupItem.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.ch1PropertiesBarGroupItem.TitleStyle.BackColor = System.Drawing.Color.White;
            this.ch1PropertiesBarGroupItem.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ch1PropertiesBarGroupItem.TitleStyle.CornerDiameter = 3;
            this.ch1PropertiesBarGroupItem.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch1PropertiesBarGroupItem.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch1PropertiesBarGroupItem.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch1PropertiesBarGroupItem.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.ch1PropertiesBarGroupItem.Visible = false;
            // 
            // itemContainer68
            // 
            this.itemContainer68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer68.Name = "itemContainer68";
            this.itemContainer68.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch1ColorLb,
            this.ch1CaptureTimeLb});
            this.itemContainer68.ThemeAware = true;
            this.itemContainer68.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch1ColorLb
            // 
            this.ch1ColorLb.Name = "ch1ColorLb";
            this.ch1ColorLb.ThemeAware = true;
            this.ch1ColorLb.Width = 20;
            // 
            // ch1CaptureTimeLb
            // 
            this.ch1CaptureTimeLb.Name = "ch1CaptureTimeLb";
            this.ch1CaptureTimeLb.PaddingBottom = 3;
            this.ch1CaptureTimeLb.PaddingLeft = 10;
            this.ch1CaptureTimeLb.PaddingTop = 3;
            this.ch1CaptureTimeLb.ThemeAware = true;
            this.ch1CaptureTimeLb.Width = 180;
            // 
            // itemContainer12
            // 
            this.itemContainer12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer12.Name = "itemContainer12";
            this.itemContainer12.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch1VisibleCb});
            this.itemContainer12.ThemeAware = true;
            this.itemContainer12.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch1VisibleCb
            // 
            this.ch1VisibleCb.Name = "ch1VisibleCb";
            this.ch1VisibleCb.Text = "Visible";
            this.ch1VisibleCb.ThemeAware = true;
            // 
            // itemContainer13
            // 
            this.itemContainer13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer13.Name = "itemContainer13";
            this.itemContainer13.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch1FixedYAxisCb});
            this.itemContainer13.ThemeAware = true;
            this.itemContainer13.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch1FixedYAxisCb
            // 
            this.ch1FixedYAxisCb.Name = "ch1FixedYAxisCb";
            this.ch1FixedYAxisCb.Text = "Fixed Y Axis";
            this.ch1FixedYAxisCb.ThemeAware = true;
            // 
            // itemContainer28
            // 
            this.itemContainer28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer28.BackgroundStyle.PaddingBottom = 4;
            this.itemContainer28.BackgroundStyle.PaddingTop = 5;
            this.itemContainer28.ItemSpacing = 3;
            this.itemContainer28.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer28.Name = "itemContainer28";
            this.itemContainer28.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer14,
            this.itemContainer15,
            this.itemContainer18});
            this.itemContainer28.ThemeAware = true;
            this.itemContainer28.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer14
            // 
            this.itemContainer14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer14.Name = "itemContainer14";
            this.itemContainer14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch1SampleRateLb,
            this.ch1SampleRateTb});
            this.itemContainer14.ThemeAware = true;
            this.itemContainer14.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch1SampleRateLb
            // 
            this.ch1SampleRateLb.Name = "ch1SampleRateLb";
            this.ch1SampleRateLb.Text = "Sample Rate";
            this.ch1SampleRateLb.ThemeAware = true;
            this.ch1SampleRateLb.Width = 112;
            // 
            // ch1SampleRateTb
            // 
            this.ch1SampleRateTb.Name = "ch1SampleRateTb";
            this.ch1SampleRateTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch1SampleRateTb.TextBoxWidth = 88;
            this.ch1SampleRateTb.ThemeAware = true;
            this.ch1SampleRateTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer15
            // 
            this.itemContainer15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer15.Name = "itemContainer15";
            this.itemContainer15.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch1IntervalLb,
            this.ch1IntervalTb});
            this.itemContainer15.ThemeAware = true;
            this.itemContainer15.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch1IntervalLb
            // 
            this.ch1IntervalLb.Name = "ch1IntervalLb";
            this.ch1IntervalLb.Text = "Sample Interval";
            this.ch1IntervalLb.ThemeAware = true;
            this.ch1IntervalLb.Width = 112;
            // 
            // ch1IntervalTb
            // 
            this.ch1IntervalTb.Name = "ch1IntervalTb";
            this.ch1IntervalTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch1IntervalTb.TextBoxWidth = 88;
            this.ch1IntervalTb.ThemeAware = true;
            this.ch1IntervalTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer18
            // 
            this.itemContainer18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer18.Name = "itemContainer18";
            this.itemContainer18.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch1SamplesLb,
            this.ch1SamplesTb});
            this.itemContainer18.ThemeAware = true;
            this.itemContainer18.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch1SamplesLb
            // 
            this.ch1SamplesLb.Name = "ch1SamplesLb";
            this.ch1SamplesLb.Text = "Samples";
            this.ch1SamplesLb.ThemeAware = true;
            this.ch1SamplesLb.Width = 112;
            // 
            // ch1SamplesTb
            // 
            this.ch1SamplesTb.Name = "ch1SamplesTb";
            this.ch1SamplesTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch1SamplesTb.TextBoxWidth = 88;
            this.ch1SamplesTb.ThemeAware = true;
            this.ch1SamplesTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer5
            // 
            this.itemContainer5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer5.BackgroundStyle.PaddingBottom = 4;
            this.itemContainer5.BackgroundStyle.PaddingTop = 4;
            this.itemContainer5.ItemSpacing = 3;
            this.itemContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer5.Name = "itemContainer5";
            this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer6,
            this.itemContainer29});
            this.itemContainer5.ThemeAware = true;
            this.itemContainer5.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer6
            // 
            this.itemContainer6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer6.Name = "itemContainer6";
            this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch1TimeBaseLb,
            this.ch1TimeBaseTb});
            this.itemContainer6.ThemeAware = true;
            this.itemContainer6.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch1TimeBaseLb
            // 
            this.ch1TimeBaseLb.Name = "ch1TimeBaseLb";
            this.ch1TimeBaseLb.Text = "Time Base";
            this.ch1TimeBaseLb.ThemeAware = true;
            this.ch1TimeBaseLb.Width = 112;
            // 
            // ch1TimeBaseTb
            // 
            this.ch1TimeBaseTb.Name = "ch1TimeBaseTb";
            this.ch1TimeBaseTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch1TimeBaseTb.TextBoxWidth = 88;
            this.ch1TimeBaseTb.ThemeAware = true;
            this.ch1TimeBaseTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer29
            // 
            this.itemContainer29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer29.Name = "itemContainer29";
            this.itemContainer29.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch1TimeDelayLb,
            this.ch1TimeDelayTb});
            this.itemContainer29.ThemeAware = true;
            this.itemContainer29.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch1TimeDelayLb
            // 
            this.ch1TimeDelayLb.Name = "ch1TimeDelayLb";
            this.ch1TimeDelayLb.Text = "Delay";
            this.ch1TimeDelayLb.ThemeAware = true;
            this.ch1TimeDelayLb.Width = 112;
            // 
            // ch1TimeDelayTb
            // 
            this.ch1TimeDelayTb.Name = "ch1TimeDelayTb";
            this.ch1TimeDelayTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch1TimeDelayTb.TextBoxWidth = 88;
            this.ch1TimeDelayTb.ThemeAware = true;
            this.ch1TimeDelayTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer11
            // 
            this.itemContainer11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer11.BackgroundStyle.PaddingBottom = 4;
            this.itemContainer11.BackgroundStyle.PaddingTop = 4;
            this.itemContainer11.ItemSpacing = 3;
            this.itemContainer11.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer11.Name = "itemContainer11";
            this.itemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer30,
            this.itemContainer31});
            this.itemContainer11.ThemeAware = true;
            this.itemContainer11.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer30
            // 
            this.itemContainer30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer30.Name = "itemContainer30";
            this.itemContainer30.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch1VerticalDivLb,
            this.ch1VerticalDivTb});
            this.itemContainer30.ThemeAware = true;
            this.itemContainer30.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch1VerticalDivLb
            // 
            this.ch1VerticalDivLb.Name = "ch1VerticalDivLb";
            this.ch1VerticalDivLb.Text = "Vertical Sensitivity";
            this.ch1VerticalDivLb.ThemeAware = true;
            this.ch1VerticalDivLb.Width = 112;
            // 
            // ch1VerticalDivTb
            // 
            this.ch1VerticalDivTb.Name = "ch1VerticalDivTb";
            this.ch1VerticalDivTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch1VerticalDivTb.TextBoxWidth = 88;
            this.ch1VerticalDivTb.ThemeAware = true;
            this.ch1VerticalDivTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer31
            // 
            this.itemContainer31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer31.Name = "itemContainer31";
            this.itemContainer31.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch1VerticalOffsetLb,
            this.ch1VerticalOffsetTb});
            this.itemContainer31.ThemeAware = true;
            this.itemContainer31.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch1VerticalOffsetLb
            // 
            this.ch1VerticalOffsetLb.Name = "ch1VerticalOffsetLb";
            this.ch1VerticalOffsetLb.Text = "Vertical Offset";
            this.ch1VerticalOffsetLb.ThemeAware = true;
            this.ch1VerticalOffsetLb.Width = 112;
            // 
            // ch1VerticalOffsetTb
            // 
            this.ch1VerticalOffsetTb.Name = "ch1VerticalOffsetTb";
            this.ch1VerticalOffsetTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch1VerticalOffsetTb.TextBoxWidth = 88;
            this.ch1VerticalOffsetTb.ThemeAware = true;
            this.ch1VerticalOffsetTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // ch2PropertiesBarGroupItem
            // 
            this.ch2PropertiesBarGroupItem.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.ch2PropertiesBarGroupItem.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ch2PropertiesBarGroupItem.BackStyle.BorderBottomWidth = 1;
            this.ch2PropertiesBarGroupItem.BackStyle.BorderColor = System.Drawing.Color.White;
            this.ch2PropertiesBarGroupItem.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ch2PropertiesBarGroupItem.BackStyle.BorderLeftWidth = 1;
            this.ch2PropertiesBarGroupItem.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ch2PropertiesBarGroupItem.BackStyle.BorderRightWidth = 1;
            this.ch2PropertiesBarGroupItem.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch2PropertiesBarGroupItem.Cursor = System.Windows.Forms.Cursors.Default;
            this.ch2PropertiesBarGroupItem.Name = "ch2PropertiesBarGroupItem";
            this.ch2PropertiesBarGroupItem.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
            this.ch2PropertiesBarGroupItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer69,
            this.itemContainer32,
            this.itemContainer33,
            this.itemContainer34,
            this.itemContainer38,
            this.itemContainer41});
            this.ch2PropertiesBarGroupItem.Text = "Channel 2";
            this.ch2PropertiesBarGroupItem.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.ch2PropertiesBarGroupItem.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ch2PropertiesBarGroupItem.TitleHotStyle.CornerDiameter = 3;
            this.ch2PropertiesBarGroupItem.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch2PropertiesBarGroupItem.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch2PropertiesBarGroupItem.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch2PropertiesBarGroupItem.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.ch2PropertiesBarGroupItem.TitleStyle.BackColor = System.Drawing.Color.White;
            this.ch2PropertiesBarGroupItem.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ch2PropertiesBarGroupItem.TitleStyle.CornerDiameter = 3;
            this.ch2PropertiesBarGroupItem.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch2PropertiesBarGroupItem.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch2PropertiesBarGroupItem.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch2PropertiesBarGroupItem.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.ch2PropertiesBarGroupItem.Visible = false;
            // 
            // itemContainer69
            // 
            this.itemContainer69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer69.Name = "itemContainer69";
            this.itemContainer69.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch2ColorLb,
            this.ch2CaptureTimeLb});
            this.itemContainer69.ThemeAware = true;
            this.itemContainer69.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch2ColorLb
            // 
            this.ch2ColorLb.Name = "ch2ColorLb";
            this.ch2ColorLb.ThemeAware = true;
            this.ch2ColorLb.Width = 20;
            // 
            // ch2CaptureTimeLb
            // 
            this.ch2CaptureTimeLb.Name = "ch2CaptureTimeLb";
            this.ch2CaptureTimeLb.PaddingBottom = 3;
            this.ch2CaptureTimeLb.PaddingLeft = 10;
            this.ch2CaptureTimeLb.PaddingTop = 3;
            this.ch2CaptureTimeLb.ThemeAware = true;
            this.ch2CaptureTimeLb.Width = 180;
            // 
            // itemContainer32
            // 
            this.itemContainer32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer32.Name = "itemContainer32";
            this.itemContainer32.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch2VisibleCb});
            this.itemContainer32.ThemeAware = true;
            this.itemContainer32.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch2VisibleCb
            // 
            this.ch2VisibleCb.Name = "ch2VisibleCb";
            this.ch2VisibleCb.Text = "Visible";
            this.ch2VisibleCb.ThemeAware = true;
            // 
            // itemContainer33
            // 
            this.itemContainer33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer33.Name = "itemContainer33";
            this.itemContainer33.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch2FixedYAxisCb});
            this.itemContainer33.ThemeAware = true;
            this.itemContainer33.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch2FixedYAxisCb
            // 
            this.ch2FixedYAxisCb.Name = "ch2FixedYAxisCb";
            this.ch2FixedYAxisCb.Text = "Fixed Y Axis";
            this.ch2FixedYAxisCb.ThemeAware = true;
            // 
            // itemContainer34
            // 
            this.itemContainer34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer34.BackgroundStyle.PaddingBottom = 4;
            this.itemContainer34.BackgroundStyle.PaddingTop = 5;
            this.itemContainer34.ItemSpacing = 3;
            this.itemContainer34.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer34.Name = "itemContainer34";
            this.itemContainer34.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer35,
            this.itemContainer36,
            this.itemContainer37});
            this.itemContainer34.ThemeAware = true;
            this.itemContainer34.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer35
            // 
            this.itemContainer35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer35.Name = "itemContainer35";
            this.itemContainer35.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch2SampleRateLb,
            this.ch2SampleRateTb});
            this.itemContainer35.ThemeAware = true;
            this.itemContainer35.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch2SampleRateLb
            // 
            this.ch2SampleRateLb.Name = "ch2SampleRateLb";
            this.ch2SampleRateLb.Text = "Sample Rate";
            this.ch2SampleRateLb.ThemeAware = true;
            this.ch2SampleRateLb.Width = 112;
            // 
            // ch2SampleRateTb
            // 
            this.ch2SampleRateTb.Name = "ch2SampleRateTb";
            this.ch2SampleRateTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch2SampleRateTb.TextBoxWidth = 88;
            this.ch2SampleRateTb.ThemeAware = true;
            this.ch2SampleRateTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer36
            // 
            this.itemContainer36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer36.Name = "itemContainer36";
            this.itemContainer36.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch2IntervalLb,
            this.ch2IntervalTb});
            this.itemContainer36.ThemeAware = true;
            this.itemContainer36.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch2IntervalLb
            // 
            this.ch2IntervalLb.Name = "ch2IntervalLb";
            this.ch2IntervalLb.Text = "Sample Interval";
            this.ch2IntervalLb.ThemeAware = true;
            this.ch2IntervalLb.Width = 112;
            // 
            // ch2IntervalTb
            // 
            this.ch2IntervalTb.Name = "ch2IntervalTb";
            this.ch2IntervalTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch2IntervalTb.TextBoxWidth = 88;
            this.ch2IntervalTb.ThemeAware = true;
            this.ch2IntervalTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer37
            // 
            this.itemContainer37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer37.Name = "itemContainer37";
            this.itemContainer37.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch2SamplesLb,
            this.ch2SamplesTb});
            this.itemContainer37.ThemeAware = true;
            this.itemContainer37.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch2SamplesLb
            // 
            this.ch2SamplesLb.Name = "ch2SamplesLb";
            this.ch2SamplesLb.Text = "Samples";
            this.ch2SamplesLb.ThemeAware = true;
            this.ch2SamplesLb.Width = 112;
            // 
            // ch2SamplesTb
            // 
            this.ch2SamplesTb.Name = "ch2SamplesTb";
            this.ch2SamplesTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch2SamplesTb.TextBoxWidth = 88;
            this.ch2SamplesTb.ThemeAware = true;
            this.ch2SamplesTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer38
            // 
            this.itemContainer38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer38.BackgroundStyle.PaddingBottom = 4;
            this.itemContainer38.BackgroundStyle.PaddingTop = 4;
            this.itemContainer38.ItemSpacing = 3;
            this.itemContainer38.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer38.Name = "itemContainer38";
            this.itemContainer38.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer39,
            this.itemContainer40});
            this.itemContainer38.ThemeAware = true;
            this.itemContainer38.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer39
            // 
            this.itemContainer39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer39.Name = "itemContainer39";
            this.itemContainer39.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch2TimeBaseLb,
            this.ch2TimeBaseTb});
            this.itemContainer39.ThemeAware = true;
            this.itemContainer39.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch2TimeBaseLb
            // 
            this.ch2TimeBaseLb.Name = "ch2TimeBaseLb";
            this.ch2TimeBaseLb.Text = "Time Base";
            this.ch2TimeBaseLb.ThemeAware = true;
            this.ch2TimeBaseLb.Width = 112;
            // 
            // ch2TimeBaseTb
            // 
            this.ch2TimeBaseTb.Name = "ch2TimeBaseTb";
            this.ch2TimeBaseTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch2TimeBaseTb.TextBoxWidth = 88;
            this.ch2TimeBaseTb.ThemeAware = true;
            this.ch2TimeBaseTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer40
            // 
            this.itemContainer40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer40.Name = "itemContainer40";
            this.itemContainer40.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch2TimeDelayLb,
            this.ch2TimeDelayTb});
            this.itemContainer40.ThemeAware = true;
            this.itemContainer40.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch2TimeDelayLb
            // 
            this.ch2TimeDelayLb.Name = "ch2TimeDelayLb";
            this.ch2TimeDelayLb.Text = "Delay";
            this.ch2TimeDelayLb.ThemeAware = true;
            this.ch2TimeDelayLb.Width = 112;
            // 
            // ch2TimeDelayTb
            // 
            this.ch2TimeDelayTb.Name = "ch2TimeDelayTb";
            this.ch2TimeDelayTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch2TimeDelayTb.TextBoxWidth = 88;
            this.ch2TimeDelayTb.ThemeAware = true;
            this.ch2TimeDelayTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer41
            // 
            this.itemContainer41.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer41.BackgroundStyle.PaddingBottom = 4;
            this.itemContainer41.BackgroundStyle.PaddingTop = 4;
            this.itemContainer41.ItemSpacing = 3;
            this.itemContainer41.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer41.Name = "itemContainer41";
            this.itemContainer41.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer42,
            this.itemContainer43});
            this.itemContainer41.ThemeAware = true;
            this.itemContainer41.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer42
            // 
            this.itemContainer42.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer42.Name = "itemContainer42";
            this.itemContainer42.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch2VerticalDivLb,
            this.ch2VerticalDivTb});
            this.itemContainer42.ThemeAware = true;
            this.itemContainer42.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch2VerticalDivLb
            // 
            this.ch2VerticalDivLb.Name = "ch2VerticalDivLb";
            this.ch2VerticalDivLb.Text = "Vertical Sensitivity";
            this.ch2VerticalDivLb.ThemeAware = true;
            this.ch2VerticalDivLb.Width = 112;
            // 
            // ch2VerticalDivTb
            // 
            this.ch2VerticalDivTb.Name = "ch2VerticalDivTb";
            this.ch2VerticalDivTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch2VerticalDivTb.TextBoxWidth = 88;
            this.ch2VerticalDivTb.ThemeAware = true;
            this.ch2VerticalDivTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer43
            // 
            this.itemContainer43.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer43.Name = "itemContainer43";
            this.itemContainer43.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch2VerticalOffsetLb,
            this.ch2VerticalOffsetTb});
            this.itemContainer43.ThemeAware = true;
            this.itemContainer43.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch2VerticalOffsetLb
            // 
            this.ch2VerticalOffsetLb.Name = "ch2VerticalOffsetLb";
            this.ch2VerticalOffsetLb.Text = "Vertical Offset";
            this.ch2VerticalOffsetLb.ThemeAware = true;
            this.ch2VerticalOffsetLb.Width = 112;
            // 
            // ch2VerticalOffsetTb
            // 
            this.ch2VerticalOffsetTb.Name = "ch2VerticalOffsetTb";
            this.ch2VerticalOffsetTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch2VerticalOffsetTb.TextBoxWidth = 88;
            this.ch2VerticalOffsetTb.ThemeAware = true;
            this.ch2VerticalOffsetTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // ch3PropertiesBarGroupItem
            // 
            this.ch3PropertiesBarGroupItem.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.ch3PropertiesBarGroupItem.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ch3PropertiesBarGroupItem.BackStyle.BorderBottomWidth = 1;
            this.ch3PropertiesBarGroupItem.BackStyle.BorderColor = System.Drawing.Color.White;
            this.ch3PropertiesBarGroupItem.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ch3PropertiesBarGroupItem.BackStyle.BorderLeftWidth = 1;
            this.ch3PropertiesBarGroupItem.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ch3PropertiesBarGroupItem.BackStyle.BorderRightWidth = 1;
            this.ch3PropertiesBarGroupItem.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch3PropertiesBarGroupItem.Cursor = System.Windows.Forms.Cursors.Default;
            this.ch3PropertiesBarGroupItem.Name = "ch3PropertiesBarGroupItem";
            this.ch3PropertiesBarGroupItem.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
            this.ch3PropertiesBarGroupItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer70,
            this.itemContainer44,
            this.itemContainer45,
            this.itemContainer46,
            this.itemContainer50,
            this.itemContainer53});
            this.ch3PropertiesBarGroupItem.Text = "Channel 3";
            this.ch3PropertiesBarGroupItem.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.ch3PropertiesBarGroupItem.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ch3PropertiesBarGroupItem.TitleHotStyle.CornerDiameter = 3;
            this.ch3PropertiesBarGroupItem.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch3PropertiesBarGroupItem.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch3PropertiesBarGroupItem.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch3PropertiesBarGroupItem.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.ch3PropertiesBarGroupItem.TitleStyle.BackColor = System.Drawing.Color.White;
            this.ch3PropertiesBarGroupItem.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ch3PropertiesBarGroupItem.TitleStyle.CornerDiameter = 3;
            this.ch3PropertiesBarGroupItem.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch3PropertiesBarGroupItem.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch3PropertiesBarGroupItem.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch3PropertiesBarGroupItem.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.ch3PropertiesBarGroupItem.Visible = false;
            // 
            // itemContainer70
            // 
            this.itemContainer70.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer70.Name = "itemContainer70";
            this.itemContainer70.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch3ColorLb,
            this.ch3CaptureTimeLb});
            this.itemContainer70.ThemeAware = true;
            this.itemContainer70.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch3ColorLb
            // 
            this.ch3ColorLb.Name = "ch3ColorLb";
            this.ch3ColorLb.ThemeAware = true;
            this.ch3ColorLb.Width = 20;
            // 
            // ch3CaptureTimeLb
            // 
            this.ch3CaptureTimeLb.Name = "ch3CaptureTimeLb";
            this.ch3CaptureTimeLb.PaddingBottom = 3;
            this.ch3CaptureTimeLb.PaddingLeft = 10;
            this.ch3CaptureTimeLb.PaddingTop = 3;
            this.ch3CaptureTimeLb.ThemeAware = true;
            this.ch3CaptureTimeLb.Width = 180;
            // 
            // itemContainer44
            // 
            this.itemContainer44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer44.Name = "itemContainer44";
            this.itemContainer44.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch3VisibleCb});
            this.itemContainer44.ThemeAware = true;
            this.itemContainer44.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch3VisibleCb
            // 
            this.ch3VisibleCb.Name = "ch3VisibleCb";
            this.ch3VisibleCb.Text = "Visible";
            this.ch3VisibleCb.ThemeAware = true;
            // 
            // itemContainer45
            // 
            this.itemContainer45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer45.Name = "itemContainer45";
            this.itemContainer45.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch3FixedYAxisCb});
            this.itemContainer45.ThemeAware = true;
            this.itemContainer45.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch3FixedYAxisCb
            // 
            this.ch3FixedYAxisCb.Name = "ch3FixedYAxisCb";
            this.ch3FixedYAxisCb.Text = "Fixed Y Axis";
            this.ch3FixedYAxisCb.ThemeAware = true;
            // 
            // itemContainer46
            // 
            this.itemContainer46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer46.BackgroundStyle.PaddingBottom = 4;
            this.itemContainer46.BackgroundStyle.PaddingTop = 5;
            this.itemContainer46.ItemSpacing = 3;
            this.itemContainer46.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer46.Name = "itemContainer46";
            this.itemContainer46.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer47,
            this.itemContainer48,
            this.itemContainer49});
            this.itemContainer46.ThemeAware = true;
            this.itemContainer46.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer47
            // 
            this.itemContainer47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer47.Name = "itemContainer47";
            this.itemContainer47.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch3SampleRateLb,
            this.ch3SampleRateTb});
            this.itemContainer47.ThemeAware = true;
            this.itemContainer47.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch3SampleRateLb
            // 
            this.ch3SampleRateLb.Name = "ch3SampleRateLb";
            this.ch3SampleRateLb.Text = "Sample Rate";
            this.ch3SampleRateLb.ThemeAware = true;
            this.ch3SampleRateLb.Width = 112;
            // 
            // ch3SampleRateTb
            // 
            this.ch3SampleRateTb.Name = "ch3SampleRateTb";
            this.ch3SampleRateTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch3SampleRateTb.TextBoxWidth = 88;
            this.ch3SampleRateTb.ThemeAware = true;
            this.ch3SampleRateTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer48
            // 
            this.itemContainer48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer48.Name = "itemContainer48";
            this.itemContainer48.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch3IntervalLb,
            this.ch3IntervalTb});
            this.itemContainer48.ThemeAware = true;
            this.itemContainer48.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch3IntervalLb
            // 
            this.ch3IntervalLb.Name = "ch3IntervalLb";
            this.ch3IntervalLb.Text = "Sample Interval";
            this.ch3IntervalLb.ThemeAware = true;
            this.ch3IntervalLb.Width = 112;
            // 
            // ch3IntervalTb
            // 
            this.ch3IntervalTb.Name = "ch3IntervalTb";
            this.ch3IntervalTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch3IntervalTb.TextBoxWidth = 88;
            this.ch3IntervalTb.ThemeAware = true;
            this.ch3IntervalTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer49
            // 
            this.itemContainer49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer49.Name = "itemContainer49";
            this.itemContainer49.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch3SamplesLb,
            this.ch3SamplesTb});
            this.itemContainer49.ThemeAware = true;
            this.itemContainer49.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch3SamplesLb
            // 
            this.ch3SamplesLb.Name = "ch3SamplesLb";
            this.ch3SamplesLb.Text = "Samples";
            this.ch3SamplesLb.ThemeAware = true;
            this.ch3SamplesLb.Width = 112;
            // 
            // ch3SamplesTb
            // 
            this.ch3SamplesTb.Name = "ch3SamplesTb";
            this.ch3SamplesTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch3SamplesTb.TextBoxWidth = 88;
            this.ch3SamplesTb.ThemeAware = true;
            this.ch3SamplesTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer50
            // 
            this.itemContainer50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer50.BackgroundStyle.PaddingBottom = 4;
            this.itemContainer50.BackgroundStyle.PaddingTop = 4;
            this.itemContainer50.ItemSpacing = 3;
            this.itemContainer50.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer50.Name = "itemContainer50";
            this.itemContainer50.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer51,
            this.itemContainer52});
            this.itemContainer50.ThemeAware = true;
            this.itemContainer50.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer51
            // 
            this.itemContainer51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer51.Name = "itemContainer51";
            this.itemContainer51.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch3TimeBaseLb,
            this.ch3TimeBaseTb});
            this.itemContainer51.ThemeAware = true;
            this.itemContainer51.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch3TimeBaseLb
            // 
            this.ch3TimeBaseLb.Name = "ch3TimeBaseLb";
            this.ch3TimeBaseLb.Text = "Time Base";
            this.ch3TimeBaseLb.ThemeAware = true;
            this.ch3TimeBaseLb.Width = 112;
            // 
            // ch3TimeBaseTb
            // 
            this.ch3TimeBaseTb.Name = "ch3TimeBaseTb";
            this.ch3TimeBaseTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch3TimeBaseTb.TextBoxWidth = 88;
            this.ch3TimeBaseTb.ThemeAware = true;
            this.ch3TimeBaseTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer52
            // 
            this.itemContainer52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer52.Name = "itemContainer52";
            this.itemContainer52.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch3TimeDelayLb,
            this.ch3TimeDelayTb});
            this.itemContainer52.ThemeAware = true;
            this.itemContainer52.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch3TimeDelayLb
            // 
            this.ch3TimeDelayLb.Name = "ch3TimeDelayLb";
            this.ch3TimeDelayLb.Text = "Delay";
            this.ch3TimeDelayLb.ThemeAware = true;
            this.ch3TimeDelayLb.Width = 112;
            // 
            // ch3TimeDelayTb
            // 
            this.ch3TimeDelayTb.Name = "ch3TimeDelayTb";
            this.ch3TimeDelayTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch3TimeDelayTb.TextBoxWidth = 88;
            this.ch3TimeDelayTb.ThemeAware = true;
            this.ch3TimeDelayTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer53
            // 
            this.itemContainer53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer53.BackgroundStyle.PaddingBottom = 4;
            this.itemContainer53.BackgroundStyle.PaddingTop = 4;
            this.itemContainer53.ItemSpacing = 3;
            this.itemContainer53.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer53.Name = "itemContainer53";
            this.itemContainer53.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer54,
            this.itemContainer55});
            this.itemContainer53.ThemeAware = true;
            this.itemContainer53.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer54
            // 
            this.itemContainer54.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer54.Name = "itemContainer54";
            this.itemContainer54.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch3VerticalDivLb,
            this.ch3VerticalDivTb});
            this.itemContainer54.ThemeAware = true;
            this.itemContainer54.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch3VerticalDivLb
            // 
            this.ch3VerticalDivLb.Name = "ch3VerticalDivLb";
            this.ch3VerticalDivLb.Text = "Vertical Sensitivity";
            this.ch3VerticalDivLb.ThemeAware = true;
            this.ch3VerticalDivLb.Width = 112;
            // 
            // ch3VerticalDivTb
            // 
            this.ch3VerticalDivTb.Name = "ch3VerticalDivTb";
            this.ch3VerticalDivTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch3VerticalDivTb.TextBoxWidth = 88;
            this.ch3VerticalDivTb.ThemeAware = true;
            this.ch3VerticalDivTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer55
            // 
            this.itemContainer55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer55.Name = "itemContainer55";
            this.itemContainer55.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch3VerticalOffsetLb,
            this.ch3VerticalOffsetTb});
            this.itemContainer55.ThemeAware = true;
            this.itemContainer55.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch3VerticalOffsetLb
            // 
            this.ch3VerticalOffsetLb.Name = "ch3VerticalOffsetLb";
            this.ch3VerticalOffsetLb.Text = "Vertical Offset";
            this.ch3VerticalOffsetLb.ThemeAware = true;
            this.ch3VerticalOffsetLb.Width = 112;
            // 
            // ch3VerticalOffsetTb
            // 
            this.ch3VerticalOffsetTb.Name = "ch3VerticalOffsetTb";
            this.ch3VerticalOffsetTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch3VerticalOffsetTb.TextBoxWidth = 88;
            this.ch3VerticalOffsetTb.ThemeAware = true;
            this.ch3VerticalOffsetTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // ch4PropertiesBarGroupItem
            // 
            this.ch4PropertiesBarGroupItem.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.ch4PropertiesBarGroupItem.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ch4PropertiesBarGroupItem.BackStyle.BorderBottomWidth = 1;
            this.ch4PropertiesBarGroupItem.BackStyle.BorderColor = System.Drawing.Color.White;
            this.ch4PropertiesBarGroupItem.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ch4PropertiesBarGroupItem.BackStyle.BorderLeftWidth = 1;
            this.ch4PropertiesBarGroupItem.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ch4PropertiesBarGroupItem.BackStyle.BorderRightWidth = 1;
            this.ch4PropertiesBarGroupItem.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch4PropertiesBarGroupItem.Cursor = System.Windows.Forms.Cursors.Default;
            this.ch4PropertiesBarGroupItem.Name = "ch4PropertiesBarGroupItem";
            this.ch4PropertiesBarGroupItem.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
            this.ch4PropertiesBarGroupItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer71,
            this.itemContainer56,
            this.itemContainer57,
            this.itemContainer58,
            this.itemContainer62,
            this.itemContainer65});
            this.ch4PropertiesBarGroupItem.Text = "Channel 4";
            this.ch4PropertiesBarGroupItem.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.ch4PropertiesBarGroupItem.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ch4PropertiesBarGroupItem.TitleHotStyle.CornerDiameter = 3;
            this.ch4PropertiesBarGroupItem.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch4PropertiesBarGroupItem.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch4PropertiesBarGroupItem.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch4PropertiesBarGroupItem.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.ch4PropertiesBarGroupItem.TitleStyle.BackColor = System.Drawing.Color.White;
            this.ch4PropertiesBarGroupItem.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.ch4PropertiesBarGroupItem.TitleStyle.CornerDiameter = 3;
            this.ch4PropertiesBarGroupItem.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ch4PropertiesBarGroupItem.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch4PropertiesBarGroupItem.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ch4PropertiesBarGroupItem.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.ch4PropertiesBarGroupItem.Visible = false;
            // 
            // itemContainer71
            // 
            this.itemContainer71.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer71.Name = "itemContainer71";
            this.itemContainer71.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch4ColorLb,
            this.ch4CaptureTimeLb});
            this.itemContainer71.ThemeAware = true;
            this.itemContainer71.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch4ColorLb
            // 
            this.ch4ColorLb.Name = "ch4ColorLb";
            this.ch4ColorLb.ThemeAware = true;
            this.ch4ColorLb.Width = 20;
            // 
            // ch4CaptureTimeLb
            // 
            this.ch4CaptureTimeLb.Name = "ch4CaptureTimeLb";
            this.ch4CaptureTimeLb.PaddingBottom = 3;
            this.ch4CaptureTimeLb.PaddingLeft = 10;
            this.ch4CaptureTimeLb.PaddingTop = 3;
            this.ch4CaptureTimeLb.ThemeAware = true;
            this.ch4CaptureTimeLb.Width = 180;
            // 
            // itemContainer56
            // 
            this.itemContainer56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer56.Name = "itemContainer56";
            this.itemContainer56.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch4VisibleCb});
            this.itemContainer56.ThemeAware = true;
            this.itemContainer56.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch4VisibleCb
            // 
            this.ch4VisibleCb.Name = "ch4VisibleCb";
            this.ch4VisibleCb.Text = "Visible";
            this.ch4VisibleCb.ThemeAware = true;
            // 
            // itemContainer57
            // 
            this.itemContainer57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer57.Name = "itemContainer57";
            this.itemContainer57.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch4FixedYAxisCb});
            this.itemContainer57.ThemeAware = true;
            this.itemContainer57.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch4FixedYAxisCb
            // 
            this.ch4FixedYAxisCb.Name = "ch4FixedYAxisCb";
            this.ch4FixedYAxisCb.Text = "Fixed Y Axis";
            this.ch4FixedYAxisCb.ThemeAware = true;
            // 
            // itemContainer58
            // 
            this.itemContainer58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer58.BackgroundStyle.PaddingBottom = 4;
            this.itemContainer58.BackgroundStyle.PaddingTop = 5;
            this.itemContainer58.ItemSpacing = 3;
            this.itemContainer58.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer58.Name = "itemContainer58";
            this.itemContainer58.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer59,
            this.itemContainer60,
            this.itemContainer61});
            this.itemContainer58.ThemeAware = true;
            this.itemContainer58.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer59
            // 
            this.itemContainer59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer59.Name = "itemContainer59";
            this.itemContainer59.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch4SampleRateLb,
            this.ch4SampleRateTb});
            this.itemContainer59.ThemeAware = true;
            this.itemContainer59.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch4SampleRateLb
            // 
            this.ch4SampleRateLb.Name = "ch4SampleRateLb";
            this.ch4SampleRateLb.Text = "Sample Rate";
            this.ch4SampleRateLb.ThemeAware = true;
            this.ch4SampleRateLb.Width = 112;
            // 
            // ch4SampleRateTb
            // 
            this.ch4SampleRateTb.Name = "ch4SampleRateTb";
            this.ch4SampleRateTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch4SampleRateTb.TextBoxWidth = 88;
            this.ch4SampleRateTb.ThemeAware = true;
            this.ch4SampleRateTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer60
            // 
            this.itemContainer60.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer60.Name = "itemContainer60";
            this.itemContainer60.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch4IntervalLb,
            this.ch4IntervalTb});
            this.itemContainer60.ThemeAware = true;
            this.itemContainer60.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch4IntervalLb
            // 
            this.ch4IntervalLb.Name = "ch4IntervalLb";
            this.ch4IntervalLb.Text = "Sample Interval";
            this.ch4IntervalLb.ThemeAware = true;
            this.ch4IntervalLb.Width = 112;
            // 
            // ch4IntervalTb
            // 
            this.ch4IntervalTb.Name = "ch4IntervalTb";
            this.ch4IntervalTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch4IntervalTb.TextBoxWidth = 88;
            this.ch4IntervalTb.ThemeAware = true;
            this.ch4IntervalTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer61
            // 
            this.itemContainer61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer61.Name = "itemContainer61";
            this.itemContainer61.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch4SamplesLb,
            this.ch4SamplesTb});
            this.itemContainer61.ThemeAware = true;
            this.itemContainer61.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch4SamplesLb
            // 
            this.ch4SamplesLb.Name = "ch4SamplesLb";
            this.ch4SamplesLb.Text = "Samples";
            this.ch4SamplesLb.ThemeAware = true;
            this.ch4SamplesLb.Width = 112;
            // 
            // ch4SamplesTb
            // 
            this.ch4SamplesTb.Name = "ch4SamplesTb";
            this.ch4SamplesTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch4SamplesTb.TextBoxWidth = 88;
            this.ch4SamplesTb.ThemeAware = true;
            this.ch4SamplesTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer62
            // 
            this.itemContainer62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer62.BackgroundStyle.PaddingBottom = 4;
            this.itemContainer62.BackgroundStyle.PaddingTop = 4;
            this.itemContainer62.ItemSpacing = 3;
            this.itemContainer62.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer62.Name = "itemContainer62";
            this.itemContainer62.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer63,
            this.itemContainer64});
            this.itemContainer62.ThemeAware = true;
            this.itemContainer62.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer63
            // 
            this.itemContainer63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer63.Name = "itemContainer63";
            this.itemContainer63.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch4TimeBaseLb,
            this.ch4TimeBaseTb});
            this.itemContainer63.ThemeAware = true;
            this.itemContainer63.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch4TimeBaseLb
            // 
            this.ch4TimeBaseLb.Name = "ch4TimeBaseLb";
            this.ch4TimeBaseLb.Text = "Time Base";
            this.ch4TimeBaseLb.ThemeAware = true;
            this.ch4TimeBaseLb.Width = 112;
            // 
            // ch4TimeBaseTb
            // 
            this.ch4TimeBaseTb.Name = "ch4TimeBaseTb";
            this.ch4TimeBaseTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch4TimeBaseTb.TextBoxWidth = 88;
            this.ch4TimeBaseTb.ThemeAware = true;
            this.ch4TimeBaseTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer64
            // 
            this.itemContainer64.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer64.Name = "itemContainer64";
            this.itemContainer64.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch4TimeDelayLb,
            this.ch4TimeDelayTb});
            this.itemContainer64.ThemeAware = true;
            this.itemContainer64.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch4TimeDelayLb
            // 
            this.ch4TimeDelayLb.Name = "ch4TimeDelayLb";
            this.ch4TimeDelayLb.Text = "Delay";
            this.ch4TimeDelayLb.ThemeAware = true;
            this.ch4TimeDelayLb.Width = 112;
            // 
            // ch4TimeDelayTb
            // 
            this.ch4TimeDelayTb.Name = "ch4TimeDelayTb";
            this.ch4TimeDelayTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch4TimeDelayTb.TextBoxWidth = 88;
            this.ch4TimeDelayTb.ThemeAware = true;
            this.ch4TimeDelayTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer65
            // 
            this.itemContainer65.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer65.BackgroundStyle.PaddingBottom = 4;
            this.itemContainer65.BackgroundStyle.PaddingTop = 4;
            this.itemContainer65.ItemSpacing = 3;
            this.itemContainer65.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer65.Name = "itemContainer65";
            this.itemContainer65.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer66,
            this.itemContainer67});
            this.itemContainer65.ThemeAware = true;
            this.itemContainer65.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // itemContainer66
            // 
            this.itemContainer66.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer66.Name = "itemContainer66";
            this.itemContainer66.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch4VerticalDivLb,
            this.ch4VerticalDivTb});
            this.itemContainer66.ThemeAware = true;
            this.itemContainer66.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch4VerticalDivLb
            // 
            this.ch4VerticalDivLb.Name = "ch4VerticalDivLb";
            this.ch4VerticalDivLb.Text = "Vertical Sensitivity";
            this.ch4VerticalDivLb.ThemeAware = true;
            this.ch4VerticalDivLb.Width = 112;
            // 
            // ch4VerticalDivTb
            // 
            this.ch4VerticalDivTb.Name = "ch4VerticalDivTb";
            this.ch4VerticalDivTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch4VerticalDivTb.TextBoxWidth = 88;
            this.ch4VerticalDivTb.ThemeAware = true;
            this.ch4VerticalDivTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // itemContainer67
            // 
            this.itemContainer67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer67.Name = "itemContainer67";
            this.itemContainer67.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ch4VerticalOffsetLb,
            this.ch4VerticalOffsetTb});
            this.itemContainer67.ThemeAware = true;
            this.itemContainer67.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // ch4VerticalOffsetLb
            // 
            this.ch4VerticalOffsetLb.Name = "ch4VerticalOffsetLb";
            this.ch4VerticalOffsetLb.Text = "Vertical Offset";
            this.ch4VerticalOffsetLb.ThemeAware = true;
            this.ch4VerticalOffsetLb.Width = 112;
            // 
            // ch4VerticalOffsetTb
            // 
            this.ch4VerticalOffsetTb.Name = "ch4VerticalOffsetTb";
            this.ch4VerticalOffsetTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ch4VerticalOffsetTb.TextBoxWidth = 88;
            this.ch4VerticalOffsetTb.ThemeAware = true;
            this.ch4VerticalOffsetTb.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // ScopePropertyCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.explorerBar2);
            this.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ScopePropertyCtrl";
            this.Size = new System.Drawing.Size(255, 408);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ExplorerBar explorerBar2;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ch1PropertiesBarGroupItem;
        private DevComponents.DotNetBar.ItemContainer itemContainer68;
        private DevComponents.DotNetBar.LabelItem ch1ColorLb;
        private DevComponents.DotNetBar.LabelItem ch1CaptureTimeLb;
        private DevComponents.DotNetBar.ItemContainer itemContainer12;
        private DevComponents.DotNetBar.CheckBoxItem ch1VisibleCb;
        private DevComponents.DotNetBar.ItemContainer itemContainer13;
        private DevComponents.DotNetBar.CheckBoxItem ch1FixedYAxisCb;
        private DevComponents.DotNetBar.ItemContainer itemContainer28;
        private DevComponents.DotNetBar.ItemContainer itemContainer14;
        private DevComponents.DotNetBar.LabelItem ch1SampleRateLb;
        private DevComponents.DotNetBar.TextBoxItem ch1SampleRateTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer15;
        private DevComponents.DotNetBar.LabelItem ch1IntervalLb;
        private DevComponents.DotNetBar.TextBoxItem ch1IntervalTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer18;
        private DevComponents.DotNetBar.LabelItem ch1SamplesLb;
        private DevComponents.DotNetBar.TextBoxItem ch1SamplesTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer5;
        private DevComponents.DotNetBar.ItemContainer itemContainer6;
        private DevComponents.DotNetBar.LabelItem ch1TimeBaseLb;
        private DevComponents.DotNetBar.TextBoxItem ch1TimeBaseTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer29;
        private DevComponents.DotNetBar.LabelItem ch1TimeDelayLb;
        private DevComponents.DotNetBar.TextBoxItem ch1TimeDelayTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer11;
        private DevComponents.DotNetBar.ItemContainer itemContainer30;
        private DevComponents.DotNetBar.LabelItem ch1VerticalDivLb;
        private DevComponents.DotNetBar.TextBoxItem ch1VerticalDivTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer31;
        private DevComponents.DotNetBar.LabelItem ch1VerticalOffsetLb;
        private DevComponents.DotNetBar.TextBoxItem ch1VerticalOffsetTb;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ch2PropertiesBarGroupItem;
        private DevComponents.DotNetBar.ItemContainer itemContainer69;
        private DevComponents.DotNetBar.LabelItem ch2ColorLb;
        private DevComponents.DotNetBar.LabelItem ch2CaptureTimeLb;
        private DevComponents.DotNetBar.ItemContainer itemContainer32;
        private DevComponents.DotNetBar.CheckBoxItem ch2VisibleCb;
        private DevComponents.DotNetBar.ItemContainer itemContainer33;
        private DevComponents.DotNetBar.CheckBoxItem ch2FixedYAxisCb;
        private DevComponents.DotNetBar.ItemContainer itemContainer34;
        private DevComponents.DotNetBar.ItemContainer itemContainer35;
        private DevComponents.DotNetBar.LabelItem ch2SampleRateLb;
        private DevComponents.DotNetBar.TextBoxItem ch2SampleRateTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer36;
        private DevComponents.DotNetBar.LabelItem ch2IntervalLb;
        private DevComponents.DotNetBar.TextBoxItem ch2IntervalTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer37;
        private DevComponents.DotNetBar.LabelItem ch2SamplesLb;
        private DevComponents.DotNetBar.TextBoxItem ch2SamplesTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer38;
        private DevComponents.DotNetBar.ItemContainer itemContainer39;
        private DevComponents.DotNetBar.LabelItem ch2TimeBaseLb;
        private DevComponents.DotNetBar.TextBoxItem ch2TimeBaseTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer40;
        private DevComponents.DotNetBar.LabelItem ch2TimeDelayLb;
        private DevComponents.DotNetBar.TextBoxItem ch2TimeDelayTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer41;
        private DevComponents.DotNetBar.ItemContainer itemContainer42;
        private DevComponents.DotNetBar.LabelItem ch2VerticalDivLb;
        private DevComponents.DotNetBar.TextBoxItem ch2VerticalDivTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer43;
        private DevComponents.DotNetBar.LabelItem ch2VerticalOffsetLb;
        private DevComponents.DotNetBar.TextBoxItem ch2VerticalOffsetTb;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ch3PropertiesBarGroupItem;
        private DevComponents.DotNetBar.ItemContainer itemContainer70;
        private DevComponents.DotNetBar.LabelItem ch3ColorLb;
        private DevComponents.DotNetBar.LabelItem ch3CaptureTimeLb;
        private DevComponents.DotNetBar.ItemContainer itemContainer44;
        private DevComponents.DotNetBar.CheckBoxItem ch3VisibleCb;
        private DevComponents.DotNetBar.ItemContainer itemContainer45;
        private DevComponents.DotNetBar.CheckBoxItem ch3FixedYAxisCb;
        private DevComponents.DotNetBar.ItemContainer itemContainer46;
        private DevComponents.DotNetBar.ItemContainer itemContainer47;
        private DevComponents.DotNetBar.LabelItem ch3SampleRateLb;
        private DevComponents.DotNetBar.TextBoxItem ch3SampleRateTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer48;
        private DevComponents.DotNetBar.LabelItem ch3IntervalLb;
        private DevComponents.DotNetBar.TextBoxItem ch3IntervalTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer49;
        private DevComponents.DotNetBar.LabelItem ch3SamplesLb;
        private DevComponents.DotNetBar.TextBoxItem ch3SamplesTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer50;
        private DevComponents.DotNetBar.ItemContainer itemContainer51;
        private DevComponents.DotNetBar.LabelItem ch3TimeBaseLb;
        private DevComponents.DotNetBar.TextBoxItem ch3TimeBaseTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer52;
        private DevComponents.DotNetBar.LabelItem ch3TimeDelayLb;
        private DevComponents.DotNetBar.ItemContainer itemContainer53;
        private DevComponents.DotNetBar.ItemContainer itemContainer54;
        private DevComponents.DotNetBar.LabelItem ch3VerticalDivLb;
        private DevComponents.DotNetBar.TextBoxItem ch3VerticalDivTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer55;
        private DevComponents.DotNetBar.LabelItem ch3VerticalOffsetLb;
        private DevComponents.DotNetBar.TextBoxItem ch3VerticalOffsetTb;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ch4PropertiesBarGroupItem;
        private DevComponents.DotNetBar.ItemContainer itemContainer71;
        private DevComponents.DotNetBar.LabelItem ch4ColorLb;
        private DevComponents.DotNetBar.LabelItem ch4CaptureTimeLb;
        private DevComponents.DotNetBar.ItemContainer itemContainer56;
        private DevComponents.DotNetBar.CheckBoxItem ch4VisibleCb;
        private DevComponents.DotNetBar.ItemContainer itemContainer57;
        private DevComponents.DotNetBar.CheckBoxItem ch4FixedYAxisCb;
        private DevComponents.DotNetBar.ItemContainer itemContainer58;
        private DevComponents.DotNetBar.ItemContainer itemContainer59;
        private DevComponents.DotNetBar.LabelItem ch4SampleRateLb;
        private DevComponents.DotNetBar.TextBoxItem ch4SampleRateTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer60;
        private DevComponents.DotNetBar.LabelItem ch4IntervalLb;
        private DevComponents.DotNetBar.TextBoxItem ch4IntervalTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer61;
        private DevComponents.DotNetBar.LabelItem ch4SamplesLb;
        private DevComponents.DotNetBar.TextBoxItem ch4SamplesTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer62;
        private DevComponents.DotNetBar.ItemContainer itemContainer63;
        private DevComponents.DotNetBar.LabelItem ch4TimeBaseLb;
        private DevComponents.DotNetBar.TextBoxItem ch4TimeBaseTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer64;
        private DevComponents.DotNetBar.LabelItem ch4TimeDelayLb;
        private DevComponents.DotNetBar.TextBoxItem ch4TimeDelayTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer65;
        private DevComponents.DotNetBar.ItemContainer itemContainer66;
        private DevComponents.DotNetBar.LabelItem ch4VerticalDivLb;
        private DevComponents.DotNetBar.TextBoxItem ch4VerticalDivTb;
        private DevComponents.DotNetBar.ItemContainer itemContainer67;
        private DevComponents.DotNetBar.LabelItem ch4VerticalOffsetLb;
        private DevComponents.DotNetBar.TextBoxItem ch4VerticalOffsetTb;
        private DevComponents.DotNetBar.TextBoxItem ch3TimeDelayTb;
    }
}
