namespace DRADEREX.Common.Screen
{
    partial class AMSOScreen
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Docking.ControlContainer FSCR_DockPanelContainer_설명;
        protected DRADEREX.Controls.Panels.DRADEREXGroupLabelPanel FSCR_GroupLabelPanel;
        protected DevExpress.XtraBars.Docking.DockPanel FSCR_DockPanel_설명;
        private DevExpress.XtraBars.BarAndDockingController FSCR_BarAndDockingController;
        private DevExpress.XtraBars.Docking.DockManager FSCR_DockManager;
        protected FAF.Controls.Panels.GeneralPanel __BaseArea;

        protected FAF.Controls.Panels.MultiPanel FSCR_MultiPanel_설명;
        protected FAF.Controls.Panels.MultiPanelPage FSCR_Page1_설명;
        protected FAF.Controls.Panels.MultiPanelPage FSCR_Page2_설명;
        protected FAF.Controls.Panels.MultiPanelPage FSCR_Page3_설명;
        protected FAF.Controls.Panels.MultiPanelPage FSCR_Page4_설명;
        protected FAF.Controls.Panels.MultiPanelPage FSCR_Page5_설명;
        protected FAF.Controls.Panels.MultiPanelPage FSCR_Page6_설명;
        protected FAF.Controls.Panels.MultiPanelPage FSCR_Page7_설명;
        protected FAF.Controls.Panels.MultiPanelPage FSCR_Page8_설명;

        #region Windows Form Designer generated code
        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AMSOScreen
            // 
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Name = "AMSOScreen";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

