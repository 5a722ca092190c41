// The example host: does the testing shell's part of starting the module, and no more. It creates
// the module's classes, hands them their settings, strings, folders and testee, and shows them.
//   Host prefs                      the settings page
//   Host test <male|female> <age>   the test, then its results
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using Module00032.Classes;
using Module00032.Controls;
using Pet.Core;
using Pet.Core.Base;
using Pet.Infrastructure;
using Pet.Types;

namespace Host
{
    public static class Program
    {
        public static readonly Folder Folder = new Folder(AppDomain.CurrentDomain.BaseDirectory, "Test32.Localization.txt");
        public static readonly string SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Module00032.settings.xml");

        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            var loc = Localization.Load<Loc>(Folder.Localization);
            if (args.Length == 1 && args[0] == "prefs")
                PrefsForm(loc).ShowDialog();
            else if (args.Length == 3 && args[0] == "test" && (args[1] == "male" || args[1] == "female"))
                Application.Run(TestForm(loc, new User { Sex = args[1] == "male" ? Sex.Male : Sex.Female, Age = int.Parse(args[2]) }));
            else
            {
                Console.Error.WriteLine("usage: Host prefs | Host test <male|female> <age>");
                return 2;
            }
            return 0;
        }

        /// <summary>The stored settings, else the defaults.</summary>
        public static AlgPref LoadPreferences(Loc loc)
        {
            AlgPref prefs;
            if (File.Exists(SettingsFile))
                using (var stream = File.OpenRead(SettingsFile))
                    prefs = (AlgPref)new XmlSerializer(typeof(AlgPref)).Deserialize(stream);
            else
            {
                prefs = new AlgPref();
                prefs.Default();
            }
            prefs.Localization = loc;
            return prefs;
        }

        public static void SavePreferences(AlgPref prefs)
        {
            using (var stream = File.Create(SettingsFile))
                new XmlSerializer(typeof(AlgPref)).Serialize(stream, prefs);
        }

        public static Form PrefsForm(Loc loc)
        {
            var form = new Form { Text = "Настройки", Width = 840, Height = 800, StartPosition = FormStartPosition.CenterScreen };
            var page = new ControlAlgPref { Dock = DockStyle.Fill, Preferences = LoadPreferences(loc), Localization = loc };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            form.Controls.Add(page);
            form.Controls.Add(buttons);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            form.Load += (s, e) => page.InitializeControl();
            form.FormClosing += (s, e) =>
            {
                if (form.DialogResult != DialogResult.OK)
                    return;
                page.FinalizeControl();
                SavePreferences(page.Preferences);
            };
            return form;
        }

        /// <summary>Processes a recorded result with the settings, the default norms, the testee and the strings.</summary>
        public static Processing Process(Res raw, AlgPref prefs, User user, Loc loc)
        {
            var resPref = new ResPref { Localization = loc };
            resPref.Default();
            var processing = new Processing { Raw = raw, AlgPreferences = prefs, ResPreferences = resPref, User = user, Localization = loc };
            processing.Process();
            return processing;
        }

        public static Form TestForm(Loc loc, User user)
        {
            // Bounds as well, for a display without a window manager that would maximise it
            var form = new Form { Text = "Память на числа", Bounds = Screen.PrimaryScreen.WorkingArea, WindowState = FormWindowState.Maximized };
            var prefs = LoadPreferences(loc);
            var parameters = new Params();
            var test = new ControlAlg { Dock = DockStyle.Fill, Preferences = prefs, Folder = Folder, Localization = loc, Params = parameters };
            form.Controls.Add(test);
            parameters.TestingStopped += completed => form.BeginInvoke(new Action(() =>
            {
                if (!completed)
                {
                    form.Close();
                    return;
                }
                test.FinalizeControl();
                var results = new ControlRes { Dock = DockStyle.Fill, Processing = Process(test.Result, prefs, user, loc), Localization = loc };
                form.Controls.Remove(test);
                test.Dispose();
                form.Text = "Память на числа: результаты";
                form.Controls.Add(results);
                results.InitializeControl();
            }));
            form.Shown += (s, e) => test.InitializeControl();
            return form;
        }
    }
}
