/*
 * Declares one settable property: an array of DriverAssignmentKeys values.
 */
namespace ac.Controls {
    interface IDriverAssignmentKeysInterface {
        DriverAssignmentKeys[] DriverAssignmentKeys { get; set; }
    }
}
