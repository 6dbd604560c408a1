using System.Runtime.InteropServices;
using AddinExpress.MSO;
using System.Diagnostics;
using Microsoft.Win32;

namespace CriticalPath2013
{
    [GuidAttribute("5491E10D-19B7-4DED-A971-4857A5A28E79"), ProgId("CriticalPath2013.AddinModule")]
    public partial class AddinModule2013 : ADXAddinModule
    {
        internal virtual System.Windows.Forms.ImageList ilCriticalPath {
            [DebuggerNonUserCode()]
            get {
                return this._ilCriticalPath;
            }
            [DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._ilCriticalPath = value;
            }

        }

        internal virtual ADXCommandBarButton AdxCBBCriticalPath2013 {
            [DebuggerNonUserCode()]
            get {
                return this._AdxCBBCriticalPath2013;
            }
            [DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._AdxCBBCriticalPath2013 != null)) {
                    this._AdxCBBCriticalPath2013.Click -= new AddinExpress.MSO.ADXClick_EventHandler(this.AdxCBBCriticalPath_Click);
                }
                this._AdxCBBCriticalPath2013 = value;
                if ((this._AdxCBBCriticalPath2013 != null)) {
                    this._AdxCBBCriticalPath2013.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.AdxCBBCriticalPath_Click);
                }
            }
        }

        internal virtual ADXCommandBar adxCBObterelTools {
            [DebuggerNonUserCode()]
            get {
                return this._adxCBObterelTools;
            }
            [DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._adxCBObterelTools = value;
            }
        }

        internal virtual AddinExpress.MSO.ADXRibbonTab AdxRibbonTab {
            [DebuggerNonUserCode()]
            get {
                return this._AdxRibbonTab;
            }
            [DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._AdxRibbonTab = value;
            }
        }

        internal virtual AddinExpress.MSO.ADXRibbonGroup AdxRibbonGroup1 {
            [DebuggerNonUserCode()]
            get {
                return this._AdxRibbonGroup1;
            }
            [DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._AdxRibbonGroup1 = value;
            }
        }

        internal virtual AddinExpress.MSO.ADXRibbonButton AdxRibbonBtnCriticalPath2013 {
            [DebuggerNonUserCode()]
            get {
                return this._AdxRibbonBtnCriticalPath2013;
            }
            [DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._AdxRibbonBtnCriticalPath2013 != null)) {
                    this._AdxRibbonBtnCriticalPath2013.OnClick -= new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.AdxRibbonBtnCriticalPath_OnClick);
                }
                this._AdxRibbonBtnCriticalPath2013 = value;
                if ((this._AdxRibbonBtnCriticalPath2013 != null)) {
                    this._AdxRibbonBtnCriticalPath2013.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.AdxRibbonBtnCriticalPath_OnClick);
                }
            }
        }

        internal virtual AddinExpress.MSO.ADXMainMenu AdxMainMenu {
            [DebuggerNonUserCode()]
            get {
                return this._AdxMainMenu;
            }
            [DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._AdxMainMenu = value;
            }
        }

        internal virtual AddinExpress.MSO.ADXCommandBarPopup AdxCommandBarPopup1 {
            [DebuggerNonUserCode()]
            get {
                return this._AdxCommandBarPopup1;
            }
            [DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._AdxCommandBarPopup1 = value;
            }
        }

        internal virtual AddinExpress.MSO.ADXCommandBarButton AdxMenuBtnCriticalPath2013 {
            [DebuggerNonUserCode()]
            get {
                return this._AdxMenuBtnCriticalPath2013;
            }
            [DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if ((this._AdxMenuBtnCriticalPath2013 != null)) {
                    this._AdxMenuBtnCriticalPath2013.Click -= new AddinExpress.MSO.ADXClick_EventHandler(this.AdxMenuBtnCriticalPath_Click);
                }
                this._AdxMenuBtnCriticalPath2013 = value;
                if ((this._AdxMenuBtnCriticalPath2013 != null)) {
                    this._AdxMenuBtnCriticalPath2013.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.AdxMenuBtnCriticalPath_Click);
                }
            }
        }

        private System.Windows.Forms.ImageList _ilCriticalPath;
        private ADXCommandBarButton _AdxCBBCriticalPath2013;
        private ADXCommandBar _adxCBObterelTools;
        private AddinExpress.MSO.ADXRibbonTab _AdxRibbonTab;
        private AddinExpress.MSO.ADXRibbonGroup _AdxRibbonGroup1;
        private AddinExpress.MSO.ADXRibbonButton _AdxRibbonBtnCriticalPath2013;
        private AddinExpress.MSO.ADXMainMenu _AdxMainMenu;
        private AddinExpress.MSO.ADXCommandBarPopup _AdxCommandBarPopup1;
        private AddinExpress.MSO.ADXCommandBarButton _AdxMenuBtnCriticalPath2013;
        private System.ComponentModel.IContainer components;
        private static System.Collections.ArrayList __ENCList = new System.Collections.ArrayList();

        [DebuggerNonUserCode()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddinModule2013));
            this.adxCBObterelTools = new AddinExpress.MSO.ADXCommandBar(this.components);
            this.AdxCBBCriticalPath2013 = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.ilCriticalPath = new System.Windows.Forms.ImageList(this.components);
            this.AdxRibbonTab = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.AdxRibbonGroup1 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.AdxRibbonBtnCriticalPath2013 = new AddinExpress.MSO.ADXRibbonButton(this.components);
            this.AdxMainMenu = new AddinExpress.MSO.ADXMainMenu(this.components);
            this.AdxCommandBarPopup1 = new AddinExpress.MSO.ADXCommandBarPopup(this.components);
            this.AdxMenuBtnCriticalPath2013 = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.adxCBObterelTools.CommandBarName = "OBTEREL Tools";
            this.adxCBObterelTools.CommandBarTag = "6389c605-7d6c-4aed-abd4-f9675a234cd7";
            this.adxCBObterelTools.Controls.Add(this.AdxCBBCriticalPath2013);
            this.adxCBObterelTools.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaProject;
            this.adxCBObterelTools.Temporary = true;
            this.adxCBObterelTools.UpdateCounter = 22;
            this.AdxCBBCriticalPath2013.Caption = "Critical Path";
            this.AdxCBBCriticalPath2013.ControlTag = "00d54c1f-e3b7-4807-a2ca-984c8d7af0cc";
            this.AdxCBBCriticalPath2013.Image = 0;
            this.AdxCBBCriticalPath2013.ImageList = this.ilCriticalPath;
            this.AdxCBBCriticalPath2013.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdxCBBCriticalPath2013.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.AdxCBBCriticalPath2013.Temporary = true;
            this.AdxCBBCriticalPath2013.TooltipText = "OBTEREL Critical Path 2013";
            this.AdxCBBCriticalPath2013.UpdateCounter = 17;
            this.ilCriticalPath.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCriticalPath.ImageStream")));
            this.ilCriticalPath.Images.SetKeyName(0, "cp2d.m.bmp");
            this.ilCriticalPath.TransparentColor = System.Drawing.Color.Transparent;
            this.AdxRibbonTab.Caption = "OBTEREL";
            this.AdxRibbonTab.Controls.Add(this.AdxRibbonGroup1);
            this.AdxRibbonTab.Id = "adxRibbonTab_9eefbd9c90a0499bb32d17946b19ccfd";
            this.AdxRibbonTab.InsertAfterIdMso = "TabFormat";
            this.AdxRibbonTab.Ribbons = AddinExpress.MSO.ADXRibbons.adxRibbonProject;
            this.AdxRibbonTab.Shared = true;
            this.AdxRibbonGroup1.Caption = "Base Tools";
            this.AdxRibbonGroup1.Controls.Add(this.AdxRibbonBtnCriticalPath2013);
            this.AdxRibbonGroup1.Id = "adxRibbonGroup_7d885c9c0a27451789a8638752607949";
            this.AdxRibbonGroup1.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.AdxRibbonGroup1.Ribbons = AddinExpress.MSO.ADXRibbons.adxRibbonProject;
            this.AdxRibbonGroup1.Shared = true;
            this.AdxRibbonBtnCriticalPath2013.Caption = "Critical Path";
            this.AdxRibbonBtnCriticalPath2013.Id = "adxRibbonButton_8e259016eb5a46f68ecc51066e7aedc7";
            this.AdxRibbonBtnCriticalPath2013.Image = 0;
            this.AdxRibbonBtnCriticalPath2013.ImageList = this.ilCriticalPath;
            this.AdxRibbonBtnCriticalPath2013.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdxRibbonBtnCriticalPath2013.Ribbons = AddinExpress.MSO.ADXRibbons.adxRibbonProject;
            this.AdxRibbonBtnCriticalPath2013.ScreenTip = "OBTEREL Critical Path 2013";
            this.AdxMainMenu.CommandBarName = "Menu Bar";
            this.AdxMainMenu.CommandBarTag = "48995621-46c6-44a0-8ecf-fb35acb738ca";
            this.AdxMainMenu.Controls.Add(this.AdxCommandBarPopup1);
            this.AdxMainMenu.SupportedApp = AddinExpress.MSO.ADXOfficeHostApp.ohaProject;
            this.AdxMainMenu.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaProject;
            this.AdxMainMenu.Temporary = true;
            this.AdxMainMenu.UpdateCounter = 16;
            this.AdxCommandBarPopup1.BeforeID = 30010;
            this.AdxCommandBarPopup1.Caption = "&OBTEREL";
            this.AdxCommandBarPopup1.Controls.Add(this.AdxMenuBtnCriticalPath2013);
            this.AdxCommandBarPopup1.ControlTag = "95776f35-e9a1-4945-b017-5103534f9633";
            this.AdxCommandBarPopup1.Temporary = true;
            this.AdxCommandBarPopup1.UpdateCounter = 11;
            this.AdxMenuBtnCriticalPath2013.Caption = "Critical Path";
            this.AdxMenuBtnCriticalPath2013.ControlTag = "c923e0a8-05b5-48fe-879f-a1ead5a8fc31";
            this.AdxMenuBtnCriticalPath2013.Image = 0;
            this.AdxMenuBtnCriticalPath2013.ImageList = this.ilCriticalPath;
            this.AdxMenuBtnCriticalPath2013.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AdxMenuBtnCriticalPath2013.Style = AddinExpress.MSO.ADXMsoButtonStyle.adxMsoButtonIconAndCaption;
            this.AdxMenuBtnCriticalPath2013.Temporary = true;
            this.AdxMenuBtnCriticalPath2013.TooltipText = "OBTEREL Critical Path 2013";
            this.AdxMenuBtnCriticalPath2013.UpdateCounter = 12;
            this.AddinName = "Critical Path 2013";
            this.Description = "OBTEREL Critical Path 2013";
            this.Namespace = "OBTEREL";
            this.RegisterForAllUsers = true;
            this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaProject;
        }

        public override System.ComponentModel.IContainer GetContainer()
        {
            if ((this.components == null))
            {
                this.components = new System.ComponentModel.Container();
            }
            return this.components;
        }

        [ComRegisterFunction()]
        public static void AddinRegister(System.Type t)
        {
            AddinExpress.MSO.ADXAddinModule.ADXRegister(t);
        }

        [ComUnregisterFunction()]
        public static void AddinUnregister(System.Type t)
        {
            AddinExpress.MSO.ADXAddinModule.ADXUnregister(t);
        }

        public override void UninstallControls()
        {
            base.UninstallControls();
        }

        public AddinModule2013()
        {
            __ENCList.Add(new System.WeakReference(this));
            this.InitializeComponent();
        }

        public MSProject._MSProject MSProjectApp
        {
            get
            {
                return ((MSProject._MSProject)(this.HostApplication));
            }
        }
    }
}