                if (결재선선택화면 != null) 결재선선택화면.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent_en_US()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.ImageCollection IMG_BarAndDocking;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AMSOScreen));
            this.FSCR_BarAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.FSCR_DockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.FSCR_DockPanel_설명 = new DevExpress.XtraBars.Docking.DockPanel();
            this.FSCR_DockPanelContainer_설명 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.FSCR_MultiPanel_설명 = new FAF.Controls.Panels.MultiPanel();
            this.FSCR_Page1_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.FSCR_GroupLabelPanel = new DRADEREX.Controls.Panels.DRADEREXGroupLabelPanel();
            this.FSCR_Page2_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.FSCR_Page3_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.FSCR_Page4_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.FSCR_Page5_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.FSCR_Page6_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.FSCR_Page7_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.FSCR_Page8_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.__BaseArea = new FAF.Controls.Panels.GeneralPanel();
            IMG_BarAndDocking = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(IMG_BarAndDocking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FSCR_BarAndDockingController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FSCR_DockManager)).BeginInit();
            this.FSCR_DockPanel_설명.SuspendLayout();
            this.FSCR_DockPanelContainer_설명.SuspendLayout();
            this.FSCR_MultiPanel_설명.SuspendLayout();
            this.FSCR_Page1_설명.SuspendLayout();
            this.SuspendLayout();
            // 
            // IMG_BarAndDocking
            // 
            IMG_BarAndDocking.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("FSCR_IMG_BarAndDocking.ImageStream")));
            IMG_BarAndDocking.Images.SetKeyName(0, "설명");
            IMG_BarAndDocking.Images.SetKeyName(1, "설명_OLD");
            // 
            // FSCR_BarAndDockingController
            // 
            this.FSCR_BarAndDockingController.PropertiesBar.AllowLinkLighting = false;
            // 
            // FSCR_DockManager
            // 
            this.FSCR_DockManager.Controller = this.FSCR_BarAndDockingController;
            this.FSCR_DockManager.DockingOptions.HideImmediatelyOnAutoHide = true;
            this.FSCR_DockManager.DockingOptions.ShowCaptionImage = true;
            this.FSCR_DockManager.Form = this;
            this.FSCR_DockManager.Images = IMG_BarAndDocking;
            this.FSCR_DockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.FSCR_DockPanel_설명});
            this.FSCR_DockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // FSCR_DockPanel_설명
            // 
            this.FSCR_DockPanel_설명.Controls.Add(this.FSCR_DockPanelContainer_설명);
            this.FSCR_DockPanel_설명.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.FSCR_DockPanel_설명.Hint = "This panel describes the main function and how to use this screen.";
            this.FSCR_DockPanel_설명.ID = new System.Guid("12587ca8-00db-444a-9668-48d75bc91915");
            this.FSCR_DockPanel_설명.ImageIndex = 0;
            this.FSCR_DockPanel_설명.Location = new System.Drawing.Point(1, 484);
            this.FSCR_DockPanel_설명.Name = "FSCR_DockPanel_설명";
            this.FSCR_DockPanel_설명.Options.AllowDockLeft = false;
            this.FSCR_DockPanel_설명.Options.AllowDockRight = false;
            this.FSCR_DockPanel_설명.Options.AllowFloating = false;
            this.FSCR_DockPanel_설명.Options.ShowCloseButton = false;
            this.FSCR_DockPanel_설명.OriginalSize = new System.Drawing.Size(200, 75);
            this.FSCR_DockPanel_설명.Size = new System.Drawing.Size(638, 75);
            this.FSCR_DockPanel_설명.TabStop = false;
            this.FSCR_DockPanel_설명.TabText = "Please click to see the description!";
            this.FSCR_DockPanel_설명.Text = "Description";
            this.FSCR_DockPanel_설명.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.FSCR_DockPanel_설명_VisibilityChanged);
            // 
            // FSCR_DockPanelContainer_설명
            // 
            this.FSCR_DockPanelContainer_설명.Controls.Add(this.FSCR_MultiPanel_설명);
            this.FSCR_DockPanelContainer_설명.Location = new System.Drawing.Point(4, 23);
            this.FSCR_DockPanelContainer_설명.Name = "FSCR_DockPanelContainer_설명";
            this.FSCR_DockPanelContainer_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_DockPanelContainer_설명.TabIndex = 0;
            // 
            // FSCR_MultiPanel_설명
            // 
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page1_설명);
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page2_설명);
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page3_설명);
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page4_설명);
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page5_설명);
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page6_설명);
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page7_설명);
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page8_설명);
            this.FSCR_MultiPanel_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_MultiPanel_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_MultiPanel_설명.Name = "FSCR_MultiPanel_설명";
            this.FSCR_MultiPanel_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_MultiPanel_설명.TabIndex = 0;
            // 
            // FSCR_Page1_설명
            // 
            this.FSCR_Page1_설명.Controls.Add(this.FSCR_GroupLabelPanel);
            this.FSCR_Page1_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page1_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page1_설명.Name = "FSCR_Page1_설명";
            this.FSCR_Page1_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page1_설명.TabIndex = 0;
            this.FSCR_Page1_설명.Text = "Page_1";
            // 
            // FSCR_GroupLabelPanel
            // 
            this.FSCR_GroupLabelPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.FSCR_GroupLabelPanel.Appearance.Options.UseBackColor = true;
            this.FSCR_GroupLabelPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_GroupLabelPanel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FSCR_GroupLabelPanel.Location = new System.Drawing.Point(0, 0);
            this.FSCR_GroupLabelPanel.Name = "FSCR_GroupLabelPanel";
            this.FSCR_GroupLabelPanel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 8);
            this.FSCR_GroupLabelPanel.Size = new System.Drawing.Size(630, 48);
            this.FSCR_GroupLabelPanel.TabIndex = 0;
            this.FSCR_GroupLabelPanel.TabStop = false;
            // 
            // FSCR_Page2_설명
            // 
            this.FSCR_Page2_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page2_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page2_설명.Name = "FSCR_Page2_설명";
            this.FSCR_Page2_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page2_설명.TabIndex = 1;
            this.FSCR_Page2_설명.Text = "Page_1";
            // 
            // FSCR_Page3_설명
            // 
            this.FSCR_Page3_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page3_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page3_설명.Name = "FSCR_Page3_설명";
            this.FSCR_Page3_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page3_설명.TabIndex = 2;
            this.FSCR_Page3_설명.Text = "Page_2";
            // 
            // FSCR_Page4_설명
            // 
            this.FSCR_Page4_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page4_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page4_설명.Name = "FSCR_Page4_설명";
            this.FSCR_Page4_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page4_설명.TabIndex = 3;
            this.FSCR_Page4_설명.Text = "Page_3";
            // 
            // FSCR_Page5_설명
            // 
            this.FSCR_Page5_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page5_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page5_설명.Name = "FSCR_Page5_설명";
            this.FSCR_Page5_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page5_설명.TabIndex = 4;
            this.FSCR_Page5_설명.Text = "Page_4";
            // 
            // FSCR_Page6_설명
            // 
            this.FSCR_Page6_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page6_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page6_설명.Name = "FSCR_Page6_설명";
            this.FSCR_Page6_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page6_설명.TabIndex = 5;
            this.FSCR_Page6_설명.Text = "Page_5";
            // 
            // FSCR_Page7_설명
            // 
            this.FSCR_Page7_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page7_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page7_설명.Name = "FSCR_Page7_설명";
            this.FSCR_Page7_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page7_설명.TabIndex = 6;
            this.FSCR_Page7_설명.Text = "Page_6";
            // 
            // FSCR_Page8_설명
            // 
            this.FSCR_Page8_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page8_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page8_설명.Name = "FSCR_Page8_설명";
            this.FSCR_Page8_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page8_설명.TabIndex = 7;
            this.FSCR_Page8_설명.Text = "Page_7";
            // 
            // __BaseArea
            // 
            this.__BaseArea.BackColor = System.Drawing.Color.White;
            this.__BaseArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.__BaseArea.Location = new System.Drawing.Point(1, 1);
            this.__BaseArea.Name = "__BaseArea";
            this.__BaseArea.Size = new System.Drawing.Size(638, 483);
            this.__BaseArea.TabIndex = 1;
            // 
            // AMSOScreen
            // 
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Controls.Add(this.__BaseArea);
            this.Controls.Add(this.FSCR_DockPanel_설명);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AMSOScreen";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ResizeBegin += new System.EventHandler(this.AMSOScreen_ResizeBegin);
            this.Load += new System.EventHandler(this.AMSOScreen_Load);
            this.ResizeEnd += new System.EventHandler(this.AMSOScreen_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(IMG_BarAndDocking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FSCR_BarAndDockingController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FSCR_DockManager)).EndInit();
            this.FSCR_DockPanel_설명.ResumeLayout(false);
            this.FSCR_DockPanelContainer_설명.ResumeLayout(false);
            this.FSCR_MultiPanel_설명.ResumeLayout(false);
            this.FSCR_Page1_설명.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void InitializeComponent_ko_KR()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.ImageCollection IMG_BarAndDocking;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AMSOScreen));
            this.FSCR_BarAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.FSCR_DockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.FSCR_DockPanel_설명 = new DevExpress.XtraBars.Docking.DockPanel();
            this.FSCR_DockPanelContainer_설명 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.FSCR_MultiPanel_설명 = new FAF.Controls.Panels.MultiPanel();
            this.FSCR_Page1_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.FSCR_GroupLabelPanel = new DRADEREX.Controls.Panels.DRADEREXGroupLabelPanel();
            this.FSCR_Page2_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.FSCR_Page3_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.FSCR_Page4_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.FSCR_Page5_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.FSCR_Page6_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.FSCR_Page7_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.FSCR_Page8_설명 = new FAF.Controls.Panels.MultiPanelPage();
            this.__BaseArea = new FAF.Controls.Panels.GeneralPanel();
            IMG_BarAndDocking = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(IMG_BarAndDocking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FSCR_BarAndDockingController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FSCR_DockManager)).BeginInit();
            this.FSCR_DockPanel_설명.SuspendLayout();
            this.FSCR_DockPanelContainer_설명.SuspendLayout();
            this.FSCR_MultiPanel_설명.SuspendLayout();
            this.FSCR_Page1_설명.SuspendLayout();
            this.SuspendLayout();
            // 
            // IMG_BarAndDocking
            // 
            IMG_BarAndDocking.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("FSCR_IMG_BarAndDocking.ImageStream")));
            IMG_BarAndDocking.Images.SetKeyName(0, "설명");
            IMG_BarAndDocking.Images.SetKeyName(1, "설명_OLD");
            // 
            // FSCR_BarAndDockingController
            // 
            this.FSCR_BarAndDockingController.PropertiesBar.AllowLinkLighting = false;
            // 
            // FSCR_DockManager
            // 
            this.FSCR_DockManager.Controller = this.FSCR_BarAndDockingController;
            this.FSCR_DockManager.DockingOptions.HideImmediatelyOnAutoHide = true;
            this.FSCR_DockManager.DockingOptions.ShowCaptionImage = true;
            this.FSCR_DockManager.Form = this;
            this.FSCR_DockManager.Images = IMG_BarAndDocking;
            this.FSCR_DockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.FSCR_DockPanel_설명});
            this.FSCR_DockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // FSCR_DockPanel_설명
            // 
            this.FSCR_DockPanel_설명.Controls.Add(this.FSCR_DockPanelContainer_설명);
            this.FSCR_DockPanel_설명.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.FSCR_DockPanel_설명.Hint = "이 화면의 주요기능 및 사용방법을 설명합니다.";
            this.FSCR_DockPanel_설명.ID = new System.Guid("12587ca8-00db-444a-9668-48d75bc91915");
            this.FSCR_DockPanel_설명.ImageIndex = 0;
            this.FSCR_DockPanel_설명.Location = new System.Drawing.Point(1, 484);
            this.FSCR_DockPanel_설명.Name = "FSCR_DockPanel_설명";
            this.FSCR_DockPanel_설명.Options.AllowDockLeft = false;
            this.FSCR_DockPanel_설명.Options.AllowDockRight = false;
            this.FSCR_DockPanel_설명.Options.AllowFloating = false;
            this.FSCR_DockPanel_설명.Options.ShowCloseButton = false;
            this.FSCR_DockPanel_설명.OriginalSize = new System.Drawing.Size(200, 75);
            this.FSCR_DockPanel_설명.Size = new System.Drawing.Size(638, 75);
            this.FSCR_DockPanel_설명.TabStop = false;
            this.FSCR_DockPanel_설명.TabText = "설명을 보시려면 클릭하세요!";
            this.FSCR_DockPanel_설명.Text = "설명";
            this.FSCR_DockPanel_설명.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.FSCR_DockPanel_설명_VisibilityChanged);
            // 
            // FSCR_DockPanelContainer_설명
            // 
            this.FSCR_DockPanelContainer_설명.Controls.Add(this.FSCR_MultiPanel_설명);
            this.FSCR_DockPanelContainer_설명.Location = new System.Drawing.Point(4, 23);
            this.FSCR_DockPanelContainer_설명.Name = "FSCR_DockPanelContainer_설명";
            this.FSCR_DockPanelContainer_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_DockPanelContainer_설명.TabIndex = 0;
            // 
            // FSCR_MultiPanel_설명
            // 
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page1_설명);
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page2_설명);
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page3_설명);
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page4_설명);
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page5_설명);
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page6_설명);
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page7_설명);
            this.FSCR_MultiPanel_설명.Controls.Add(this.FSCR_Page8_설명);
            this.FSCR_MultiPanel_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_MultiPanel_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_MultiPanel_설명.Name = "FSCR_MultiPanel_설명";
            this.FSCR_MultiPanel_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_MultiPanel_설명.TabIndex = 0;
            // 
            // FSCR_Page1_설명
            // 
            this.FSCR_Page1_설명.Controls.Add(this.FSCR_GroupLabelPanel);
            this.FSCR_Page1_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page1_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page1_설명.Name = "FSCR_Page1_설명";
            this.FSCR_Page1_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page1_설명.TabIndex = 0;
            this.FSCR_Page1_설명.Text = "Page_1";
            // 
            // FSCR_GroupLabelPanel
            // 
            this.FSCR_GroupLabelPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.FSCR_GroupLabelPanel.Appearance.Options.UseBackColor = true;
            this.FSCR_GroupLabelPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_GroupLabelPanel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FSCR_GroupLabelPanel.Location = new System.Drawing.Point(0, 0);
            this.FSCR_GroupLabelPanel.Name = "FSCR_GroupLabelPanel";
            this.FSCR_GroupLabelPanel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 8);
            this.FSCR_GroupLabelPanel.Size = new System.Drawing.Size(630, 48);
            this.FSCR_GroupLabelPanel.TabIndex = 0;
            this.FSCR_GroupLabelPanel.TabStop = false;
            // 
            // FSCR_Page2_설명
            // 
            this.FSCR_Page2_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page2_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page2_설명.Name = "FSCR_Page2_설명";
            this.FSCR_Page2_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page2_설명.TabIndex = 1;
            this.FSCR_Page2_설명.Text = "Page_1";
            // 
            // FSCR_Page3_설명
            // 
            this.FSCR_Page3_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page3_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page3_설명.Name = "FSCR_Page3_설명";
            this.FSCR_Page3_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page3_설명.TabIndex = 2;
            this.FSCR_Page3_설명.Text = "Page_2";
            // 
            // FSCR_Page4_설명
            // 
            this.FSCR_Page4_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page4_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page4_설명.Name = "FSCR_Page4_설명";
            this.FSCR_Page4_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page4_설명.TabIndex = 3;
            this.FSCR_Page4_설명.Text = "Page_3";
            // 
            // FSCR_Page5_설명
            // 
            this.FSCR_Page5_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page5_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page5_설명.Name = "FSCR_Page5_설명";
            this.FSCR_Page5_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page5_설명.TabIndex = 4;
            this.FSCR_Page5_설명.Text = "Page_4";
            // 
            // FSCR_Page6_설명
            // 
            this.FSCR_Page6_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page6_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page6_설명.Name = "FSCR_Page6_설명";
            this.FSCR_Page6_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page6_설명.TabIndex = 5;
            this.FSCR_Page6_설명.Text = "Page_5";
            // 
            // FSCR_Page7_설명
            // 
            this.FSCR_Page7_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page7_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page7_설명.Name = "FSCR_Page7_설명";
            this.FSCR_Page7_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page7_설명.TabIndex = 6;
            this.FSCR_Page7_설명.Text = "Page_6";
            // 
            // FSCR_Page8_설명
            // 
            this.FSCR_Page8_설명.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FSCR_Page8_설명.Location = new System.Drawing.Point(0, 0);
            this.FSCR_Page8_설명.Name = "FSCR_Page8_설명";
            this.FSCR_Page8_설명.Size = new System.Drawing.Size(630, 48);
            this.FSCR_Page8_설명.TabIndex = 7;
            this.FSCR_Page8_설명.Text = "Page_7";
            // 
            // __BaseArea
            // 
            this.__BaseArea.BackColor = System.Drawing.Color.White;
            this.__BaseArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.__BaseArea.Location = new System.Drawing.Point(1, 1);
            this.__BaseArea.Name = "__BaseArea";
            this.__BaseArea.Size = new System.Drawing.Size(638, 483);
            this.__BaseArea.TabIndex = 1;
            // 
            // AMSOScreen
            // 
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Controls.Add(this.__BaseArea);
            this.Controls.Add(this.FSCR_DockPanel_설명);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AMSOScreen";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ResizeBegin += new System.EventHandler(this.AMSOScreen_ResizeBegin);
            this.Load += new System.EventHandler(this.AMSOScreen_Load);
            this.ResizeEnd += new System.EventHandler(this.AMSOScreen_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(IMG_BarAndDocking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FSCR_BarAndDockingController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FSCR_DockManager)).EndInit();
            this.FSCR_DockPanel_설명.ResumeLayout(false);
            this.FSCR_DockPanelContainer_설명.ResumeLayout(false);
            this.FSCR_MultiPanel_설명.ResumeLayout(false);
            this.FSCR_Page1_설명.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
