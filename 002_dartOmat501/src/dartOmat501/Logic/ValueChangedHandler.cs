/*
 * Declares a callback signature that receives the changed value as a string.
 */
namespace dartOmat501.Logic {

    public delegate void ValueChangedHandler(string newValue);

}
