/*
 * Declares one settable property: the Guid of a password.
 */
using System;

namespace ac.Controls {
    interface IPasswordInterface {
        Guid Password_ID { get; set; }
    }
}
