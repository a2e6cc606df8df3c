using log4net;

namespace FenvaLio
{
    partial class RibbonMSP : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(RibbonMSP));

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set by ThisAddIn when the add-in starts.
        /// </summary>
        internal PluginModel model;

        public RibbonMSP()
            : base(Globals.Factory)
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.addToElvenixButton = this.Factory.CreateRibbonButton();
            this.UpdateFromElvenixButton = this.Factory.CreateRibbonButton();
            this.SyncWithElvenixButton = this.Factory.CreateRibbonButton();
            this.SendUpdatesToElvenix = this.Factory.CreateRibbonButton();
            this.AdvancedButton = this.Factory.CreateRibbonToggleButton();
            this.addResourcePool = this.Factory.CreateRibbonButton();
            this.GenerateAssignmentInfo = this.Factory.CreateRibbonButton();
            this.loginButton = this.Factory.CreateRibbonButton();
            this.UpdatePlugin = this.Factory.CreateRibbonButton();
            // 
            // tab1
            // 
            this.tab1.Groups.Add(this.group1);
            this.tab1.Label = "Elvenix";
            this.tab1.Name = "tab1";
            // 
            // group1
            // 
            this.group1.Items.Add(this.addToElvenixButton);
            this.group1.Items.Add(this.UpdateFromElvenixButton);
            this.group1.Items.Add(this.SyncWithElvenixButton);
            this.group1.Items.Add(this.SendUpdatesToElvenix);
            this.group1.Items.Add(this.AdvancedButton);
            this.group1.Items.Add(this.addResourcePool);
            this.group1.Items.Add(this.GenerateAssignmentInfo);
            this.group1.Items.Add(this.loginButton);
            this.group1.Items.Add(this.UpdatePlugin);
            this.group1.Label = "Elvenix";
            this.group1.Name = "group1";
            // 
            // addToElvenixButton
            // 
            this.addToElvenixButton.Image = global::FenvaLio.Images.add_to_epic;
            this.addToElvenixButton.Label = "Add to Elvenix";
            this.addToElvenixButton.Name = "addToElvenixButton";
            this.addToElvenixButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button2_Click);
            // 
            // UpdateFromElvenixButton
            // 
            this.UpdateFromElvenixButton.Image = global::FenvaLio.Images.update_from_epic;
            this.UpdateFromElvenixButton.Label = "Update from Elvenix";
            this.UpdateFromElvenixButton.Name = "UpdateFromElvenixButton";
            this.UpdateFromElvenixButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Update_Click);
            // 
            // SyncWithElvenixButton
            // 
            this.SyncWithElvenixButton.Image = global::FenvaLio.Images.sync_with_epic;
            this.SyncWithElvenixButton.Label = "Sync with Elvenix";
            this.SyncWithElvenixButton.Name = "SyncWithElvenixButton";
            this.SyncWithElvenixButton.Visible = false;
            this.SyncWithElvenixButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Sync_Click);
            // 
            // SendUpdatesToElvenix
            // 
            this.SendUpdatesToElvenix.Image = global::FenvaLio.Images.send_to_epic;
            this.SendUpdatesToElvenix.Label = "Push to Elvenix";
            this.SendUpdatesToElvenix.Name = "SendUpdatesToElvenix";
            this.SendUpdatesToElvenix.Visible = false;
            this.SendUpdatesToElvenix.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.PushChanges_Click);
            // 
            // AdvancedButton
            // 
            this.AdvancedButton.Image = global::FenvaLio.Images.Advanced;
            this.AdvancedButton.Label = "Advanced";
            this.AdvancedButton.Name = "AdvancedButton";
            this.AdvancedButton.Visible = false;
            this.AdvancedButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.AdvancedButton_Click);
            // 
            // addResourcePool
            // 
            this.addResourcePool.Image = global::FenvaLio.Images.Add_resource_pool;
            this.addResourcePool.Label = "Add Resource Pool";
            this.addResourcePool.Name = "addResourcePool";
            this.addResourcePool.Visible = false;
            this.addResourcePool.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.addResourcePool_Click);
            // 
            // GenerateAssignmentInfo
            // 
            this.GenerateAssignmentInfo.Label = "Export assignment ids";
            this.GenerateAssignmentInfo.Name = "GenerateAssignmentInfo";
            this.GenerateAssignmentInfo.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.GenerateAssignmentInfo_Click);
            // 
            // loginButton
            // 
            this.loginButton.Label = "Log in";
            this.loginButton.Name = "loginButton";
            this.loginButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.loginButton_Click);
            // 
            // UpdatePlugin
            // 
            this.UpdatePlugin.Image = global::FenvaLio.Images.update_plug;
            this.UpdatePlugin.Label = "Update plug-in";
            this.UpdatePlugin.Name = "UpdatePlugin";
            this.UpdatePlugin.Visible = false;
            // 
            // RibbonMSP
            // 
            this.Name = "RibbonMSP";
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.RibbonMSP_Load);
        }

        #endregion

        /// <summary>
        /// Starts the update check when Office has loaded the ribbon; there is none without an endpoint.
        /// </summary>
        private void RibbonMSP_Load(object sender, Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs e)
        {
            this.GetInstallerModule()?.Start();
        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton addToElvenixButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton UpdateFromElvenixButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SyncWithElvenixButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton SendUpdatesToElvenix;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton AdvancedButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton addResourcePool;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton GenerateAssignmentInfo;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton loginButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton UpdatePlugin;
    }
}
