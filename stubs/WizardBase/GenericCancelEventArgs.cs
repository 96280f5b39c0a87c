// Stands in for GenericCancelEventArgs<T> and GenericCancelEventHandler<T> of the third-party
// WizardBase wizard control; written from FormWizard's use of them only.

using System.ComponentModel;

namespace WizardBase
{
    /// <summary>
    /// Handles a cancellable event that carries a value, e.g. the wizard's Next click.
    /// </summary>
    public delegate void GenericCancelEventHandler<T>(object sender, GenericCancelEventArgs<T> e);

    /// <summary>
    /// Cancellable event data that carries a value; for the Next click the value is the wizard
    /// itself, so a handler can read its CurrentStepIndex.
    /// </summary>
    public class GenericCancelEventArgs<T> : CancelEventArgs
    {
        /// <summary>
        /// Creates the event data for the given value, not cancelled.
        /// </summary>
        public GenericCancelEventArgs(T value)
        {
            Value = value;
        }

        /// <summary>
        /// The value the event is about.
        /// </summary>
        public T Value { get; }
    }
}
