/*
 * Test helpers that reach a form's fields and private click handlers by reflection, so tests run
 * the same code a click would. Pump runs pending window messages every 20 ms until a condition
 * holds or a time limit passes. Messages runs an action while a 50 ms Windows Forms timer closes
 * each message box it finds and records that box's caption and text. The assembly attribute stops
 * tests from running in parallel, since they all share Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Drives forms the way a user does: clicks go through the forms' own handlers.</summary>
    static class UI
    {
        public static string Repo(string path)
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../..", path));
        }

        public static bool Pump(Func<bool> until, int ms = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // until is checked once more, so a condition met during the last sleep still counts.
            return until();
        }

        public static T Get<T>(object form, string name)
        {
            // Only fields declared on the form's own class are found. An unknown name gives a
            // NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form);
        }

        public static string Text(object form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        public static void Type(object form, string name, string text)
        {
            Get<Control>(form, name).Text = text;
        }

        public static void Click(object form, string name)
        {
            // Handlers are called with a null sender.
            form.GetType().GetMethod(name + "_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Runs the action, answering each message box it shows; returns their texts.</summary>
        public static List<string> Messages(Action action)
        {
            List<string> seen = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Timer ticks run in any message loop on the thread, including a box's modal loop,
                // so a box is closed while action is still waiting on it. A box is recognised by
                // the type name MessageBoxForm, and its text is read from the msgbox_text field.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    seen.Add(f.Text + ": " + Get<string>(f, "msgbox_text"));
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }
    }
}
