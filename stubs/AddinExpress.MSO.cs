// Stand-in for the Add-in Express runtime (AddinExpress.MSO), a commercial library that can't be had here:
// the module, its command bar and ribbon components, and the registration that the add-in's
// [ComRegisterFunction] hands on to. Only the members that the add-in calls, plus the way for the
// Microsoft Project stand-in (Program.cs) and the tests to connect a module and press its buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AddinExpress.MSO
{
    /// <summary>
    /// Constructing a module records it as CurrentInstance, so the most recently created module
    /// wins. ADXRegister and ADXUnregister each create a throwaway instance only to read
    /// RegisterForAllUsers, which picks HKLM or HKCU. They then write or delete a key named by the
    /// type's ProgId under AddinsKey, and deleting a missing key does not throw. Components are
    /// given a container to join when they are constructed. Press on a command bar button or ribbon
    /// button raises its Click or OnClick event, so a host or test can simulate a user pressing it,
    /// while Press on other components does nothing.
    /// </summary>
    public enum ADXOfficeHostApp { ohaProject }
    public enum ADXMsoButtonStyle { adxMsoButtonIconAndCaption }
    public enum ADXRibbons { adxRibbonProject }

    public delegate void ADXClick_EventHandler(object sender);
    public delegate void ADXRibbonOnAction_EventHandler(object sender, IRibbonControl control, bool pressed);

    public interface IRibbonControl { }

    public class ADXAddinModule : Component
    {
        public const string AddinsKey = @"Software\Microsoft\Office\MS Project\Addins";

        public static ADXAddinModule CurrentInstance { get; private set; }
        public string AddinName { get; set; }
        public string Description { get; set; }
        public string Namespace { get; set; }
        public bool RegisterForAllUsers { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }
        // Set by the host when it connects the add-in.
        public object HostApplication { get; set; }

        public ADXAddinModule()
        {
            CurrentInstance = this;
        }

        public virtual IContainer GetContainer()
        {
            return null;
        }

        public virtual void UninstallControls()
        {
        }

        public static void ADXRegister(Type t)
        {
            ADXAddinModule module = (ADXAddinModule)Activator.CreateInstance(t);
            using (RegistryKey key = Hive(module).CreateSubKey(KeyName(t)))
            {
                key.SetValue("FriendlyName", module.AddinName);
                key.SetValue("Description", module.Description);
                key.SetValue("LoadBehavior", 3, RegistryValueKind.DWord);
                key.SetValue("Assembly", t.Assembly.Location);
                key.SetValue("Type", t.FullName);
            }
        }

        public static void ADXUnregister(Type t)
        {
            Hive((ADXAddinModule)Activator.CreateInstance(t)).DeleteSubKey(KeyName(t), false);
        }

        private static RegistryKey Hive(ADXAddinModule module)
        {
            return module.RegisterForAllUsers ? Registry.LocalMachine : Registry.CurrentUser;
        }

        private static string KeyName(Type t)
        {
            return AddinsKey + "\\" + Marshal.GenerateProgIdForType(t);
        }
    }

    // What the components below share: each joins the module's container, where the host finds it.
    public class ADXComponent : Component
    {
        public ADXComponent(IContainer container)
        {
            container.Add(this);
        }

        public string Caption { get; set; }
        public List<ADXComponent> Controls { get; } = new List<ADXComponent>();

        // What the host does when the user presses the control.
        public virtual void Press()
        {
        }
    }

    public class ADXCommandBar : ADXComponent
    {
        public ADXCommandBar(IContainer container) : base(container) { }
        public string CommandBarName { get; set; }
        public string CommandBarTag { get; set; }
        public ADXOfficeHostApp SupportedApps { get; set; }
        public bool Temporary { get; set; }
        public int UpdateCounter { get; set; }
    }

    public class ADXMainMenu : ADXCommandBar
    {
        public ADXMainMenu(IContainer container) : base(container) { }
        public ADXOfficeHostApp SupportedApp { get; set; }
    }

    public class ADXCommandBarPopup : ADXComponent
    {
        public ADXCommandBarPopup(IContainer container) : base(container) { }
        public int BeforeID { get; set; }
        public string ControlTag { get; set; }
        public bool Temporary { get; set; }
        public int UpdateCounter { get; set; }
    }

    public class ADXCommandBarButton : ADXCommandBarPopup
    {
        public ADXCommandBarButton(IContainer container) : base(container) { }
        public event ADXClick_EventHandler Click;
        public int Image { get; set; }
        public ImageList ImageList { get; set; }
        public Color ImageTransparentColor { get; set; }
        public ADXMsoButtonStyle Style { get; set; }
        public string TooltipText { get; set; }

        public override void Press()
        {
            Click?.Invoke(this);
        }
    }

    public class ADXRibbonComponent : ADXComponent
    {
        public ADXRibbonComponent(IContainer container) : base(container) { }
        public string Id { get; set; }
        public ADXRibbons Ribbons { get; set; }
        public Color ImageTransparentColor { get; set; }
    }

    public class ADXRibbonTab : ADXRibbonComponent
    {
        public ADXRibbonTab(IContainer container) : base(container) { }
        public string InsertAfterIdMso { get; set; }
        public bool Shared { get; set; }
    }

    public class ADXRibbonGroup : ADXRibbonComponent
    {
        public ADXRibbonGroup(IContainer container) : base(container) { }
        public bool Shared { get; set; }
    }

    public class ADXRibbonButton : ADXRibbonComponent, IRibbonControl
    {
        public ADXRibbonButton(IContainer container) : base(container) { }
        public event ADXRibbonOnAction_EventHandler OnClick;
        public int Image { get; set; }
        public ImageList ImageList { get; set; }
        public string ScreenTip { get; set; }

        public override void Press()
        {
            OnClick?.Invoke(this, this, false);
        }
    }
}
