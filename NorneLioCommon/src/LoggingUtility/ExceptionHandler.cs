using System;
using System.Windows.Forms;

namespace NorneLio.LoggingUtility.ExceptionHandlingForms
{
    public static class ExceptionHandler
    {
        /// <summary>
        /// Shows the exception in a window of its own; the window is not modal, so the caller goes on.
        /// </summary>
        public static void Show(Exception exception)
        {
            var form = new Form { Text = exception.Message, Width = 600, Height = 300 };
            form.Controls.Add(new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Both,
                Dock = DockStyle.Fill,
                Text = exception.ToString()
            });
            form.Show();
        }
    }
}
