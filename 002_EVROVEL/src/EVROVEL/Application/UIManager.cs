using System;
using System.Windows.Forms;

namespace EVROVEL.Application
{
    /// <summary>
    /// Shows forms for the windows' work.
    /// </summary>
    public class UIManager
    {
        private static UIManager instance;
        private static readonly object locker = new object();

        private UIManager()
        {
        }

        public static UIManager GetInstance()
        {
            lock (locker)
            {
                if (instance == null)
                {
                    instance = new UIManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// Shows the (loading) form while the work runs and closes it after. The form is hidden, not
        /// disposed: the tasks the work starts go on writing to it when the work has returned.
        /// </summary>
        public bool LoadForm<T>(T form, Func<T, bool> work) where T : Form
        {
            form.Show();
            form.Refresh();
            try
            {
                return work(form);
            }
            finally
            {
                form.Hide();
            }
        }
    }
}
