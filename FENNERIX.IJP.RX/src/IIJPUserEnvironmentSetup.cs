/*
 * User environment settings read with GetUserEnvironmentSetup and written with
 * SetUserEnvironmentSetup, covering orientation changes, default character sizes, print signal and
 * sensor modes, and reverse print.
 */
namespace FENNERIX.IJP.RX
{
    public interface IIJPUserEnvironmentSetup
    {
        IJPChangeCharacterOrientation ChangeCharacterOrientation { get; set; }

        IJPChangeMode ChangeMode { get; set; }

        IJPCharSizeMenu1 CharSizeMenu1 { get; set; }

        IJPCharSizeMenu2 CharSizeMenu2 { get; set; }

        bool ContinueMessagePrint { get; set; }

        /// <summary>
        /// Paired with StartMessageNumber; both are 16-bit, like the message numbers
        /// RenumberMessage takes.
        /// </summary>
        ushort EndMessageNumber { get; set; }

        bool ExcitationVrefWarnig { get; set; }

        bool PrintCharactersOneByOne { get; set; }

        bool PrintDataChangeover { get; set; }

        IJPPrintSignalType PrintSignalType { get; set; }

        IJPRepeatPrintSensorMode RepeatPrintSensorMode { get; set; }

        IJPReversePrint ReversePrint { get; set; }

        ushort StartMessageNumber { get; set; }
    }
}
