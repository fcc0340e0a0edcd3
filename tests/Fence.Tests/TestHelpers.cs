using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Fence.Controls;
using Fence.Engine.Modules;
using Fence.Pages;
using Xunit;

namespace Fence.Tests
{
    /// <summary>
    /// What the test classes share: the client prepared as App.Main prepares it, its private
    /// members reached by reflection, its texts, and its windows driven on a UI thread of their own.
    /// </summary>
    public static class TestHelpers
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>
        /// The shipped local database, the engine connection and the event senders, as App.Main
        /// prepares them before its first window.
        /// </summary>
        public static void UseClient()
        {
            TestStore.UseLocalDb();
            AppData.GetFilter().Init();
            AppData.InitEventSenders();
        }

        /// <summary>
        /// Starts one of AppData's watchers on a background thread, as AppData.Init does; with an
        /// event name, returns once the watcher has made that event.
        /// </summary>
        public static void Watch(string watcher, string eventName = null)
        {
            MethodInfo method = typeof(AppData).GetMethod(watcher, All);
            Thread thread = new Thread(() => method.Invoke(null, null));
            thread.IsBackground = true;
            thread.Start();
            EventWaitHandle created = null;
            while (eventName != null && !EventWaitHandle.TryOpenExisting(eventName, out created))
            {
                Thread.Sleep(10);
            }
            if (created != null)
            {
                created.Dispose();
            }
        }

        /// <summary>
        /// The field of the target, or of the first of its base types that declares one so named.
        /// </summary>
        public static T Get<T>(object target, string field)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, All);
                if (info != null)
                {
                    return (T)info.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        /// <summary>
        /// Calls the method of the target, or of the first of its base types that declares one so
        /// named that takes the arguments (of several, the one the arguments' types fit best), and
        /// throws what the method threw, with its own stack.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodBase[] found = type.GetMethods(All).Where(m => m.Name == method && Takes(m.GetParameters(), args)).ToArray();
                if (found.Length == 0)
                {
                    continue;
                }
                MethodBase info = found.Length == 1 ? found[0] : Type.DefaultBinder.SelectMethod(All, found, args.Select(a => a == null ? typeof(object) : a.GetType()).ToArray(), null);
                try
                {
                    return info.Invoke(target, args);
                }
                catch (TargetInvocationException ex)
                {
                    ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    throw;
                }
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        private static bool Takes(ParameterInfo[] parameters, object[] args)
        {
            return parameters.Length == args.Length
                && parameters.All(p => args[p.Position] == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(args[p.Position]));
        }

        /// <summary>
        /// The client's text of that name, read as the client reads it (in the thread's UI
        /// culture), with the arguments put in where there are any.
        /// </summary>
        public static string Text(string name, params object[] args)
        {
            string text = (string)typeof(App).Assembly.GetType("Fence.Properties.Resources").GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            return args.Length == 0 ? text : string.Format(text, args);
        }

        /// <summary>
        /// Runs the body on an STA thread of its own and rethrows what it threw; the handlers
        /// that its disposed controls left on the static events are dropped afterwards.
        /// </summary>
        public static void OnUi(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    Detach(control => control.IsDisposed);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Takes the handlers of the controls chosen off AppData's and Updater's static events:
        /// the client's windows and tabs only subscribe, as they live as long as the program.
        /// </summary>
        public static void Detach(Func<Control, bool> which)
        {
            foreach (FieldInfo field in typeof(AppData).GetFields(All).Concat(typeof(Updater).GetFields(All)).Where(f => f.IsStatic && typeof(Delegate).IsAssignableFrom(f.FieldType)))
            {
                Delegate handlers = (Delegate)field.GetValue(null);
                Delegate kept = handlers;
                foreach (Delegate handler in handlers == null ? new Delegate[0] : handlers.GetInvocationList())
                {
                    Control control = handler.Target as Control;
                    if (control != null && which(control))
                    {
                        kept = Delegate.Remove(kept, handler);
                    }
                }
                if (kept != handlers)
                {
                    field.SetValue(null, kept);
                }
            }
        }

        /// <summary>
        /// A new tab shown in a window of its size, as the main window shows it; the window goes
        /// with the tab.
        /// </summary>
        public static T NewTab<T>() where T : Control, new()
        {
            T tab = new T();
            Form form = new Form();
            form.ClientSize = tab.Size;
            form.Controls.Add(tab);
            tab.Disposed += (s, e) => form.Dispose();
            form.Show();
            Application.DoEvents();
            return tab;
        }

        /// <summary>
        /// The tab's Apply button.
        /// </summary>
        public static void Apply(Control tab)
        {
            Call(Get<ControlPanel>(tab, "uControl"), "bApply_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Pumps this thread's messages until done holds; fails after timeout milliseconds.
        /// </summary>
        public static void Pump(Func<bool> done, int timeout)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < timeout, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs the action and answers every message form, and every message box, that it opens;
        /// returns their texts.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (form is MessageForm)
                        {
                            texts.Add(Get<string>(form, "_message"));
                            form.DialogResult = answer;
                        }
                        else if (form.GetType().Name.Contains("MessageBox"))
                        {
                            texts.AddRange(form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(form)).Where(t => t != null && t != form.Text));
                            form.DialogResult = answer;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }
}
