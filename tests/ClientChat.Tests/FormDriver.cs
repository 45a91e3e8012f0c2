using System;
using System.Threading;
using System.Windows.Forms;

namespace ClientChat.Tests
{
    internal static class FormDriver
    {
        /// <summary>
        /// Makes the form and shows it modally, calling step every 100 ms with the tick's number
        /// (from 1) until the form closes; step returning true closes it. The form's awaits resume
        /// on its own thread, and the thread's synchronization context is put back afterwards:
        /// Mono's WindowsFormsSynchronizationContext resumes them on the thread that first used it,
        /// which may be another test's.
        /// </summary>
        public static T Drive<T>(Func<T> create, Func<T, int, bool> step) where T : Form
        {
            int ticks = 0;
            bool autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
            SynchronizationContext previous = SynchronizationContext.Current;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            try
            {
                T form = create();
                SynchronizationContext.SetSynchronizationContext(new FormContext(form));
                using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        if (step(form, ++ticks) || ticks > 600)
                            form.Close();
                    };
                    timer.Start();
                    form.ShowDialog();
                }
                return form;
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        private sealed class FormContext : SynchronizationContext
        {
            private readonly Form form;

            public FormContext(Form form) { this.form = form; }

            public override void Post(SendOrPostCallback d, object state)
            {
                if (!form.IsDisposed && form.IsHandleCreated)
                    form.BeginInvoke(d, state);
            }

            public override void Send(SendOrPostCallback d, object state) => form.Invoke(d, state);
        }
    }
}
