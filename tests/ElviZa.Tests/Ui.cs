using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The program's state is static (MainForm), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElviZa.Tests
{
    /// <summary>
    /// Runs form code on one STA thread and answers each MessageBox the code shows, recording
    /// its text, so that a test sees what the user would have read.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// The login looks for the Iocomp libraries beside the executable; under the test host
        /// that is the host's folder, so the stand-ins are put there as they are beside ElviZa.exe.
        /// </summary>
        public static readonly string[] Iocomp = { "Iocomp.Instrumentation.WF20.Common.dll", "Iocomp.Instrumentation.WF20.Std.dll" };

        public static void PlaceIocomp()
        {
            foreach (var dll in Iocomp)
            {
                var target = System.IO.Path.Combine(Application.StartupPath, dll);
                if (!System.IO.File.Exists(target))
                    System.IO.File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dll), target);
            }
        }

        /// <summary>How long a run may take; then its forms are closed and it fails.</summary>
        public static readonly TimeSpan Bound = TimeSpan.FromMinutes(3);

        private static string OpenForms()
        {
            return string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "'"));
        }

        /// <param name="onDialog">Called once for each other modal form that opens, as a user would fill it in.</param>
        public static List<string> Run(Action action, Action<Form> onDialog = null)
        {
            var seen = new HashSet<Form>();
            PlaceIocomp();
            var messages = new List<string>();
            Exception error = null, fault = null;
            var end = DateTime.Now + Bound;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                // Mono's timer never fires again once its Tick throws, and not at all while a Tick
                // runs: a fault is kept in the tick, and each dialog is filled in after it.
                timer.Tick += (s, e) =>
                {
                    try
                    {
                        if (fault == null && DateTime.Now > end)
                            fault = new TimeoutException("Still open after " + Bound + ": " + OpenForms());
                        if (fault != null)
                        {
                            // Closing every form ends the modal loops, so that the action returns.
                            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                                form.Close();
                            return;
                        }
                        foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                            box.Close();
                        }
                        // Mono's BeginInvoke throws on a form whose handle is not yet made.
                        foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.IsHandleCreated && f.GetType().Name != "MessageBoxForm").ToList())
                            if (onDialog != null && seen.Add(dialog))
                                dialog.BeginInvoke((Action)(() =>
                                {
                                    try { onDialog(dialog); }
                                    catch (Exception ex) { fault = fault ?? ex; }
                                }));
                    }
                    catch (Exception ex) { fault = fault ?? ex; }
                };
                timer.Start();
                try { action(); }
                catch (Exception ex) { error = ex; }
                timer.Stop();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(Bound + TimeSpan.FromMinutes(1)))
                throw new TimeoutException("The UI thread still runs; open: " + OpenForms());
            if (fault != null) throw new Exception("answering the forms failed or took too long", fault);
            if (error != null) throw new Exception("UI action failed", error);
            return messages;
        }

        /// <summary>Lets the form's events run until the condition holds (at most the given seconds).</summary>
        public static void Pump(Func<bool> until, double seconds = 10)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(owner, args);
        }
    }
}
