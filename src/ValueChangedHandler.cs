/*
 * Delegate for handlers that receive a sender and a decimal value.
 */
namespace JcControl {
    public delegate void ValueChangedHandler(object sender, decimal value);
}
