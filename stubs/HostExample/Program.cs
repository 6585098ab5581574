// The host example: a stand-in for the host IDE that does the host's part for the plug-in and no more.
// It loads the plug-in from its Plugins folder, shows the new-module wizard page, creates module Robot1,
// opens the module editor, runs the code generator and prints what each host service was asked.
// Usage: HostExample.exe [--auto] [output folder]   (--auto picks the first robot type and presses the buttons itself)
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JaldeMex.SmartTemplate.Api.CodeGenerator;
using JaldeMex.SmartTemplate.Api.Host;
using JaldeMex.SmartTemplate.Api.IO;
using JaldeMex.SmartTemplate.Api.Modules;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate.Api.OnlineHelp;
using JaldeMex.SmartTemplate.Api.Views;

namespace HostExample
{
    internal static class Program
    {
        private static bool _auto;

        [STAThread]
        private static int Main(string[] args)
        {
            _auto = args.Contains("--auto");
            var outputFolder = args.FirstOrDefault(a => !a.StartsWith("--")) ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Generated");
            Application.EnableVisualStyles();

            var pluginPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins", "JaldeMex", "Robot_S-Series", "2.2.0.0", "Robot_S-Series_V2.2.0.0.st-plugin.dll");
            // As a host does, a plug-in's own dependencies are resolved from its folder.
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                var path = Path.Combine(Path.GetDirectoryName(pluginPath), new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
            var plugin = Assembly.LoadFrom(pluginPath);
            Console.WriteLine("Plug-in loaded: " + plugin.FullName);

            var scripting = new ScriptingService();
            var online = new OnlineService();
            var help = new OnlineHelpService();
            var services = new ServiceProvider().Add<IObjectFactoryService>(new ObjectFactoryService()).Add<IScriptingService>(scripting)
                .Add<IOnlineService>(online).Add<IOnlineHelpService>(help);

            // New-module wizard: the page in a dialog; OK validates it.
            var factory = (IModuleFactory)Create(plugin, "ModuleFactorySSeries");
            var page = factory.GetWizardPage(null);
            if (!ShowWizard(page)) return 1;
            var creationParameters = factory.GetCreationParametersFromWizardPage(page);
            Console.WriteLine("Creation parameters: " + creationParameters.DeviceConfiguration + " " +
                string.Join(" ", creationParameters.GenericParameters.Select(p => p.Key + "=" + p.Value)));

            var module = new JaldeMex.SmartTemplate.Api.Host.Module("Robot1")
            {
                CreationParameters = creationParameters,
                ModuleIdentification = (IModuleIdentification)factory.GetType().GetProperty("ModuleIdentification").GetValue(factory),
            };
            module.SubObjectList.Add(new SubObject { Name = "Diagnosis", Kind = SubObjectKind.Diagnosis });
            services.Module = module;
            factory.ModuleCreated(module, services);
            foreach (var method in module.Methods) Console.WriteLine("Method created: " + method.Name);
            PrintScripts(scripting);

            // Module editor.
            try
            {
                var editor = (IModelessModuleEditor)Create(plugin, "Editor.ModuleEditorSSeries");
                editor.Initialize(module, services);
                editor.Reload();
                ShowEditor(editor, online, module.Name);
                module.ConfigurationData = editor.Save();
                Console.WriteLine("Configuration saved: " + module.ConfigurationData?.DocumentElement?.Name);
            }
            catch (Exception ex)
            {
                Console.WriteLine("The editor could not be opened: " + (ex.InnerException ?? ex).Message);
            }
            PrintScripts(scripting);
            foreach (var expression in online.Requests) Console.WriteLine("Online variable: " + expression);
            foreach (var contextId in help.Requests) Console.WriteLine("Online help: " + contextId);

            // Code generator.
            var generator = (ISmartTemplateCodeGenerator)Create(plugin, "CodeGenerator.CodeGenerator");
            var model = (CodeModel)generator.CreateCodeModel(module, new CodeModelBuilder());
            Directory.CreateDirectory(outputFolder);
            foreach (var dataType in model.DataTypes) Write(outputFolder, dataType.Name, dataType.Interface, null);
            foreach (Pou pou in model.Pous)
            {
                Write(outputFolder, pou.Name, pou.Interface, pou.Body);
                foreach (var method in pou.Methods) Write(outputFolder, pou.Name + "." + method.Name, method.Interface, method.Body);
                foreach (var property in pou.Properties)
                {
                    Write(outputFolder, pou.Name + "." + property.Name + ".Get", property.Get.Interface, property.Get.Body);
                    Write(outputFolder, pou.Name + "." + property.Name + ".Set", property.Set.Interface, property.Set.Body);
                }
            }
            File.WriteAllText(Path.Combine(outputFolder, "StandardModuleInterface.st"), generator.GetStandardModuleInterface(module));
            Console.WriteLine("Code written to " + outputFolder);
            return 0;
        }

        private static object Create(Assembly plugin, string className)
        {
            return Activator.CreateInstance(plugin.GetType("JaldeMex.SmartTemplate.Robot_SSeries." + className, true), nonPublic: true);
        }

        private static bool ShowWizard(Control page)
        {
            using (var form = new Form { Text = "New module" })
            {
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
                form.ClientSize = new System.Drawing.Size(page.Width, page.Height + ok.Height);
                page.Dock = DockStyle.Fill;
                form.Controls.Add(page);
                form.Controls.Add(ok);
                ok.Click += (s, e) =>
                {
                    string message = null;
                    Control failed = null;
                    if (((IValidateableControl)page).Validate(ref message, ref failed))
                        form.DialogResult = DialogResult.OK;
                    else if (_auto)
                        Console.WriteLine("Wizard: " + message);
                    else
                        MessageBox.Show(form, message, form.Text);
                };
                if (_auto)
                {
                    form.Shown += (s, e) =>
                    {
                        ok.PerformClick();
                        var results = All(page).OfType<ListBox>().First();
                        if (results.Items.Count > 0) results.SelectedIndex = 0;
                        ok.PerformClick();
                        if (form.DialogResult != DialogResult.OK) form.DialogResult = DialogResult.Cancel;
                    };
                }
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        private static void ShowEditor(IModelessModuleEditor editor, OnlineService online, string moduleName)
        {
            var onlineMode = editor as IHasOnlineMode;
            using (var form = new Form { Text = editor.Title, Width = 1000, Height = 760 })
            {
                var toggle = new Button { Text = "Online", Dock = DockStyle.Top };
                toggle.Click += (s, e) =>
                {
                    var goOnline = onlineMode.OnlineState == OnlineState.Offline;
                    // The download of the application is not rebuilt: going online counts the robot's block as downloaded.
                    if (goOnline) online.DownloadedPrefixes.Add("SR_" + moduleName + ".");
                    onlineMode.OnlineState = goOnline ? OnlineState.Online : OnlineState.Offline;
                    toggle.Text = goOnline ? "Offline" : "Online";
                };
                editor.Control.Dock = DockStyle.Fill;
                form.Controls.Add(editor.Control);
                form.Controls.Add(toggle);
                if (_auto)
                    form.Shown += (s, e) => { toggle.PerformClick(); toggle.PerformClick(); form.Close(); };
                form.ShowDialog();
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandChild in All(child)) yield return grandChild;
            }
        }

        private static void PrintScripts(ScriptingService scripting)
        {
            foreach (var request in scripting.Requests) Console.WriteLine("Script: " + Path.GetFileName(request.Key) + " \"" + request.Value + "\"");
            scripting.Requests.Clear();
        }

        private static void Write(string folder, string name, object interfaceText, object bodyText)
        {
            if (interfaceText == null && bodyText == null) return;
            File.WriteAllText(Path.Combine(folder, name + ".st"), interfaceText + Environment.NewLine + bodyText);
        }
    }
}
