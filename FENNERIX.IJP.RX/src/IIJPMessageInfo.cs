/*
 * One entry returned by ListMessage: a stored message's registration number, nickname and group
 * number.
 */
using System;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    [ComVisible(true)]
    [Guid("C4DCC0F3-F2ED-4333-9A7E-0FB3AA63A402")]
    public interface IIJPMessageInfo
    {
        byte GroupNumber { get; }

        string Nickname { get; }

        ushort RegistrationNumber { get; }
    }
}
