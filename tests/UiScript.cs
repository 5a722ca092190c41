/*
 * Drives a modal form through named steps that run strictly in order. A WinForms timer checks only
 * the next step's condition; once it holds, the action is posted to the message loop and the index
 * advances. A failure or timeout is stored, every open form is closed, and Run rethrows it after
 * ShowDialog returns. Static helpers search control trees and raise mouse and key events through
 * Control's protected On* methods. Test parallelization is turned off for the assembly, so only
 * one test's forms are open when the helpers scan Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Module00032.Tests
{
    /// <summary>
    /// Drives a form as a user would: each step waits until its condition holds, then acts from
    /// the message loop, so that the modal dialogs the step opens keep the script going.
    /// </summary>
    internal sealed class UiScript
    {
        /// <summary>
        /// Item1 is the name used in the timeout message, Item2 the readiness check and Item3 the
        /// action.
        /// </summary>
        readonly List<Tuple<string, Func<bool>, Action>> steps = new List<Tuple<string, Func<bool>, Action>>();

        public UiScript When(string name, Func<bool> ready, Action act)
        {
            // Returns this so that steps can be chained.
            steps.Add(Tuple.Create(name, ready, act));
            return this;
        }

        public void Run(Form form, int timeoutSec = 60)
        {
            Exception error = null;
            int next = 0;
            var clock = Stopwatch.StartNew();
            // This timer ticks on the UI thread, also while a modal dialog runs its own loop.
            // Conditions and actions can therefore touch controls directly.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // After the last step or an error, ticks do nothing until ShowDialog returns.
                if (next == steps.Count || error != null)
                    return;
                try
                {
                    // The timeout counts from the start of Run, so all steps share the 60 seconds
                    // rather than getting 60 each.
                    if (clock.Elapsed.TotalSeconds > timeoutSec)
                        throw new TimeoutException("Step not reached: " + steps[next].Item1);
                    if (!steps[next].Item2())
                        return;
                    // next advances before the action runs. If that action blocks in a modal
                    // dialog it opened, later ticks still check the following step, which can then
                    // close the dialog.
                    var act = steps[next++].Item3;
                    form.BeginInvoke(new Action(() =>
                    {
                        try { act(); }
                        catch (Exception ex) { error = ex; CloseAll(); }
                    }));
                }
                catch (Exception ex) { error = ex; CloseAll(); }
            };
            timer.Start();
            form.ShowDialog();
            timer.Dispose();
            if (error != null)
                throw new Exception("UI script failed", error);
            // Fails when the form closed before every step ran, for example when a step closes it
            // with 2 of 4 steps done.
            Xunit.Assert.Equal(steps.Count, next);
        }

        static void CloseAll()
        {
            // Reversing the list closes the most recently opened forms first, so dialogs close
            // before the form beneath them.
            foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                f.Close();
        }

        /// <summary>
        /// Walks depth-first, yielding each control before its children.
        /// </summary>
        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (var d in All(c))
                    yield return d;
            }
        }

        public static T Find<T>(Control root, string name = null) where T : Control
        {
            // Returns the first match in that walk order, or null when nothing matches.
            return All(root).OfType<T>().FirstOrDefault(c => name == null || c.Name == name);
        }

        /// <summary>The visible button with this text in an open form other than except.</summary>
        public static Button DialogButton(string text, Form except = null)
        {
            // Hidden forms and hidden buttons are skipped, so a dialog that has gone or a button
            // not on screen is never returned.
            return Application.OpenForms.Cast<Form>().Where(f => f != except && f.Visible)
                .SelectMany(f => All(f)).OfType<Button>().FirstOrDefault(b => b.Text == text && b.Visible);
        }

        public static Form OpenDialog(Form except)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != except && f.Visible);
        }

        static void Raise(Control c, string method, EventArgs e)
        {
            // The On* methods are protected, so reflection calls them to run the control's event
            // handlers as a real click or key would.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        public static void Click(Control c)
        {
            // Simulates a single left-button click at position 0, 0.
            Raise(c, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        public static void KeyDown(Control c, Keys key)
        {
            Raise(c, "OnKeyDown", new KeyEventArgs(key));
        }

        /// <summary>Types a character; true when the control refused it.</summary>
        public static bool KeyPress(Control c, char ch)
        {
            var e = new KeyPressEventArgs(ch);
            Raise(c, "OnKeyPress", e);
            // Handled reflects what the control's KeyPress handlers set.
            return e.Handled;
        }
    }
}
