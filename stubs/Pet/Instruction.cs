// Stand-in for the testing shell's framework: the instruction dialog. Mono's WebBrowser shows
// nothing, so the page is shown as plain text with its tags stripped.
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Pet.Core.Instruction
{
    public enum InstructionResult { Training, ControlTraining, CheckOk }

    public static class Instruction
    {
        /// <summary>
        /// Shows the page with the enabled buttons: training, start of the test, stop. Closing the
        /// window stops too. The button with the index defaultButton answers Enter.
        /// </summary>
        public static InstructionResult ShowModal(IWin32Window owner, string folder, string file,
            bool training, bool controlTraining, bool checkOk, int defaultButton)
        {
            var result = InstructionResult.CheckOk;
            using (var form = CreateForm(folder, file))
            {
                if (training)
                    AddButton(form, "Тренировка", () => result = InstructionResult.Training);
                if (controlTraining)
                    AddButton(form, "Начать тест", () => result = InstructionResult.ControlTraining);
                if (checkOk)
                    AddButton(form, "Выход", () => result = InstructionResult.CheckOk);
                form.AcceptButton = (IButtonControl)form.Controls["buttons"].Controls[defaultButton];
                form.ShowDialog(owner);
            }
            return result;
        }

        /// <summary>Shows the page with one button for each text that is not null.</summary>
        public static void ShowModal(IWin32Window owner, string folder, string file, params string[] buttonTexts)
        {
            using (var form = CreateForm(folder, file))
            {
                foreach (var text in buttonTexts)
                    if (text != null)
                        AddButton(form, text, () => { });
                form.ShowDialog(owner);
            }
        }

        static Form CreateForm(string folder, string file)
        {
            // The name may carry a query string for the page's script: the file is the part before it.
            file = file.Split('?')[0];
            var html = File.ReadAllText(Path.Combine(folder, file));
            html = Regex.Replace(html, @"<(head|script|style)[\s\S]*?</\1>", "", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<(br|/p|/h\d|/li|/div)[^>]*>", "\n", RegexOptions.IgnoreCase);
            var text = WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", ""));
            text = Regex.Replace(text.Trim(), @"[ \t]*\n\s*", "\r\n");

            var form = new Form
            {
                Text = Path.GetFileNameWithoutExtension(file),
                StartPosition = FormStartPosition.CenterScreen,
                Size = new Size(720, 480),
                Font = new Font("Microsoft Sans Serif", 14F),
                ShowInTaskbar = false
            };
            var buttons = new FlowLayoutPanel { Name = "buttons", Dock = DockStyle.Bottom, Height = 60 };
            form.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(16) });
            form.Controls.Add(buttons);
            return form;
        }

        static void AddButton(Form form, string text, System.Action onClick)
        {
            var button = new Button { Text = text, AutoSize = true, Height = 44 };
            button.Click += (s, e) => { onClick(); form.Close(); };
            form.Controls["buttons"].Controls.Add(button);
        }
    }
}
