using System;
using System.Windows.Forms;

namespace GameBot
{
    public static class Extension
    {
        public delegate void MethodDelegate<T>(T value);

        /// <summary>
        /// Runs action on the control's UI thread and waits for it to finish. When called directly,
        /// e is null, so handlers must not depend on it.
        /// </summary>
        public static void InvokeIfRequired(this Control control, EventHandler action)
        {
            if (control.InvokeRequired)
                control.Invoke((Delegate)action);
            else
                action(control, null);
        }

        public static void InvokeIfRequired(this Control control, MethodInvoker action)
        {
            if (control.InvokeRequired)
                control.Invoke((Delegate)action);
            else
                action();
        }

        /// <summary>
        /// On the cross-thread path value is passed in an object array.
        /// </summary>
        public static void InvokeIfRequired<T>(this Control control, MethodDelegate<T> action, T value)
        {
            if (control.InvokeRequired)
                control.Invoke((Delegate)action, new object[] { value });
            else
                action(value);
        }
    }
}
