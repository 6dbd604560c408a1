// Stand-in for regasm and for Microsoft Project itself:
//   WINPROJ.exe /register <add-in dll>    calls the add-in's [ComRegisterFunction] methods, as regasm does
//   WINPROJ.exe /unregister <add-in dll>  calls its [ComUnregisterFunction] methods
//   WINPROJ.exe [project file]            opens the file, loads the registered add-ins and shows their
//                                         menus, toolbars and ribbon tabs in one main window
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Win32;

namespace MSProject
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            if (args.Length == 2 && (args[0] == "/register" || args[0] == "/unregister"))
            {
                // Unlike regasm, nothing is registered for COM here: only the marked static
                // methods of exported types are called.
                Type attribute = args[0] == "/register" ? typeof(ComRegisterFunctionAttribute) : typeof(ComUnregisterFunctionAttribute);
                foreach (Type type in Assembly.LoadFrom(args[1]).GetExportedTypes())
                {
                    foreach (MethodInfo method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    {
                        if (method.IsDefined(attribute, false))
                        {
                            method.Invoke(null, new object[] { type });
                        }
                    }
                }
                return;
            }

            Application application = new Application();
            if (args.Length > 0)
            {
                application.FileOpen(args[0]);
            }
            Form main = new Form { Text = application.ActiveProject?.Name ?? "Microsoft Project", Width = 640, Height = 400 };
            MenuStrip menu = new MenuStrip();
            TabControl ribbon = new TabControl { Dock = DockStyle.Top, Height = 60 };
            main.Controls.Add(ribbon);
            foreach (RegistryKey hive in new[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                RegistryKey addins = hive.OpenSubKey(ADXAddinModule.AddinsKey);
                foreach (string name in addins?.GetSubKeyNames() ?? new string[0])
                {
                    RegistryKey key = addins.OpenSubKey(name);
                    // Only the exact value 3 loads a module here, and always at startup; Office
                    // reads LoadBehavior as flags, so values such as 9 (load on demand) or 16
                    // (connect the first time) also lead it to load an add-in.
                    if (3.Equals(key.GetValue("LoadBehavior")))
                    {
                        ADXAddinModule module = (ADXAddinModule)Assembly.LoadFrom((string)key.GetValue("Assembly")).CreateInstance((string)key.GetValue("Type"));
                        module.HostApplication = application;
                        foreach (Component component in module.GetContainer().Components)
                        {
                            if (component is ADXMainMenu mainMenu)
                            {
                                mainMenu.Controls.ForEach(popup => menu.Items.Add(Item(popup)));
                            }
                            else if (component is ADXCommandBar commandBar)
                            {
                                ToolStrip toolbar = new ToolStrip();
                                toolbar.Items.Add(new ToolStripLabel(commandBar.CommandBarName + ":"));
                                commandBar.Controls.ForEach(button => toolbar.Items.Add(Item(button)));
                                main.Controls.Add(toolbar);
                            }
                            else if (component is ADXRibbonTab tab)
                            {
                                ToolStrip groups = new ToolStrip();
                                foreach (ADXComponent group in tab.Controls)
                                {
                                    groups.Items.Add(new ToolStripLabel(group.Caption + ":"));
                                    group.Controls.ForEach(button => groups.Items.Add(Item(button)));
                                }
                                TabPage page = new TabPage(tab.Caption);
                                page.Controls.Add(groups);
                                ribbon.TabPages.Add(page);
                            }
                        }
                    }
                }
            }
            main.Controls.Add(menu);
            System.Windows.Forms.Application.Run(main);
        }

        // A menu item for the control, holding its own controls, that presses it when clicked.
        private static ToolStripMenuItem Item(ADXComponent control)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(control.Caption);
            control.Controls.ForEach(child => item.DropDownItems.Add(Item(child)));
            item.Click += delegate { control.Press(); };
            return item;
        }
    }
}
