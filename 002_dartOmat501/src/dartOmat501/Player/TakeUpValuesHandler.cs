/*
 * Declares a callback signature that takes a sender and a TakeUpValues.
 */
using dartOmat501.Logic;

namespace dartOmat501.Player {

    internal delegate void TakeUpValuesHandler(object sender, TakeUpValues takeUpValues);
}
