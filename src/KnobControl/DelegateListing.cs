/*
 * Callback signature for value-change notifications, carrying only the sender.
 */
namespace KnobControl
{
    #region Delegate Declarations

    public delegate void ValueChangedEventHandler(object Sender);

    #endregion
}
