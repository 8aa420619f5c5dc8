using System;
using System.Diagnostics;
using System.Windows.Input;

namespace SyleNix.Mvvm.Commands
{
    /// <summary>
    /// Provides a <see cref="System.Windows.Input.ICommand"/> that navigate to URI in 
    /// web navigator. It is recommended for <see cref="System.Windows.Documents.Hyperlink"/> control.
    /// </summary>
    public class HyperlinkNavigateCommand : ICommand
    {
        /// <summary>
        /// Occurs when changes occur that affect whether or not the command should execute.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Defines the method that determines whether the command can execute in its current state.
        /// </summary>
        /// <param name="parameter">Data used by the command.</param>
        /// <returns><c>true</c> if command can execute.</returns>
        public bool CanExecute(object parameter)
        {
            // Always available, so raising CanExecuteChanged only makes sources query again.
            return true;
        }

        /// <summary>
        /// Defines the method to be called when the command is invoked.
        /// </summary>
        /// <param name="parameter">Data used by the command.</param>
        public void Execute(object parameter)
        {
            // Text goes through new Uri(string), which throws UriFormatException for relative or
            // malformed addresses; no parameter leaves uri null, so nothing is opened.
            var uri = parameter is Uri ? (Uri)parameter : parameter != null ? new Uri(parameter.ToString()) : null;
            if (uri != null && !String.IsNullOrEmpty(uri.OriginalString))
            {
                // AbsoluteUri throws InvalidOperationException for a relative Uri object, so only
                // absolute addresses get opened.
                // UseShellExecute defaults to true on .NET Framework, so the shell opens the
                // address in the default browser.
                Process.Start(new ProcessStartInfo(uri.AbsoluteUri));
            }
        }

        /// <summary>
        /// Raises the <see cref="CanExecuteChanged"/> event. Signals to the command source that any senders 
        /// should invalidate themselves and call the <see cref="CanExecute"/> method.
        /// </summary>
        public virtual void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
                CanExecuteChanged(this, new EventArgs());
        }
    }
}
