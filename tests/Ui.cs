using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace delta.Tests
{
    /// <summary>
    /// One UI thread with a message loop for every form of the tests, and reflection on the
    /// forms' private members.
    /// </summary>
    public static class Ui
    {
        private static readonly Control marshal;

        static Ui()
        {
            var ready = new ManualResetEventSlim();
            Control created = null;
            var thread = new Thread(() =>
            {
                created = new Control();
                created.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            marshal = created;
            // The forms are closed and the loop ended before the runner unloads the tests, so
            // that no paint is cut off halfway.
            EventHandler stop = (sender, e) =>
            {
                marshal.Invoke(new Action(() =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Close();
                    }
                    Application.ExitThread();
                }));
                thread.Join(5000);
            };
            AppDomain.CurrentDomain.DomainUnload += stop;
            AppDomain.CurrentDomain.ProcessExit += stop;
        }

        public static T Run<T>(Func<T> action) => (T)marshal.Invoke(action);

        public static void Run(Action action) => marshal.Invoke(action);

        /// <summary>
        /// A new Form1, shown, as Program.Main builds it. Its load takes the keys from the data
        /// file, so the stub's keys are put back for the forms that are already open.
        /// </summary>
        public static Form1 NewForm() => Run(() =>
        {
            var form = new Form1();
            form.Show();
            Form1.ApiKey = Stub.Key;
            Form1.ApiSecret = Stub.Secret;
            return form;
        });

        /// <summary>Calls a method of the object, or a static one of the type given as target.</summary>
        public static object Call(object target, string name, params object[] args) => Run(() =>
        {
            Type type = (target as Type) ?? target.GetType();
            while (type.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public) == null)
            {
                type = type.BaseType;
            }
            return type.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(target is Type ? null : target, args);
        });

        public static void Click(Form1 form, string handler) => Call(form, handler, null, EventArgs.Empty);

        /// <summary>A field of the object, declared on its type or on a type it builds on.</summary>
        public static T Get<T>(object target, string field) => Run(() =>
        {
            Type type = target.GetType();
            while (type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        });

        /// <summary>Whether a notice that holds the text is open.</summary>
        public static bool Notice(string text) => Run(() => Application.OpenForms.OfType<shoonya.TimedMessageBoxForm>()
            .Any(notice => notice.Controls[0].Text.Contains(text)));

        public static string Text(object target, string field) => Run(() => Get<Control>(target, field).Text);

        public static void SetText(object target, string field, string text) => Run(() => Get<Control>(target, field).Text = text);

        /// <summary>
        /// Runs the body in the named culture, as on a machine set to it. Invoke takes the caller's
        /// culture to the UI thread, and the program's awaits keep it.
        /// </summary>
        public static void InCulture(string name, Action body)
        {
            CultureInfo before = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(name);
            try
            {
                body();
            }
            finally
            {
                CultureInfo.CurrentCulture = before;
            }
        }

        /// <summary>Polls the condition on the UI thread until it holds, or fails after the limit.</summary>
        public static void WaitFor(Func<bool> condition, string what, int seconds = 15)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Run(condition))
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("waited for " + what);
                }
                Thread.Sleep(100);
            }
        }
    }
}
