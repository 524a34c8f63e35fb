/*
 * Declares one settable property: the Guid of a printer group.
 */
using System;

namespace ac.Controls {
    interface IPrinterGroupInterface {
        Guid PrinterGroup_ID { get; set; }
    }
}
